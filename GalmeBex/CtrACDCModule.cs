/*
 * A user control for the ACDC module whose only behaviour is loading its localized title into
 * Text.
 */
using CymeBex;
using System.Windows.Forms;

namespace GalmeBex
{
    /// <summary>
    /// ACDC模块
    /// </summary>
    public class CtrACDCModule : UserControl
    {
        public void LoadLanguage()
        {
            this.Text = clsMainControl.GetTitleName(TITLE_NAME.Main_Title_ACDCModule);
        }
    }
}
