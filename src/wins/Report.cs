/*
 * Lists the packets sent by one originator between two dates, and the numbers and states of the
 * selected packet. Load sets the range to the last seven days and fills the originator list from
 * Globals.SMSUser.originators. The button asks the Worker for the packet report, fills the upper
 * grid and then calls the selection handler itself. That handler asks the Worker for the current
 * packet's detail and fills the lower grid. Both requests treat a non-zero Response.code as
 * failure: they show the translated error and leave the grids as they were.
 */
using System;
using System.Windows.Forms;
using Code.api;
using Outlook2010;

namespace wins
{
    /// <summary>
    /// The packets sent between two dates for an originator, and the numbers of one packet.
    /// </summary>
    public partial class Report : Form
    {
        /// <summary>
        /// Takes this form, and turns error responses and fixed texts into the messages shown here.
        /// </summary>
        private Code.Language languageCnt;
        private Worker worker = new Worker();

        public Report()
        {
            this.InitializeComponent();
            languageCnt = new Code.Language(this);

            Code.style.changer.button(button1);
            Code.style.changer.dataGridView(dataGridView1);
            Code.style.changer.dataGridView(dataGridView2);

            Code.style.changer.labelchanger(this);
        }

        private void Report_Load(object sender, EventArgs e)
        {
            // DateTime.Today has no time part, so both pickers hold midnight values.
            _start.Value = DateTime.Today.AddDays(-7);
            _end.Value = DateTime.Today;
            foreach (string s in Globals.SMSUser.originators)
            {
                _originator.Items.Add(s);
            }
            if (_originator.Items.Count > 0)
            {
                _originator.SelectedIndex = 0;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Convert.ToString gives an empty string while no originator is selected, so the
            // request still goes out.
            ResponseReportPacket result = worker.getPacketReport(_start.Value, _end.Value, Convert.ToString(_originator.SelectedItem));
            if (result.Response.code != 0)
            {
                MessageBox.Show(languageCnt.getError(result.Response));
                return;
            }
            // Both grids are cleared only after a successful reply, so an error keeps the last
            // report on screen.
            dataGridView1.Rows.Clear();
            dataGridView2.Rows.Clear();
            foreach (PacketInfo p in result.Packets)
            {
                // Values fill the columns by position, so their order must match the grid's column
                // order; the date is shown as day.month.year and 24-hour time.
                dataGridView1.Rows.Add(p.packetid, p.senddate.ToString("dd.MM.yyyy HH:mm"), p.originator, p.smscount, p.statusString);
            }
            // The first row is selected while its cells are still empty, so its numbers are read now.
            dataGridView1_SelectionChanged(dataGridView1, EventArgs.Empty);
        }

        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            // Skips the request while the grid is empty or the row has no packet id yet.
            if (dataGridView1.CurrentRow == null || dataGridView1.CurrentRow.Cells["_packetid"].Value == null)
            {
                return;
            }
            ResponsePacketDetail result = worker.getPacketDetail(Convert.ToString(dataGridView1.CurrentRow.Cells["_packetid"].Value));
            if (result.Response.code != 0)
            {
                MessageBox.Show(languageCnt.getError(result.Response));
                return;
            }
            // The lower grid is cleared only on success, so a failed detail request keeps the
            // previous packet's numbers.
            dataGridView2.Rows.Clear();
            foreach (PacketNumber n in result.Numbers)
            {
                // A throwaway PacketInfo lends its statusString, so each number shows the same
                // status text as the packet grid.
                PacketInfo state = new PacketInfo();
                state.status = n.status;
                dataGridView2.Rows.Add(n.gsmno, state.statusString);
            }
        }
    }
}
