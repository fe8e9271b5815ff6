namespace wins
{
    partial class group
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
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this._name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._count = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this._groupName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this._groupDescription = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.Location = new System.Drawing.Point(12, 12);
            this.dataGridView1.Size = new System.Drawing.Size(536, 260);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this._name, this._description, this._count });
            // 
            // _name
            // 
            this._name.Name = "_name";
            this._name.HeaderText = "Grup Adı";
            // 
            // _description
            // 
            this._description.Name = "_description";
            this._description.HeaderText = "Açıklama";
            // 
            // _count
            // 
            this._count.Name = "_count";
            this._count.HeaderText = "Kayıt Sayısı";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 293);
            this.label1.Size = new System.Drawing.Size(110, 13);
            this.label1.Name = "label1";
            this.label1.Text = "Grup Adı";
            // 
            // _groupName
            // 
            this._groupName.Location = new System.Drawing.Point(130, 290);
            this._groupName.Size = new System.Drawing.Size(418, 20);
            this._groupName.Name = "_groupName";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 323);
            this.label2.Size = new System.Drawing.Size(110, 13);
            this.label2.Name = "label2";
            this.label2.Text = "Açıklama";
            // 
            // _groupDescription
            // 
            this._groupDescription.Location = new System.Drawing.Point(130, 320);
            this._groupDescription.Size = new System.Drawing.Size(418, 20);
            this._groupDescription.Name = "_groupDescription";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(398, 355);
            this.button1.Size = new System.Drawing.Size(150, 23);
            this.button1.Name = "button1";
            this.button1.Text = "Grup Ekle";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // group
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(238)))), ((int)(((byte)(234)))));
            this.ClientSize = new System.Drawing.Size(560, 400);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this._groupName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this._groupDescription);
            this.Controls.Add(this.button1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "group";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Grup İşlemleri";
            this.Load += new System.EventHandler(this.group_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn _name;
        private System.Windows.Forms.DataGridViewTextBoxColumn _description;
        private System.Windows.Forms.DataGridViewTextBoxColumn _count;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox _groupName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox _groupDescription;
        private System.Windows.Forms.Button button1;
    }
}
