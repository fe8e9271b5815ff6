using Microsoft.Office.Tools.Outlook;
using Microsoft.Office.Tools.Ribbon;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace Outlook2010
{
    /// <summary>
    /// The add-in's start: Outlook creates it with its Application and starts it; it sets Globals
    /// and hands Outlook the ribbon and the contact page.
    /// </summary>
    public partial class ThisAddIn : OutlookAddInBase
    {
        internal Outlook.Application Application;

        public ThisAddIn(Factory factory, Outlook.Application application)
            : base(factory)
        {
            Application = application;
        }

        protected override void Initialize()
        {
            Globals.ThisAddIn = this;
            Globals.Factory = Factory;
            Globals.Ribbons = new ThisRibbonCollection(Factory.GetRibbonFactory());
        }

        protected override RibbonBase[] CreateRibbonObjects()
        {
            return new RibbonBase[] { new Ribbon1() };
        }

        protected override IFormRegionFactory[] CreateFormRegionFactories()
        {
            return new IFormRegionFactory[] { new sendSMSRegion.sendSMSRegionFactory() };
        }
    }

    internal sealed partial class ThisRibbonCollection : RibbonCollectionBase
    {
        internal ThisRibbonCollection(RibbonFactory factory)
            : base(factory)
        {
        }
    }
}
