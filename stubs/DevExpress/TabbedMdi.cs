// Stand-in for DevExpress XtraTabbedMdi (commercial, not available here): the tabbed MDI
// manager. Designer-only: MDI children stay plain MDI windows of MdiParent (no tabs).
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTabbedMdi
{
    public class PageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
    }

    public class XtraTabbedMdiManager : Component, ISupportInitialize
    {
        public XtraTabbedMdiManager() { }
        public XtraTabbedMdiManager(IContainer container) { container?.Add(this); }
        public Form MdiParent { get; set; }
        public PageAppearance AppearancePage { get; } = new PageAppearance();
        public void BeginInit() { }
        public void EndInit() { }
    }
}
