// Stands in for DevExpress.XtraBars.Ribbon, XtraTab, XtraTabbedMdi and XtraSplashScreen (not served): the ribbon, tab control, MDI tab manager and wait form built on Windows Forms.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonForm : XtraForm
    {
    }

    public class RibbonControl : Control
    {
    }

    public class RibbonPage : Component
    {
    }

    public class RibbonPageGroup : Component
    {
    }

    public class RibbonStatusBar : Control
    {
    }
}

namespace DevExpress.XtraTab
{
    public class XtraTabControl : TabControl
    {
    }

    public class XtraTabPage : TabPage
    {
    }
}

namespace DevExpress.XtraTabbedMdi
{
    public class XtraTabbedMdiManager : Component
    {
        public XtraTabbedMdiManager(IContainer container) { container?.Add(this); }
    }
}

namespace DevExpress.XtraSplashScreen
{
    public class SplashScreenManager : Component
    {
    }
}

namespace DevExpress.XtraWaitForm
{
    public class WaitForm : XtraForm
    {
    }
}
