/*
 * Stand-in for the DevExpress WinForms suite (not the real library): the tab control and its
 * pages, built on the WinForms TabControl and TabPage. A page's Text is its tab caption.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage
    {
    }

    /// <summary>Appearance of the tab headers.</summary>
    public class PageAppearance
    {
        public AppearanceObject HeaderActive { get; } = new AppearanceObject();
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private XtraTabPage _pendingPage;

        public PageAppearance AppearancePage { get; } = new PageAppearance();
        public DefaultBoolean ShowTabHeader { get; set; }

        /// <summary>The shown page; may be set before the page is added (it is shown once added).</summary>
        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set
            {
                _pendingPage = value;
                if (TabPages.Contains(value)) SelectedTab = value;
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control == _pendingPage) SelectedTab = _pendingPage;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
