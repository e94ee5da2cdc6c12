// Plain stand-in for the commercial DevComponents.DotNetBar control library (not served): the tab
// control, its pages and tabs, and ButtonX, built on WinForms' own TabControl, TabPage and Button.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class TabControl : System.Windows.Forms.TabControl
    {
    }

    /// <summary>
    /// The page of one tab; its tab text is set through the TabItem attached to it.
    /// </summary>
    public class TabControlPanel : TabPage
    {
    }

    /// <summary>
    /// The tab of a page: its Text shows as the text of the attached page's tab.
    /// </summary>
    public class TabItem : Component
    {
        public Control AttachedControl { get; set; }

        public string Text
        {
            get { return AttachedControl.Text; }
            set { AttachedControl.Text = value; }
        }
    }

    public class ButtonX : Button
    {
    }
}
