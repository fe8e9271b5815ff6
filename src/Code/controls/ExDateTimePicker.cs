using System;
using System.Windows.Forms;

namespace Code.controls
{
    /// <summary>
    /// A date picker and a time picker side by side; Value is the day of the one at the time of
    /// the other.
    /// </summary>
    public class ExDateTimePicker : UserControl
    {
        private DateTimePicker date = new DateTimePicker();
        private DateTimePicker time = new DateTimePicker();

        public ExDateTimePicker()
        {
            date.Format = DateTimePickerFormat.Short;
            date.Width = 120;
            time.Format = DateTimePickerFormat.Time;
            time.ShowUpDown = true;
            time.Left = 125;
            time.Width = 100;
            Controls.Add(date);
            Controls.Add(time);
        }

        public DateTime Value
        {
            get { return date.Value.Date + time.Value.TimeOfDay; }
            set
            {
                date.Value = value;
                time.Value = value;
            }
        }
    }
}
