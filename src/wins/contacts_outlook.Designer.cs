namespace wins
{
    partial class contacts_outlook
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this._gsmno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._firstname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._lastname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._email = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._groupList = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label31 = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this._tp = new System.Windows.Forms.ToolStripProgressBar();
            this._ts = new System.Windows.Forms.ToolStripStatusLabel();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panel2.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(78)))), ((int)(((byte)(0)))));
            this.panel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(78)))), ((int)(((byte)(0)))));
            this.panel4.Location = new System.Drawing.Point(12, 560);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(960, 2);
            this.panel4.TabIndex = 21;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(210)))), ((int)(((byte)(191)))));
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.dataGridView1);
            this.panel1.Controls.Add(this._groupList);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(12, 32);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(960, 528);
            this.panel1.TabIndex = 20;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(737, 12);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(202, 23);
            this.button1.TabIndex = 3;
            this.button1.Text = "Obveto Kayıtlarına Aktar";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(210)))), ((int)(((byte)(191)))));
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this._gsmno,
            this._firstname,
            this._lastname,
            this._email});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dataGridView1.Location = new System.Drawing.Point(0, 41);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Size = new System.Drawing.Size(960, 487);
            this.dataGridView1.TabIndex = 2;
            // 
            // _gsmno
            // 
            this._gsmno.HeaderText = "GSM No";
            this._gsmno.Name = "_gsmno";
            this._gsmno.ReadOnly = true;
            // 
            // _firstname
            // 
            this._firstname.HeaderText = "Ad";
            this._firstname.MinimumWidth = 159;
            this._firstname.Name = "_firstname";
            this._firstname.ReadOnly = true;
            this._firstname.Width = 159;
            // 
            // _lastname
            // 
            this._lastname.HeaderText = "Soyad";
            this._lastname.MinimumWidth = 150;
            this._lastname.Name = "_lastname";
            this._lastname.ReadOnly = true;
            this._lastname.Width = 150;
            // 
            // _email
            // 
            this._email.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this._email.HeaderText = "Email";
            this._email.Name = "_email";
            this._email.ReadOnly = true;
            // 
            // _groupList
            // 
            this._groupList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._groupList.FormattingEnabled = true;
            this._groupList.Location = new System.Drawing.Point(151, 14);
            this._groupList.Name = "_groupList";
            this._groupList.Size = new System.Drawing.Size(207, 21);
            this._groupList.TabIndex = 1;
            this._groupList.SelectedIndexChanged += new System.EventHandler(this._groupList_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Kontak Gruplarınız";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(228)))), ((int)(((byte)(217)))));
            this.panel2.BackgroundImage = global::Outlook2010.Properties.Resources.header1;
            this.panel2.Controls.Add(this.label31);
            this.panel2.Location = new System.Drawing.Point(12, 12);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(960, 20);
            this.panel2.TabIndex = 19;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.BackColor = System.Drawing.Color.Transparent;
            this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(227)))), ((int)(((byte)(211)))));
            this.label31.Location = new System.Drawing.Point(12, 2);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(100, 13);
            this.label31.TabIndex = 0;
            this.label31.Text = "Outlook Kayıtları";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._tp,
            this._ts});
            this.statusStrip1.Location = new System.Drawing.Point(0, 589);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(984, 22);
            this.statusStrip1.TabIndex = 22;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // _tp
            // 
            this._tp.Name = "_tp";
            this._tp.Size = new System.Drawing.Size(100, 16);
            this._tp.Visible = false;
            // 
            // _ts
            // 
            this._ts.Name = "_ts";
            this._ts.Size = new System.Drawing.Size(118, 17);
            this._ts.Text = "toolStripStatusLabel1";
            // 
            // contacts_outlook
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(238)))), ((int)(((byte)(234)))));
            this.ClientSize = new System.Drawing.Size(984, 611);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "contacts_outlook";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Outlook Kayıtlarınız";
            this.Load += new System.EventHandler(this.contacts_outlook_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.ComboBox _groupList;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripProgressBar _tp;
        private System.Windows.Forms.ToolStripStatusLabel _ts;
        private System.Windows.Forms.DataGridViewTextBoxColumn _gsmno;
        private System.Windows.Forms.DataGridViewTextBoxColumn _firstname;
        private System.Windows.Forms.DataGridViewTextBoxColumn _lastname;
        private System.Windows.Forms.DataGridViewTextBoxColumn _email;
        private System.Windows.Forms.Button button1;
    }
}
