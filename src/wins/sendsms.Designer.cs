namespace wins
{
    partial class sendsms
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
            this._source = new System.Windows.Forms.ComboBox();
            this.button1 = new System.Windows.Forms.Button();
            this._numbers = new System.Windows.Forms.CheckedListBox();
            this.label2 = new System.Windows.Forms.Label();
            this._message = new Outlook2010.code.controls.ExSMSBox();
            this.label3 = new System.Windows.Forms.Label();
            this._originator = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this._credit = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this._senddate = new Code.controls.ExDateTimePicker();
            this._sendNow = new System.Windows.Forms.RadioButton();
            this._sendTimed = new System.Windows.Forms.RadioButton();
            this.label5 = new System.Windows.Forms.Label();
            this._smsPerPacket = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this._packetPerMinute = new System.Windows.Forms.NumericUpDown();
            this.button3 = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this._tp = new System.Windows.Forms.ToolStripProgressBar();
            this._ts = new System.Windows.Forms.ToolStripStatusLabel();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Size = new System.Drawing.Size(110, 13);
            this.label1.Name = "label1";
            this.label1.Text = "Kişi Listesi";
            // 
            // _source
            // 
            this._source.Location = new System.Drawing.Point(130, 12);
            this._source.Size = new System.Drawing.Size(300, 21);
            this._source.Name = "_source";
            this._source.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(440, 10);
            this.button1.Size = new System.Drawing.Size(100, 23);
            this.button1.Name = "button1";
            this.button1.Text = "Listele";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // _numbers
            // 
            this._numbers.Location = new System.Drawing.Point(12, 42);
            this._numbers.Size = new System.Drawing.Size(696, 180);
            this._numbers.Name = "_numbers";
            this._numbers.CheckOnClick = true;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 232);
            this.label2.Size = new System.Drawing.Size(110, 13);
            this.label2.Name = "label2";
            this.label2.Text = "Mesaj Metni";
            // 
            // _message
            // 
            this._message.Location = new System.Drawing.Point(130, 232);
            this._message.Size = new System.Drawing.Size(578, 120);
            this._message.Name = "_message";
            this._message.Value = "";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 365);
            this.label3.Size = new System.Drawing.Size(110, 13);
            this.label3.Name = "label3";
            this.label3.Text = "Gönderen";
            // 
            // _originator
            // 
            this._originator.Location = new System.Drawing.Point(130, 362);
            this._originator.Size = new System.Drawing.Size(200, 21);
            this._originator.Name = "_originator";
            this._originator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(400, 365);
            this.label7.Size = new System.Drawing.Size(110, 13);
            this.label7.Name = "label7";
            this.label7.Text = "Mevcut Kredi";
            // 
            // _credit
            // 
            this._credit.Location = new System.Drawing.Point(520, 365);
            this._credit.Size = new System.Drawing.Size(110, 13);
            this._credit.Name = "_credit";
            this._credit.Text = "0";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(12, 395);
            this.label4.Size = new System.Drawing.Size(110, 13);
            this.label4.Name = "label4";
            this.label4.Text = "Gönderim Tarihi";
            // 
            // _senddate
            // 
            this._senddate.Location = new System.Drawing.Point(130, 392);
            this._senddate.Size = new System.Drawing.Size(240, 24);
            this._senddate.Name = "_senddate";
            // 
            // _sendNow
            // 
            this._sendNow.Location = new System.Drawing.Point(12, 425);
            this._sendNow.Size = new System.Drawing.Size(200, 20);
            this._sendNow.Name = "_sendNow";
            this._sendNow.Text = "Hemen gönder";
            this._sendNow.Checked = true;
            // 
            // _sendTimed
            // 
            this._sendTimed.Location = new System.Drawing.Point(12, 448);
            this._sendTimed.Size = new System.Drawing.Size(200, 20);
            this._sendTimed.Name = "_sendTimed";
            this._sendTimed.Text = "Paketler halinde gönder";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(220, 450);
            this.label5.Size = new System.Drawing.Size(110, 13);
            this.label5.Name = "label5";
            this.label5.Text = "Paket başına SMS";
            // 
            // _smsPerPacket
            // 
            this._smsPerPacket.Location = new System.Drawing.Point(330, 447);
            this._smsPerPacket.Size = new System.Drawing.Size(70, 20);
            this._smsPerPacket.Name = "_smsPerPacket";
            this._smsPerPacket.Maximum = new decimal(new int[] { 30000, 0, 0, 0 });
            this._smsPerPacket.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this._smsPerPacket.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(410, 450);
            this.label6.Size = new System.Drawing.Size(120, 13);
            this.label6.Name = "label6";
            this.label6.Text = "Paketler arası dakika";
            // 
            // _packetPerMinute
            // 
            this._packetPerMinute.Location = new System.Drawing.Point(535, 447);
            this._packetPerMinute.Size = new System.Drawing.Size(60, 20);
            this._packetPerMinute.Name = "_packetPerMinute";
            this._packetPerMinute.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(558, 480);
            this.button3.Size = new System.Drawing.Size(150, 23);
            this.button3.Name = "button3";
            this.button3.Text = "SMS Gönder";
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
            // sendsms
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(238)))), ((int)(((byte)(234)))));
            this.ClientSize = new System.Drawing.Size(720, 540);
            this.Controls.Add(this.label1);
            this.Controls.Add(this._source);
            this.Controls.Add(this.button1);
            this.Controls.Add(this._numbers);
            this.Controls.Add(this.label2);
            this.Controls.Add(this._message);
            this.Controls.Add(this.label3);
            this.Controls.Add(this._originator);
            this.Controls.Add(this.label7);
            this.Controls.Add(this._credit);
            this.Controls.Add(this.label4);
            this.Controls.Add(this._senddate);
            this.Controls.Add(this._sendNow);
            this.Controls.Add(this._sendTimed);
            this.Controls.Add(this.label5);
            this.Controls.Add(this._smsPerPacket);
            this.Controls.Add(this.label6);
            this.Controls.Add(this._packetPerMinute);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.statusStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "sendsms";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SMS İşlemleri";
            this.Load += new System.EventHandler(this.sendsms_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox _source;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.CheckedListBox _numbers;
        private System.Windows.Forms.Label label2;
        private Outlook2010.code.controls.ExSMSBox _message;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox _originator;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label _credit;
        private System.Windows.Forms.Label label4;
        private Code.controls.ExDateTimePicker _senddate;
        private System.Windows.Forms.RadioButton _sendNow;
        private System.Windows.Forms.RadioButton _sendTimed;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown _smsPerPacket;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown _packetPerMinute;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripProgressBar _tp;
        private System.Windows.Forms.ToolStripStatusLabel _ts;
    }
}
