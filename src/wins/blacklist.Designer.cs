namespace wins
{
    partial class blacklist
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
            this._list = new System.Windows.Forms.ListBox();
            this.label1 = new System.Windows.Forms.Label();
            this._gsmno = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this._result = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // _list
            // 
            this._list.Location = new System.Drawing.Point(12, 12);
            this._list.Size = new System.Drawing.Size(396, 212);
            this._list.Name = "_list";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 240);
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.Name = "label1";
            this.label1.Text = "GSM No";
            // 
            // _gsmno
            // 
            this._gsmno.Location = new System.Drawing.Point(80, 237);
            this._gsmno.Size = new System.Drawing.Size(328, 20);
            this._gsmno.Name = "_gsmno";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(12, 270);
            this.button1.Size = new System.Drawing.Size(120, 23);
            this.button1.Name = "button1";
            this.button1.Text = "Sorgula";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(150, 270);
            this.button2.Size = new System.Drawing.Size(120, 23);
            this.button2.Name = "button2";
            this.button2.Text = "Ekle";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(288, 270);
            this.button3.Size = new System.Drawing.Size(120, 23);
            this.button3.Name = "button3";
            this.button3.Text = "Çıkar";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // _result
            // 
            this._result.Location = new System.Drawing.Point(12, 310);
            this._result.Size = new System.Drawing.Size(396, 13);
            this._result.Name = "_result";
            this._result.Text = "";
            // 
            // blacklist
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(238)))), ((int)(((byte)(234)))));
            this.ClientSize = new System.Drawing.Size(420, 360);
            this.Controls.Add(this._list);
            this.Controls.Add(this.label1);
            this.Controls.Add(this._gsmno);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button3);
            this.Controls.Add(this._result);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "blacklist";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Kara Liste Sorgulama";
            this.Load += new System.EventHandler(this.blacklist_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListBox _list;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox _gsmno;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label _result;
    }
}
