namespace wins
{
    partial class user_config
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
            this._username = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this._vendorcode = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this._password = new System.Windows.Forms.TextBox();
            this._remember = new System.Windows.Forms.CheckBox();
            this.button1 = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this._credit = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Size = new System.Drawing.Size(110, 13);
            this.label1.Name = "label1";
            this.label1.Text = "Kullanıcı Adı";
            // 
            // _username
            // 
            this._username.Location = new System.Drawing.Point(130, 12);
            this._username.Size = new System.Drawing.Size(218, 20);
            this._username.Name = "_username";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Size = new System.Drawing.Size(110, 13);
            this.label2.Name = "label2";
            this.label2.Text = "Bayi Kodu";
            // 
            // _vendorcode
            // 
            this._vendorcode.Location = new System.Drawing.Point(130, 42);
            this._vendorcode.Size = new System.Drawing.Size(218, 20);
            this._vendorcode.Name = "_vendorcode";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 75);
            this.label3.Size = new System.Drawing.Size(110, 13);
            this.label3.Name = "label3";
            this.label3.Text = "Şifre";
            // 
            // _password
            // 
            this._password.Location = new System.Drawing.Point(130, 72);
            this._password.Size = new System.Drawing.Size(218, 20);
            this._password.Name = "_password";
            this._password.UseSystemPasswordChar = true;
            // 
            // _remember
            // 
            this._remember.Location = new System.Drawing.Point(130, 100);
            this._remember.Size = new System.Drawing.Size(200, 20);
            this._remember.Name = "_remember";
            this._remember.Text = "Beni hatırla";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(198, 128);
            this.button1.Size = new System.Drawing.Size(150, 23);
            this.button1.Name = "button1";
            this.button1.Text = "Giriş";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(12, 170);
            this.label4.Size = new System.Drawing.Size(110, 13);
            this.label4.Name = "label4";
            this.label4.Text = "Mevcut Kredi";
            // 
            // _credit
            // 
            this._credit.Location = new System.Drawing.Point(130, 170);
            this._credit.Size = new System.Drawing.Size(218, 13);
            this._credit.Name = "_credit";
            this._credit.Text = "";
            // 
            // user_config
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(238)))), ((int)(((byte)(234)))));
            this.ClientSize = new System.Drawing.Size(360, 230);
            this.Controls.Add(this.label1);
            this.Controls.Add(this._username);
            this.Controls.Add(this.label2);
            this.Controls.Add(this._vendorcode);
            this.Controls.Add(this.label3);
            this.Controls.Add(this._password);
            this.Controls.Add(this._remember);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this._credit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "user_config";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Kullanıcı Girişi";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox _username;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox _vendorcode;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox _password;
        private System.Windows.Forms.CheckBox _remember;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label _credit;
    }
}
