/*
 * A Button used as an on/off indicator. Each assignment to Checked, even of the same value,
 * repaints the button as green "ON" or silver "OFF". Clicking alone never changes Checked; only
 * code assigning it does.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GalmeBex
{
    /// <summary>
    /// 开关按钮：Checked 为开关状态，颜色和文字随状态显示
    /// </summary>
    public class myButton : Button
    {
        private bool bChecked = false;

        public myButton()
        {
            this.ShowState();
        }

        public bool Checked
        {
            get { return bChecked; }
            set
            {
                bChecked = value;
                this.ShowState();
            }
        }

        private void ShowState()
        {
            this.BackColor = bChecked ? Color.LimeGreen : Color.Silver;
            this.Text = bChecked ? "ON" : "OFF";
        }
    }
}
