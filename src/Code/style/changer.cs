/*
 * Static helpers restyle Windows Forms controls with one fixed palette: buttons get a flat orange
 * face with white text, grids get a beige background with orange column headers and lighter
 * alternate rows, and labelchanger walks a control tree to clear label backgrounds.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Code.style
{
    /// <summary>
    /// The colours of the screens: orange buttons and headers on beige panels.
    /// </summary>
    public class changer
    {
        static readonly Color orange = Color.FromArgb(204, 78, 0);
        static readonly Color beige = Color.FromArgb(217, 210, 191);
        static readonly Color light = Color.FromArgb(232, 228, 217);

        public static void button(Button b)
        {
            b.BackColor = orange;
            b.ForeColor = Color.White;
            b.FlatStyle = FlatStyle.Flat;
        }

        public static void dataGridView(DataGridView grid)
        {
            grid.BackgroundColor = beige;
            // Without this the grid draws its headers with the system visual style and ignores the
            // header colours set below.
            grid.EnableHeadersVisualStyles = false;
            grid.ColumnHeadersDefaultCellStyle.BackColor = orange;
            grid.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
            grid.AlternatingRowsDefaultCellStyle.BackColor = light;
        }

        /// <summary>
        /// Lets the labels show the panel colour under them.
        /// </summary>
        public static void labelchanger(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is Label)
                {
                    c.BackColor = Color.Transparent;
                }
                // Recurses into every child, label or not, so labels inside nested panels or group
                // boxes are reached too.
                labelchanger(c);
            }
        }
    }
}
