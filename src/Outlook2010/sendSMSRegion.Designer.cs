using System;
using System.ComponentModel;
using Microsoft.Office.Tools.Outlook;
using Microsoft.Office.Interop.Outlook;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace Outlook2010
{
    partial class sendSMSRegion
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
            this.button1 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this._gsmnumbers = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this._originator = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this._credit = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this._senddate = new Code.controls.ExDateTimePicker();
            this.exSMSBox1 = new Outlook2010.code.controls.ExSMSBox();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(380, 308);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(171, 23);
            this.button1.TabIndex = 0;
            this.button1.Text = "SMS Gönder";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(41, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(84, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "GSM Numaraları";
            // 
            // _gsmnumbers
            // 
            this._gsmnumbers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._gsmnumbers.FormattingEnabled = true;
            this._gsmnumbers.Location = new System.Drawing.Point(159, 21);
            this._gsmnumbers.Name = "_gsmnumbers";
            this._gsmnumbers.Size = new System.Drawing.Size(165, 21);
            this._gsmnumbers.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(61, 59);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Mesaj Metni";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(71, 187);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(54, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Gönderen";
            // 
            // _originator
            // 
            this._originator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._originator.FormattingEnabled = true;
            this._originator.Location = new System.Drawing.Point(159, 184);
            this._originator.Name = "_originator";
            this._originator.Size = new System.Drawing.Size(165, 21);
            this._originator.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(55, 222);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Mevcut Kredi";
            // 
            // _credit
            // 
            this._credit.AutoSize = true;
            this._credit.Location = new System.Drawing.Point(156, 222);
            this._credit.Name = "_credit";
            this._credit.Size = new System.Drawing.Size(13, 13);
            this._credit.TabIndex = 8;
            this._credit.Text = "0";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(44, 258);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(81, 13);
            this.label5.TabIndex = 10;
            this.label5.Text = "Gönderim Tarihi";
            // 
            // _senddate
            // 
            this._senddate.Location = new System.Drawing.Point(159, 243);
            this._senddate.Name = "_senddate";
            this._senddate.Size = new System.Drawing.Size(319, 28);
            this._senddate.TabIndex = 9;
            this._senddate.Value = new System.DateTime(2013, 1, 25, 9, 53, 0, 0);
            // 
            // exSMSBox1
            // 
            this.exSMSBox1.BackColor = System.Drawing.Color.Transparent;
            this.exSMSBox1.Location = new System.Drawing.Point(159, 59);
            this.exSMSBox1.Name = "exSMSBox1";
            this.exSMSBox1.Size = new System.Drawing.Size(392, 120);
            this.exSMSBox1.TabIndex = 4;
            this.exSMSBox1.Value = "";
            // 
            // sendSMSRegion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label5);
            this.Controls.Add(this._senddate);
            this.Controls.Add(this._credit);
            this.Controls.Add(this.label4);
            this.Controls.Add(this._originator);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.exSMSBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this._gsmnumbers);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button1);
            this.Name = "sendSMSRegion";
            this.Size = new System.Drawing.Size(565, 352);
            this.FormRegionShowing += new System.EventHandler(this.sendSMSRegion_FormRegionShowing);
            this.FormRegionClosed += new System.EventHandler(this.sendSMSRegion_FormRegionClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private static void InitializeManifest(FormRegionManifest manifest, Factory factory)
        {
            manifest.Description = "Obveto SMS Gönder";
            manifest.FormRegionName = "Obveto SMS Gönder";

            manifest.Icons.Page = Outlook2010.Properties.Resources.messages;

            manifest.ShowInspectorRead = false;

            manifest.ShowReadingPane = false;

            manifest.Title = "Obveto SMS Gönder";
        }

        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox _gsmnumbers;
        private System.Windows.Forms.Label label2;
        private Outlook2010.code.controls.ExSMSBox exSMSBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox _originator;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label _credit;
        private Code.controls.ExDateTimePicker _senddate;
        private System.Windows.Forms.Label label5;
    }
}
