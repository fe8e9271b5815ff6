/*
 * Connects the contact page to Outlook: the factory fills its manifest once, and Outlook asks it
 * for a new sendSMSRegion for each form region it opens. Both the factory and the region pass
 * Globals.Factory on, so it must be set before either is created.
 */
using Microsoft.Office.Tools.Outlook;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace Outlook2010
{
    partial class sendSMSRegion
    {
        public sendSMSRegion(Outlook.FormRegion formRegion)
            : base(Globals.Factory, formRegion)
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Tells Outlook the page's manifest and makes the page for an opened contact.
        /// </summary>
        public class sendSMSRegionFactory : IFormRegionFactory
        {
            /// <summary>
            /// A field initializer runs before the constructor body, so the manifest already exists
            /// when InitializeManifest fills it.
            /// </summary>
            private FormRegionManifest manifest = Globals.Factory.CreateFormRegionManifest();

            public sendSMSRegionFactory()
            {
                sendSMSRegion.InitializeManifest(manifest, Globals.Factory);
            }

            public FormRegionManifest Manifest
            {
                get { return manifest; }
            }

            public FormRegionBase CreateFormRegion(Outlook.FormRegion formRegion)
            {
                return new sendSMSRegion(formRegion);
            }
        }
    }
}
