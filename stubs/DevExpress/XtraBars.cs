// Stand-in for DevExpress XtraBars (commercial, not available here): the bar items that
// Form1's ribbon and status bar hold. Each item keeps the menu / status strip entries that
// show it (built by RibbonControl and RibbonStatusBar) and updates them at once when its
// Caption, Enabled or Visibility changes. Clicking an entry, or PerformClick(), raises ItemClick.
// Designer-only members (Id, ImageOptions, ItemAppearance, LargeWidth, PaintStyle...) only hold their value.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    [Flags] public enum BarLinkUserDefines { None = 0, Caption = 1, PaintStyle = 2 }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItemImageOptions
    {
        public Image Image { get; set; }
        public Image LargeImage { get; set; }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
    }

    public class BarItemAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, BarItemPaintStyle paintStyle)
        {
            UserDefine = userDefine; Item = item; UserPaintStyle = paintStyle;
        }
        public BarItem Item { get; }
        public BarLinkUserDefines UserDefine { get; }
        public BarItemPaintStyle UserPaintStyle { get; }
    }

    public class BarItem : Component
    {
        private string caption = "";
        private bool enabled = true;
        private BarItemVisibility visibility = BarItemVisibility.Always;
        // The menu and status strip entries that currently show this item.
        private readonly List<ToolStripItem> views = new List<ToolStripItem>();

        public string Caption { get { return caption; } set { caption = value ?? ""; UpdateViews(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; UpdateViews(); } }
        public BarItemVisibility Visibility { get { return visibility; } set { visibility = value; UpdateViews(); } }
        public string Name { get; set; } = "";

        // Designer-only.
        public int Id { get; set; }
        public int LargeWidth { get; set; }
        public Guid CategoryGuid { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public BarItemAppearances ItemAppearance { get; } = new BarItemAppearances();
        public BarItemAppearances ItemInMenuAppearance { get; } = new BarItemAppearances();

        public event ItemClickEventHandler ItemClick;
        public event ItemClickEventHandler ItemDoubleClick;

        /// <summary>Raises ItemClick, as a click on the item does (whether or not it is enabled).</summary>
        public void PerformClick()
        {
            ItemClick?.Invoke(this, new ItemClickEventArgs(this));
        }

        internal bool IsShown
        {
            get { return visibility == BarItemVisibility.Always || visibility == BarItemVisibility.OnlyInRuntime; }
        }

        internal virtual string MenuText { get { return caption; } }

        /// <summary>The menu entry for this item (RibbonControl's menu bar).</summary>
        internal virtual ToolStripItem CreateMenuItem(List<ToolStripItem> built)
        {
            var entry = new ToolStripMenuItem();
            entry.Click += (s, e) => PerformClick();
            return Attach(entry, built);
        }

        /// <summary>The status strip entry for this item (RibbonStatusBar).</summary>
        internal virtual ToolStripItem CreateStatusItem(List<ToolStripItem> built)
        {
            return Attach(new ToolStripStatusLabel(), built);
        }

        internal ToolStripItem Attach(ToolStripItem view, List<ToolStripItem> built)
        {
            view.Tag = this;
            views.Add(view);
            built.Add(view);
            UpdateView(view);
            return view;
        }

        /// <summary>Forgets the entries a menu or status bar no longer shows.</summary>
        internal static void Detach(List<ToolStripItem> built)
        {
            foreach (ToolStripItem view in built)
                ((BarItem)view.Tag).views.Remove(view);
            built.Clear();
        }

        private void UpdateViews()
        {
            foreach (ToolStripItem view in views)
                UpdateView(view);
        }

        private void UpdateView(ToolStripItem view)
        {
            view.Visible = IsShown;
            if (view is ToolStripMenuItem)
            {
                view.Text = MenuText;
                view.Enabled = enabled;
            }
            else if (view is ToolStripStatusLabel)
            {
                view.Text = caption;
            }
            else
            {
                view.ToolTipText = caption;
            }
        }
    }

    public class BarButtonItem : BarItem { }

    public class BarStaticItem : BarItem { }

    public class BarHeaderItem : BarItem { }

    /// <summary>Shows its LinksPersistInfo items as a submenu.</summary>
    public class BarSubItem : BarItem
    {
        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();

        internal override ToolStripItem CreateMenuItem(List<ToolStripItem> built)
        {
            var entry = (ToolStripMenuItem)base.CreateMenuItem(built);
            foreach (LinkPersistInfo link in LinksPersistInfo)
                entry.DropDownItems.Add(link.Item.CreateMenuItem(built));
            return entry;
        }
    }

    /// <summary>An editor in a bar; in the status bar a marquee progress bar editor shows as one.</summary>
    public class BarEditItem : BarItem
    {
        public RepositoryItem Edit { get; set; }

        internal override ToolStripItem CreateStatusItem(List<ToolStripItem> built)
        {
            if (Edit is RepositoryItemMarqueeProgressBar)
                return Attach(new ToolStripProgressBar { Style = ProgressBarStyle.Marquee }, built);
            return base.CreateStatusItem(built);
        }
    }

    public class RibbonGalleryBarItem : BarItem
    {
        public event GalleryItemClickEventHandler GalleryItemClick;

        internal void OnGalleryItemClick(GalleryItem item)
        {
            GalleryItemClick?.Invoke(this, new GalleryItemClickEventArgs(item));
        }
    }

    /// <summary>
    /// A submenu of skin names; picking one calls UserLookAndFeel.Default.SetSkinStyle(name)
    /// and raises GalleryItemClick with a GalleryItem whose Caption and Value are the name.
    /// </summary>
    public class SkinRibbonGalleryBarItem : RibbonGalleryBarItem
    {
        private static readonly string[] skinNames =
            { "Basic", "DevExpress Style", "Office 2019 Colorful", "The Bezier", "WXI" };

        internal override string MenuText { get { return "Skins"; } }

        internal override ToolStripItem CreateMenuItem(List<ToolStripItem> built)
        {
            var entry = (ToolStripMenuItem)base.CreateMenuItem(built);
            foreach (string name in skinNames)
            {
                var skin = new ToolStripMenuItem(name);
                skin.Click += (s, e) =>
                {
                    UserLookAndFeel.Default.SetSkinStyle(name);
                    OnGalleryItemClick(new GalleryItem { Caption = name, Value = name });
                };
                entry.DropDownItems.Add(skin);
            }
            entry.DropDownOpening += (s, e) =>
            {
                foreach (ToolStripMenuItem skin in entry.DropDownItems)
                    skin.Checked = skin.Text == UserLookAndFeel.Default.ActiveSkinName;
            };
            return entry;
        }
    }

    /// <summary>Designer-only: a context menu bound to the ribbon; never shown by this program.</summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        public PopupMenu() { }
        public PopupMenu(IContainer container) { container?.Add(this); }
        public string Name { get; set; }
        public RibbonControl Ribbon { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
