namespace wins
{
    partial class request_form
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
            this._name = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this._company = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this._phone = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this._email = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Size = new System.Drawing.Size(110, 13);
            this.label1.Name = "label1";
            this.label1.Text = "Ad Soyad";
            // 
            // _name
            // 
            this._name.Location = new System.Drawing.Point(130, 12);
            this._name.Size = new System.Drawing.Size(238, 20);
            this._name.Name = "_name";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Size = new System.Drawing.Size(110, 13);
            this.label2.Name = "label2";
            this.label2.Text = "Firma";
            // 
            // _company
            // 
            this._company.Location = new System.Drawing.Point(130, 42);
            this._company.Size = new System.Drawing.Size(238, 20);
            this._company.Name = "_company";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 75);
            this.label3.Size = new System.Drawing.Size(110, 13);
            this.label3.Name = "label3";
            this.label3.Text = "Telefon";
            // 
            // _phone
            // 
            this._phone.Location = new System.Drawing.Point(130, 72);
            this._phone.Size = new System.Drawing.Size(238, 20);
            this._phone.Name = "_phone";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(12, 105);
            this.label4.Size = new System.Drawing.Size(110, 13);
            this.label4.Name = "label4";
            this.label4.Text = "E-posta";
            // 
            // _email
            // 
            this._email.Location = new System.Drawing.Point(130, 102);
            this._email.Size = new System.Drawing.Size(238, 20);
            this._email.Name = "_email";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(218, 140);
            this.button1.Size = new System.Drawing.Size(150, 23);
            this.button1.Name = "button1";
            this.button1.Text = "Başvur";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // request_form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(238)))), ((int)(((byte)(234)))));
            this.ClientSize = new System.Drawing.Size(380, 200);
            this.Controls.Add(this.label1);
            this.Controls.Add(this._name);
            this.Controls.Add(this.label2);
            this.Controls.Add(this._company);
            this.Controls.Add(this.label3);
            this.Controls.Add(this._phone);
            this.Controls.Add(this.label4);
            this.Controls.Add(this._email);
            this.Controls.Add(this.button1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "request_form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Obveto Toplu SMS Başvuru Formu";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox _name;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox _company;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox _phone;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox _email;
        private System.Windows.Forms.Button button1;
    }
}
