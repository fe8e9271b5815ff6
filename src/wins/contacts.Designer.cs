namespace wins
{
    partial class contacts
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this._groupList = new System.Windows.Forms.ComboBox();
            this.button4 = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this._contactId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._gsmno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._firstname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._lastname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._email = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label2 = new System.Windows.Forms.Label();
            this._firstnameBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this._lastnameBox = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this._gsmnoBox = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this._emailBox = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this._targetGroup = new System.Windows.Forms.ComboBox();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this._tp = new System.Windows.Forms.ToolStripProgressBar();
            this._ts = new System.Windows.Forms.ToolStripStatusLabel();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.Name = "label1";
            this.label1.Text = "Grup";
            // 
            // _groupList
            // 
            this._groupList.Location = new System.Drawing.Point(80, 12);
            this._groupList.Size = new System.Drawing.Size(250, 21);
            this._groupList.Name = "_groupList";
            this._groupList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._groupList.SelectedIndexChanged += new System.EventHandler(this._groupList_SelectedIndexChanged);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(598, 10);
            this.button4.Size = new System.Drawing.Size(150, 23);
            this.button4.Name = "button4";
            this.button4.Text = "Outlook'a Aktar";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.Location = new System.Drawing.Point(12, 40);
            this.dataGridView1.Size = new System.Drawing.Size(736, 300);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this._contactId, this._gsmno, this._firstname, this._lastname, this._email });
            this.dataGridView1.SelectionChanged += new System.EventHandler(this.dataGridView1_SelectionChanged);
            // 
            // _contactId
            // 
            this._contactId.Name = "_contactId";
            this._contactId.HeaderText = "No";
            this._contactId.Visible = false;
            // 
            // _gsmno
            // 
            this._gsmno.Name = "_gsmno";
            this._gsmno.HeaderText = "GSM No";
            // 
            // _firstname
            // 
            this._firstname.Name = "_firstname";
            this._firstname.HeaderText = "Adı";
            // 
            // _lastname
            // 
            this._lastname.Name = "_lastname";
            this._lastname.HeaderText = "Soyadı";
            // 
            // _email
            // 
            this._email.Name = "_email";
            this._email.HeaderText = "E-posta";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 358);
            this.label2.Size = new System.Drawing.Size(110, 13);
            this.label2.Name = "label2";
            this.label2.Text = "Adı";
            // 
            // _firstnameBox
            // 
            this._firstnameBox.Location = new System.Drawing.Point(130, 355);
            this._firstnameBox.Size = new System.Drawing.Size(200, 20);
            this._firstnameBox.Name = "_firstnameBox";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 388);
            this.label3.Size = new System.Drawing.Size(110, 13);
            this.label3.Name = "label3";
            this.label3.Text = "Soyadı";
            // 
            // _lastnameBox
            // 
            this._lastnameBox.Location = new System.Drawing.Point(130, 385);
            this._lastnameBox.Size = new System.Drawing.Size(200, 20);
            this._lastnameBox.Name = "_lastnameBox";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(12, 418);
            this.label4.Size = new System.Drawing.Size(110, 13);
            this.label4.Name = "label4";
            this.label4.Text = "GSM No";
            // 
            // _gsmnoBox
            // 
            this._gsmnoBox.Location = new System.Drawing.Point(130, 415);
            this._gsmnoBox.Size = new System.Drawing.Size(200, 20);
            this._gsmnoBox.Name = "_gsmnoBox";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(12, 448);
            this.label5.Size = new System.Drawing.Size(110, 13);
            this.label5.Name = "label5";
            this.label5.Text = "E-posta";
            // 
            // _emailBox
            // 
            this._emailBox.Location = new System.Drawing.Point(130, 445);
            this._emailBox.Size = new System.Drawing.Size(200, 20);
            this._emailBox.Name = "_emailBox";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(180, 475);
            this.button1.Size = new System.Drawing.Size(150, 23);
            this.button1.Name = "button1";
            this.button1.Text = "Kaydet";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(400, 358);
            this.label6.Size = new System.Drawing.Size(110, 13);
            this.label6.Name = "label6";
            this.label6.Text = "Eklenecek Grup";
            // 
            // _targetGroup
            // 
            this._targetGroup.Location = new System.Drawing.Point(520, 355);
            this._targetGroup.Size = new System.Drawing.Size(228, 21);
            this._targetGroup.Name = "_targetGroup";
            this._targetGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(598, 385);
            this.button2.Size = new System.Drawing.Size(150, 23);
            this.button2.Name = "button2";
            this.button2.Text = "Gruba Ekle";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(598, 415);
            this.button3.Size = new System.Drawing.Size(150, 23);
            this.button3.Name = "button3";
            this.button3.Text = "Gösterilen Gruptan Çıkar";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this._tp, this._ts });
            // 
            // _tp
            // 
            this._tp.Name = "_tp";
            this._tp.Visible = false;
            // 
            // _ts
            // 
            this._ts.Name = "_ts";
            // 
            // contacts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(238)))), ((int)(((byte)(234)))));
            this.ClientSize = new System.Drawing.Size(760, 560);
            this.Controls.Add(this.label1);
            this.Controls.Add(this._groupList);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this._firstnameBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this._lastnameBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this._gsmnoBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this._emailBox);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this._targetGroup);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.statusStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "contacts";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Kayıtlar";
            this.Load += new System.EventHandler(this.contacts_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox _groupList;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn _contactId;
        private System.Windows.Forms.DataGridViewTextBoxColumn _gsmno;
        private System.Windows.Forms.DataGridViewTextBoxColumn _firstname;
        private System.Windows.Forms.DataGridViewTextBoxColumn _lastname;
        private System.Windows.Forms.DataGridViewTextBoxColumn _email;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox _firstnameBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox _lastnameBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox _gsmnoBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox _emailBox;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox _targetGroup;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripProgressBar _tp;
        private System.Windows.Forms.ToolStripStatusLabel _ts;
    }
}
