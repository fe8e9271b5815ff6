/*
 * Supplies the images as properties that each return a newly made blank bitmap, all 16 by 16
 * except header1 at 960 by 20.
 */
using System.Drawing;

namespace Outlook2010.Properties
{
    /// <summary>
    /// The images of the ribbon, the contact page and the screens' headers: blank placeholders.
    /// </summary>
    internal class Resources
    {
        internal static Bitmap messages { get { return Blank(16, 16); } }
        internal static Bitmap admin_favorite { get { return Blank(16, 16); } }
        internal static Bitmap active { get { return Blank(16, 16); } }
        internal static Bitmap Logout { get { return Blank(16, 16); } }
        internal static Bitmap user_password { get { return Blank(16, 16); } }
        internal static Bitmap SMS7 { get { return Blank(16, 16); } }
        internal static Bitmap about { get { return Blank(16, 16); } }
        internal static Bitmap header1 { get { return Blank(960, 20); } }

        /// <summary>
        /// Each call makes a new Bitmap, so two reads of the same property give two distinct
        /// objects, each one disposable on its own.
        /// </summary>
        static Bitmap Blank(int width, int height)
        {
            return new Bitmap(width, height);
        }
    }
}
