/*
 * A user control for the DCDC module whose only behaviour is loading its localized title into
 * Text.
 */
using CymeBex;
using System.Windows.Forms;

namespace GalmeBex
{
    /// <summary>
    /// DCDC模块
    /// </summary>
    public class CtrDCDCModule : UserControl
    {
        public void LoadLanguage()
        {
            this.Text = clsMainControl.GetTitleName(TITLE_NAME.Main_Title_DCDCModule);
        }
    }
}
