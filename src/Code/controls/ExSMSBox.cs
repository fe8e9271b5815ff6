using System.Windows.Forms;
using Code.sms;

namespace Outlook2010.code.controls
{
    /// <summary>
    /// The message text box, with a counter of its characters and of the SMS parts they need.
    /// </summary>
    public class ExSMSBox : UserControl
    {
        private TextBox text = new TextBox();
        private Label counter = new Label();

        public ExSMSBox()
        {
            text.Multiline = true;
            text.MaxLength = 612;
            text.ScrollBars = ScrollBars.Vertical;
            text.Dock = DockStyle.Fill;
            counter.Dock = DockStyle.Bottom;
            counter.Height = 16;
            Controls.Add(text);
            Controls.Add(counter);
            text.TextChanged += delegate { counter.Text = string.Format("{0} karakter, {1} SMS", text.TextLength, MessageSize); };
        }

        public string Value
        {
            get { return text.Text; }
            set { text.Text = value; }
        }

        /// <summary>
        /// The credit one recipient costs, by SMSList's part limits; 0 when the text is too long.
        /// </summary>
        public int MessageSize
        {
            get
            {
                SMSList list = new SMSList();
                list.add("", Value);
                return list.getTotalNeedCredit();
            }
        }
    }
}
