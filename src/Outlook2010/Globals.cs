using Code;
using Code.smc;
using Microsoft.Office.Tools.Outlook;

namespace Outlook2010
{
    /// <summary>
    /// What the add-in shares: its start, Outlook's factory and ribbons, the SMS account (empty,
    /// so not logged in, until a login) with its service token, and the SMC info.
    /// </summary>
    internal sealed partial class Globals
    {
        internal static ThisAddIn ThisAddIn;
        internal static Factory Factory;
        internal static ThisRibbonCollection Ribbons;
        internal static SMSUserInfo SMSUser = new SMSUserInfo();
        internal static string Token;
        internal static bool RememberMe;
        internal static SMCUser SMCUser;
        internal static bool RememberSMC;
    }
}
