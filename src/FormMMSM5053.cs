/*
 * Shows a Crystal report for the window from 20:00 the day before the picked date to 20:00 on that
 * date. On load and on each date change, a sample of that window is appended to the green hint
 * label. The appended text is kept in the str field so it can be cut off before the next one is
 * added. F2 builds a one-row query from the date and the hidden furnace, crew and shift boxes,
 * then calls the mmsm5053_inq service. When the service flag is 0, the result goes through
 * MMSM5053.xml into a DataSet bound to the viewer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using EF;
using EI;

namespace MM
{
    public partial class FormMMSM5053 : EF.EFForm
    {
        public FormMMSM5053()
        {
            InitializeComponent();
        }

        #region 自定义函数
        /// <summary>
        /// 设置界面控件的可访问性（比如功能按钮区PF4、PF5、PF6、add、del按钮等）
        /// </summary>
        public void SetControlAccessibility()
        {
        }

        /// <summary>
        /// 初始化窗体控件
        /// </summary>
        public void InitControl()
        {

        }

        /// <summary>
        /// 验证界面数据
        /// </summary>
        /// <returns></returns>
        public bool ValidateInputData(bool bSilent)
        {
            bool bRet = true;
            string sError = String.Empty;

            // When a check fails and bSilent is false, the error is shown in a dialog and then,
            // with line breaks turned into spaces, in the status message.
            if (!bRet && !bSilent)
            {
                MessageBox.Show(this, sError, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                sError = sError.Replace("\r\n", " ");  //避免信息行分行
                EFMsgInfo = "数据未通过验证:" + sError;
            }
            return bRet;
        }

        /// <summary>
        /// 为了能够使用统一的方法进行多行显示处理，将EIInfo中的列名和需要显示到的明细区中的列的绑定关系设置到blkDest中
        /// </summary>
        /// <param name="blkDest">包含绑定关系的Block</param>
        public void SetBlockColName(EIInfo blkDest)
        {
        }

        /// <summary>
        /// 将EIInfo中的某行数据显示到明细区中的某行中(不提供默认实现代码)
        /// </summary>
        /// <param name="blkDest">包含绑定关系的Block</param>
        /// <param name="iRowIndex">需要显示的行号</param>
        public void SetBlockData(EIInfo blkDest, int iRowIndex)
        {

        }

        /// <summary>
        /// 将明细中选中的行数据取出给blkSrc，取时从0行开始取;取几行由blkSrc的实际行数控制，但是列的个数和顺序与界面的绑定相同
        /// </summary>
        /// <param name="blkSrc">用于获取明细中选中行数据的Block</param>
        public void GetBlockData(EIInfo blkSrc)
        {
           
        }
        #endregion

        private void FormMMSM5053_Load(object sender, EventArgs e)
        {
            this.InitControl();
            //加入本功能提示信息
            str = "\n\r如:" + lt_date.Value.AddDays(-1).ToString("yyyy-MM-dd") + " 20:00:00至" + lt_date.Value.ToString("yyyy-MM-dd") + " 20:00:00";
            // The label's designer text is kept, and str records exactly what was appended so
            // lt_date_ValueChanged can remove it later.
            efLabel1.Text += str;
        }

        private void FormMMSM5053_EF_DO_F2(object sender, EF_Args e)
        {
            try
            {
                EIInfo qi = new EIInfo();
                // col starts at 1, so the five names fill columns 1 to 5 of block 1 in this order.
                int col = 1;
                qi.SetColName(1, col++, "date_from");
                qi.SetColName(1, col++, "date_to");
                qi.SetColName(1, col++, "flag");
                qi.SetColName(1, col++, "grp_no");
                qi.SetColName(1, col++, "shift_no");
                int rd = 1;
                // Both bounds are yyyyMMdd plus 200000 (20:00:00 as HHmmss), from the day before
                // the picked date to the picked date itself.
                qi.SetColVal(1, 1, "date_from", (lt_date.Value.AddDays(-1).ToString("yyyyMMdd")) + "200000");
                qi.SetColVal(1, 1, "date_to", lt_date.Value.ToString("yyyyMMdd") + "200000");
                // flag is the first character of the furnace choice, so "2#炉" sends "2" and a
                // blank choice sends an empty string.
                if (cbo_no.Text.ToString().Length != 0)
                    qi.SetColVal(1, 1, "flag", cbo_no.Text.ToString().Substring(0, 1));
                else
                    qi.SetColVal(1, 1, "flag", string.Empty);
                // Crew names map to codes 甲→2, 乙→3, 丙→4, 丁→1; any other text sends an empty value.
                if (efComboBox1.Text.ToString().Trim().Equals("甲"))
                    qi.SetColVal(1, rd, "grp_no", "2");
                else if (efComboBox1.Text.ToString().Trim().Equals("乙"))
                    qi.SetColVal(1, rd, "grp_no", "3");
                else if (efComboBox1.Text.ToString().Trim().Equals("丙"))
                    qi.SetColVal(1, rd, "grp_no", "4");
                else if (efComboBox1.Text.ToString().Trim().Equals("丁"))
                    qi.SetColVal(1, rd, "grp_no", "1");
                else
                    qi.SetColVal(1, rd, "grp_no", string.Empty);
                // Shift names map to codes 夜→1, 早→2, 中→3; any other text, including blank, sends
                // an empty value.
                if (efComboBox2.Text.ToString().Trim().Equals("夜"))
                    qi.SetColVal(1, rd, "shift_no", "1");
                else if (efComboBox2.Text.ToString().Trim().Equals("早"))
                    qi.SetColVal(1, rd, "shift_no", "2");
                else if (efComboBox2.Text.ToString().Trim().Equals("中"))
                    qi.SetColVal(1, rd, "shift_no", "3");
                else
                    qi.SetColVal(1, rd, "shift_no", string.Empty);
                this.Cursor = Cursors.WaitCursor;
                base.EFMsgInfo = "查询中ing......";
                EIInfo info = EITuxedo.CallService("mmsm5053_inq", qi);
                if (info.GetSys().flag == 0)
                {
                    System.Data.DataSet myDS = new System.Data.DataSet();
                    // ReadXml is given the full path under the current directory, while
                    // WriteXmlFile is given only the bare file name.
                    string filePath = System.Environment.CurrentDirectory + "\\MMSM5053.xml";
                    info.WriteXmlFile("a", "TMMSM74", "", 1, "MMSM5053.xml");
                    myDS.ReadXml(filePath);
                    MMSM5053 cp = new MMSM5053();
                    cp.SetDataSource(myDS);
                    crystalReportViewer1.ReportSource = cp;
                }
                this.Cursor = Cursors.Arrow;
                // The service message is shown whether or not the report was bound.
                base.EFMsgInfo = info.GetSys().msg;
            }
            catch (Exception ex)
            {
                // Any exception shows only a dialog; the cursor and the status text are left as
                // they were.
                MessageBox.Show(this, ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
            }
        }

        private void lt_date_ValueChanged(object sender, EventArgs e)
        {
            // Cuts str's length off the end of the label so the old sample is removed before the
            // new one is added; without this, samples would pile up.
            efLabel1.Text = efLabel1.Text.Remove(efLabel1.Text.Length - str.Length);//先清除再加入信息
            str = "\n\r如:" + lt_date.Value.AddDays(-1).ToString("yyyy-MM-dd") + " 20:00:00至" + lt_date.Value.ToString("yyyy-MM-dd") + " 20:00:00";
            efLabel1.Text += str;
        }
    }
}
