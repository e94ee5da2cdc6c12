/*
 * Shows the outcome of a parameter read as a table, one row per entry of
 * clsMainControl.readParaResultList, in list order. Every caption comes from
 * clsMainControl.GetTitleName, so the texts follow the current language. The list is copied into
 * rows once, in the constructor, so it must be filled before the form is created, and later
 * changes to it do not appear. The close button is also the CancelButton, so the Esc key closes
 * the dialog too.
 */
using CymeBex;
using System.Windows.Forms;

namespace GalmeBex
{
    /// <summary>
    /// 读取参数结果
    /// </summary>
    public class FrmReadParaResult : Form
    {
        private ListView lvResult;
        private ColumnHeader chNo;
        private ColumnHeader chName;
        private ColumnHeader chID;
        private ColumnHeader chResult;
        private ColumnHeader chValue;
        private Button btnClose;

        public FrmReadParaResult()
        {
            this.InitializeComponent();
            this.Text = clsMainControl.GetTitleName(TITLE_NAME.ReadParaResult_Title_ReadParaResult);
            chNo.Text = clsMainControl.GetTitleName(TITLE_NAME.ReadParaResult_Title_HeadNo);
            chName.Text = clsMainControl.GetTitleName(TITLE_NAME.ReadParaResult_Title_HeadName);
            chID.Text = clsMainControl.GetTitleName(TITLE_NAME.ReadParaResult_Title_HeadID);
            chResult.Text = clsMainControl.GetTitleName(TITLE_NAME.ReadParaResult_Title_HeadResult);
            chValue.Text = clsMainControl.GetTitleName(TITLE_NAME.ReadParaResult_Title_HeadValue);
            btnClose.Text = clsMainControl.GetTitleName(TITLE_NAME.ReadParaResult_Title_Close);
            for (int i = 0; i < clsMainControl.readParaResultList.Count; i++)
            {
                READ_PARA_RESULT read_para_result = clsMainControl.readParaResultList[i];
                // Each row holds a 1-based number, the display name, the ID as eight upper-case
                // hex digits (0x60017 shows as 0x00060017), and the stored result and value texts.
                // An ID missing from CurrentValue gets an empty name.
                lvResult.Items.Add(new ListViewItem(new string[] { (i + 1).ToString(), UIHelper.GetParaName(read_para_result.controlID), "0x" + read_para_result.controlID.ToString("X8"), read_para_result.result, read_para_result.value }));
            }
        }

        private void InitializeComponent()
        {
            this.lvResult = new System.Windows.Forms.ListView();
            this.chNo = new System.Windows.Forms.ColumnHeader();
            this.chName = new System.Windows.Forms.ColumnHeader();
            this.chID = new System.Windows.Forms.ColumnHeader();
            this.chResult = new System.Windows.Forms.ColumnHeader();
            this.chValue = new System.Windows.Forms.ColumnHeader();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // lvResult
            //
            this.lvResult.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chNo,
            this.chName,
            this.chID,
            this.chResult,
            this.chValue});
            this.lvResult.FullRowSelect = true;
            this.lvResult.GridLines = true;
            this.lvResult.Location = new System.Drawing.Point(12, 12);
            this.lvResult.Name = "lvResult";
            this.lvResult.Size = new System.Drawing.Size(600, 360);
            this.lvResult.TabIndex = 0;
            this.lvResult.View = System.Windows.Forms.View.Details;
            this.chNo.Width = 50;
            this.chName.Width = 220;
            this.chID.Width = 100;
            this.chResult.Width = 110;
            this.chValue.Width = 100;
            //
            // btnClose
            //
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(522, 382);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 28);
            this.btnClose.TabIndex = 1;
            //
            // FrmReadParaResult
            //
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(624, 420);
            this.Controls.Add(this.lvResult);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmReadParaResult";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
