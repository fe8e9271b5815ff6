using Microsoft.Office.Tools.Ribbon;

namespace Outlook2010
{
    partial class Ribbon1
    {
        internal RibbonTab tab1;
    }
}
