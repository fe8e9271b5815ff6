namespace wins
{
    partial class Report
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
            this._start = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this._end = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this._originator = new System.Windows.Forms.ComboBox();
            this.button1 = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this._packetid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._senddate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._packetOriginator = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._smscount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this._gsmno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._numberStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.Name = "label1";
            this.label1.Text = "Başlangıç";
            // 
            // _start
            // 
            this._start.Location = new System.Drawing.Point(75, 12);
            this._start.Size = new System.Drawing.Size(120, 20);
            this._start.Name = "_start";
            this._start.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(210, 15);
            this.label2.Size = new System.Drawing.Size(40, 13);
            this.label2.Name = "label2";
            this.label2.Text = "Bitiş";
            // 
            // _end
            // 
            this._end.Location = new System.Drawing.Point(255, 12);
            this._end.Size = new System.Drawing.Size(120, 20);
            this._end.Name = "_end";
            this._end.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(390, 15);
            this.label3.Size = new System.Drawing.Size(60, 13);
            this.label3.Name = "label3";
            this.label3.Text = "Gönderen";
            // 
            // _originator
            // 
            this._originator.Location = new System.Drawing.Point(455, 12);
            this._originator.Size = new System.Drawing.Size(140, 21);
            this._originator.Name = "_originator";
            this._originator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(608, 10);
            this.button1.Size = new System.Drawing.Size(100, 23);
            this.button1.Name = "button1";
            this.button1.Text = "Listele";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.Location = new System.Drawing.Point(12, 42);
            this.dataGridView1.Size = new System.Drawing.Size(696, 260);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this._packetid, this._senddate, this._packetOriginator, this._smscount, this._status });
            this.dataGridView1.SelectionChanged += new System.EventHandler(this.dataGridView1_SelectionChanged);
            // 
            // _packetid
            // 
            this._packetid.Name = "_packetid";
            this._packetid.HeaderText = "Paket No";
            // 
            // _senddate
            // 
            this._senddate.Name = "_senddate";
            this._senddate.HeaderText = "Gönderim Tarihi";
            // 
            // _packetOriginator
            // 
            this._packetOriginator.Name = "_packetOriginator";
            this._packetOriginator.HeaderText = "Gönderen";
            // 
            // _smscount
            // 
            this._smscount.Name = "_smscount";
            this._smscount.HeaderText = "SMS Sayısı";
            // 
            // _status
            // 
            this._status.Name = "_status";
            this._status.HeaderText = "Durum";
            // 
            // dataGridView2
            // 
            this.dataGridView2.Location = new System.Drawing.Point(12, 312);
            this.dataGridView2.Size = new System.Drawing.Size(696, 196);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.ReadOnly = true;
            this.dataGridView2.RowHeadersVisible = false;
            this.dataGridView2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this._gsmno, this._numberStatus });
            // 
            // _gsmno
            // 
            this._gsmno.Name = "_gsmno";
            this._gsmno.HeaderText = "GSM No";
            // 
            // _numberStatus
            // 
            this._numberStatus.Name = "_numberStatus";
            this._numberStatus.HeaderText = "Durum";
            // 
            // Report
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(238)))), ((int)(((byte)(234)))));
            this.ClientSize = new System.Drawing.Size(720, 520);
            this.Controls.Add(this.label1);
            this.Controls.Add(this._start);
            this.Controls.Add(this.label2);
            this.Controls.Add(this._end);
            this.Controls.Add(this.label3);
            this.Controls.Add(this._originator);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.dataGridView2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "Report";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SMS Raporları";
            this.Load += new System.EventHandler(this.Report_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker _start;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker _end;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox _originator;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn _packetid;
        private System.Windows.Forms.DataGridViewTextBoxColumn _senddate;
        private System.Windows.Forms.DataGridViewTextBoxColumn _packetOriginator;
        private System.Windows.Forms.DataGridViewTextBoxColumn _smscount;
        private System.Windows.Forms.DataGridViewTextBoxColumn _status;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.DataGridViewTextBoxColumn _gsmno;
        private System.Windows.Forms.DataGridViewTextBoxColumn _numberStatus;
    }
}
