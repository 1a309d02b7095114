// Stand-in for DevExpress XtraBars.Ribbon (commercial, not available here): the ribbon is
// shown as a menu bar (a MenuStrip docked top): one top menu per page (hidden while the page's
// Visible is false), its groups' items beneath with a separator between groups, a BarSubItem's
// LinksPersistInfo as a submenu. The status bar is a StatusStrip docked bottom showing its
// items' captions (right-aligned items at the right). RibbonForm is an XtraForm.
// Designer-only members (RibbonStyle, MaxItemId, MiniToolbars, RepositoryItems, Appearance...) only hold their value.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonControlStyle { Default, Office2007, Office2010, Office2013, Office2019 }

    public class RibbonForm : XtraForm
    {
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        public DefaultBoolean AllowFormGlass { get; set; }

        private bool inFormClosing;

        // Under .NET, Application.Exit called from a FormClosing handler returns at once when it
        // runs again; Mono's raises FormClosing anew each time, so such a handler would recurse
        // without end. Raise it once at a time.
        protected override void OnFormClosing(System.Windows.Forms.FormClosingEventArgs e)
        {
            if (inFormClosing)
                return;
            inFormClosing = true;
            try { base.OnFormClosing(e); }
            finally { inFormClosing = false; }
        }
    }

    public class GalleryItem
    {
        public string Caption { get; set; }
        public object Value { get; set; }
    }

    public class GalleryItemClickEventArgs : System.EventArgs
    {
        public GalleryItemClickEventArgs(GalleryItem item) { Item = item; }
        public GalleryItem Item { get; }
    }

    public delegate void GalleryItemClickEventHandler(object sender, GalleryItemClickEventArgs e);

    public class RibbonPageGroup : Component
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public List<BarItem> ItemLinks { get; } = new List<BarItem>();
        public DefaultBoolean CaptionButtonVisible { get; set; }
    }

    public class RibbonPage : Component
    {
        private string text = "";
        private bool visible = true;
        internal ToolStripMenuItem View;

        public string Name { get; set; }
        public string Text { get { return text; } set { text = value ?? ""; if (View != null) View.Text = text; } }
        public bool Visible { get { return visible; } set { visible = value; if (View != null) View.Visible = visible; } }
        public List<RibbonPageGroup> Groups { get; } = new List<RibbonPageGroup>();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    /// <summary>Designer-only.</summary>
    public class RibbonMiniToolbar : Component
    {
        public RibbonMiniToolbar() { }
        public RibbonMiniToolbar(IContainer container) { container?.Add(this); }
    }

    /// <summary>
    /// The ribbon as a menu bar. The menu is built at EndInit (or when the control is first
    /// created); Items lists every item, each with its Name.
    /// </summary>
    public class RibbonControl : Control, ISupportInitialize
    {
        private readonly MenuStrip menu = new MenuStrip();
        private readonly List<ToolStripItem> built = new List<ToolStripItem>();
        private bool isBuilt;

        public RibbonControl()
        {
            menu.Dock = DockStyle.Fill;
            Controls.Add(menu);
            Dock = DockStyle.Top;
            Height = menu.PreferredSize.Height;
            ExpandCollapseItem = new BarButtonItem { Name = "ExpandCollapseItem" };
            SearchEditItem = new BarEditItem { Name = "SearchEditItem" };
        }

        public List<BarItem> Items { get; } = new List<BarItem>();
        public List<RibbonPage> Pages { get; } = new List<RibbonPage>();
        public RibbonStatusBar StatusBar { get; set; }
        public BarButtonItem ExpandCollapseItem { get; }
        public BarEditItem SearchEditItem { get; }

        // Designer-only.
        public int MaxItemId { get; set; }
        public RibbonControlStyle RibbonStyle { get; set; }
        public List<RibbonMiniToolbar> MiniToolbars { get; } = new List<RibbonMiniToolbar>();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();

        public void BeginInit() { }

        public void EndInit()
        {
            Rebuild();
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (!isBuilt)
                Rebuild();
        }

        private void Rebuild()
        {
            isBuilt = true;
            BarItem.Detach(built);
            menu.Items.Clear();
            foreach (RibbonPage page in Pages)
            {
                var top = new ToolStripMenuItem(page.Text);
                page.View = top;
                bool first = true;
                foreach (RibbonPageGroup group in page.Groups)
                {
                    if (group.ItemLinks.Count == 0)
                        continue;
                    if (!first)
                        top.DropDownItems.Add(new ToolStripSeparator());
                    first = false;
                    foreach (BarItem item in group.ItemLinks)
                        top.DropDownItems.Add(item.CreateMenuItem(built));
                }
                menu.Items.Add(top);
                top.Visible = page.Visible;
            }
            Height = menu.PreferredSize.Height;
            StatusBar?.Rebuild();
        }
    }

    /// <summary>The status bar: a StatusStrip (docked bottom) showing its ItemLinks' captions.</summary>
    public class RibbonStatusBar : StatusStrip
    {
        private readonly List<ToolStripItem> built = new List<ToolStripItem>();
        private bool isBuilt;

        public RibbonStatusBar()
        {
            SizingGrip = false;
        }

        public List<BarItem> ItemLinks { get; } = new List<BarItem>();
        public RibbonControl Ribbon { get; set; }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (!isBuilt)
                Rebuild();
        }

        internal void Rebuild()
        {
            isBuilt = true;
            BarItem.Detach(built);
            Items.Clear();
            foreach (BarItem item in ItemLinks)
                if (item.Alignment != BarItemLinkAlignment.Right)
                    Items.Add(item.CreateStatusItem(built));
            Items.Add(new ToolStripStatusLabel { Spring = true });
            foreach (BarItem item in ItemLinks)
                if (item.Alignment == BarItemLinkAlignment.Right)
                    Items.Add(item.CreateStatusItem(built));
        }
    }
}
