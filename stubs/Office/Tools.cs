// Stand-in for the VSTO runtime (Microsoft.Office.Tools.Outlook and Microsoft.Office.Tools.Ribbon,
// a host program that is not rebuilt): only the members the add-in calls, plus what the
// Outlook stand-in window needs to start the add-in, show its ribbon and its form region.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Tools.Ribbon;

namespace Microsoft.Office.Tools.Outlook
{
    public class Factory
    {
        readonly RibbonFactory ribbonFactory = new RibbonFactory();

        public RibbonFactory GetRibbonFactory() { return ribbonFactory; }

        public FormRegionManifest CreateFormRegionManifest() { return new FormRegionManifest(); }
    }

    /// <summary>What Outlook asks of an add-in: its start, its ribbons and its form regions.</summary>
    public abstract class OutlookAddInBase
    {
        public Factory Factory { get; private set; }
        public RibbonBase[] Ribbons { get; private set; }
        public IFormRegionFactory[] FormRegionFactories { get; private set; }

        protected OutlookAddInBase(Factory factory)
        {
            Factory = factory;
        }

        /// <summary>Called by Outlook once: initializes the add-in, creates and loads its ribbons.</summary>
        public void Startup()
        {
            Initialize();
            Ribbons = CreateRibbonObjects();
            FormRegionFactories = CreateFormRegionFactories();
            foreach (RibbonBase ribbon in Ribbons)
                ribbon.RaiseLoad();
        }

        protected virtual void Initialize() { }
        protected abstract RibbonBase[] CreateRibbonObjects();
        protected abstract IFormRegionFactory[] CreateFormRegionFactories();
    }

    public interface IFormRegionFactory
    {
        FormRegionManifest Manifest { get; }
        FormRegionBase CreateFormRegion(Microsoft.Office.Interop.Outlook.FormRegion formRegion);
    }

    public class FormRegionManifest
    {
        public string Description, FormRegionName, Title;
        public bool ShowInspectorRead = true, ShowReadingPane = true;
        public FormRegionManifestIcons Icons = new FormRegionManifestIcons();
    }

    public class FormRegionManifestIcons
    {
        public Image Page;
    }

    /// <summary>A form region page: a UserControl that raises FormRegionShowing when it first shows.</summary>
    public class FormRegionBase : UserControl
    {
        readonly Microsoft.Office.Interop.Outlook.FormRegion formRegion;

        public event EventHandler FormRegionShowing;
        public event EventHandler FormRegionClosed;

        public FormRegionBase(Factory factory, Microsoft.Office.Interop.Outlook.FormRegion formRegion)
        {
            this.formRegion = formRegion;
        }

        public object OutlookItem { get { return formRegion.Item; } }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (FormRegionShowing != null)
                FormRegionShowing(this, EventArgs.Empty);
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            if (FormRegionClosed != null)
                FormRegionClosed(this, EventArgs.Empty);
            base.OnHandleDestroyed(e);
        }
    }
}

namespace Microsoft.Office.Tools.Ribbon
{
    public enum RibbonControlIdType { Custom, Office }

    public class RibbonControlEventArgs : EventArgs { }
    public class RibbonUIEventArgs : EventArgs { }
    public delegate void RibbonControlEventHandler(object sender, RibbonControlEventArgs e);
    public delegate void RibbonUIEventHandler(object sender, RibbonUIEventArgs e);

    public class RibbonFactory
    {
        internal readonly List<RibbonBase> Ribbons = new List<RibbonBase>();

        public RibbonTab CreateRibbonTab() { return new RibbonTab(); }
        public RibbonGroup CreateRibbonGroup() { return new RibbonGroup(); }
        public RibbonMenu CreateRibbonMenu() { return new RibbonMenu(); }
        public RibbonButton CreateRibbonButton() { return new RibbonButton(); }
    }

    public class RibbonBase : IDisposable
    {
        public RibbonFactory Factory { get; private set; }
        public string Name { get; set; }
        public List<RibbonTab> Tabs { get; private set; }
        public event RibbonUIEventHandler Load;

        public RibbonBase(RibbonFactory factory)
        {
            Factory = factory;
            Tabs = new List<RibbonTab>();
            factory.Ribbons.Add(this);
        }

        internal void RaiseLoad()
        {
            if (Load != null)
                Load(this, new RibbonUIEventArgs());
        }

        public void Dispose() { Dispose(true); }
        protected virtual void Dispose(bool disposing) { }
    }

    public class RibbonCollectionBase
    {
        readonly RibbonFactory factory;

        public RibbonCollectionBase(RibbonFactory factory)
        {
            this.factory = factory;
        }

        protected T GetRibbon<T>() where T : RibbonBase
        {
            return factory.Ribbons.OfType<T>().FirstOrDefault();
        }
    }

    public class RibbonControl
    {
        public string Label { get; set; }
        public string Name { get; set; }
        public void SuspendLayout() { }
        public void ResumeLayout(bool performLayout) { }
        public void PerformLayout() { }
    }

    public class RibbonControlId
    {
        public RibbonControlIdType ControlIdType { get; set; }
    }

    public class RibbonTab : RibbonControl
    {
        public RibbonControlId ControlId = new RibbonControlId();
        public List<RibbonGroup> Groups = new List<RibbonGroup>();
    }

    public class RibbonGroup : RibbonControl
    {
        public List<RibbonControl> Items = new List<RibbonControl>();
    }

    public class RibbonMenu : RibbonControl
    {
        public bool Dynamic { get; set; }
        public bool ShowImage { get; set; }
        public List<RibbonControl> Items = new List<RibbonControl>();
    }

    public class RibbonButton : RibbonControl
    {
        public bool Enabled = true;
        public bool ShowImage { get; set; }
        public string SuperTip { get; set; }
        public Image Image { get; set; }
        public event RibbonControlEventHandler Click;

        /// <summary>What Outlook does when the user clicks the button.</summary>
        public void PerformClick()
        {
            // VSTO's RibbonButton has no PerformClick; here Click is raised directly, even while
            // Enabled is false, which Outlook's ribbon would not allow.
            if (Click != null)
                Click(this, new RibbonControlEventArgs());
        }
    }
}
