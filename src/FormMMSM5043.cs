/*
 * Shows the materials of one heat, picked by the heat number and PONO that the calling screen
 * leaves in mmSource.form_para and form_para2, and lets the user tick some of them, enter a weight
 * in tonnes and confirm. Load queries service mmsm51_inq2 to fill the grid. The confirm button
 * sends the whole grid plus a second block holding the weight to mmsm51_bcp_wt4.
 * mmSource.form_para3 names the operation in the title and in every prompt, so all three shared
 * values must be set before the form loads.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using EF;
using EI;

namespace MM
{
    /// <summary>
    /// 炼钢【方坯部分外卖计量】确认画面：选择炉号中的材料，输入重量，进行计量确认
    /// </summary>
    public class FormMMSM5043 : EFFormBase
    {
        private EFLabelText lt_heat_no = new EFLabelText();
        private EFLabelText lt_pono = new EFLabelText();
        private EFLabel lt_2 = new EFLabel();
        private EFGrid efGrid2 = new EFGrid();
        private EFLabelText lt_wt = new EFLabelText();
        private EFButton b_wt = new EFButton();
        private EFButton efButton2 = new EFButton();

        public FormMMSM5043()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lt_heat_no.EFCname = "炉号：";
            this.lt_heat_no.Name = "lt_heat_no";
            this.lt_heat_no.SetBounds(18, 18, 216, 21);
            this.lt_pono.EFCname = "PONO号：";
            this.lt_pono.Name = "lt_pono";
            this.lt_pono.SetBounds(331, 18, 178, 21);
            this.lt_2.AutoSize = true;
            this.lt_2.ForeColor = Color.Green;
            this.lt_2.Location = new Point(18, 79);
            this.lt_2.Text = "炉号【】对应的材料信息：";
            this.efGrid2.Name = "efGrid2";
            this.efGrid2.SetBounds(14, 107, 913, 425);
            this.lt_wt.EFCname = "重量(吨)：";
            this.lt_wt.Name = "lt_wt";
            this.lt_wt.SetBounds(19, 584, 160, 21);
            this.b_wt.Name = "b_wt";
            this.b_wt.Text = "方坯【部分外卖计量】确认";
            this.b_wt.SetBounds(331, 580, 180, 29);
            this.b_wt.Click += new EventHandler(this.b_wt_Click);
            this.efButton2.Name = "efButton2";
            this.efButton2.Text = "返回";
            this.efButton2.SetBounds(643, 580, 162, 29);
            this.efButton2.Click += new EventHandler(this.efButton2_Click);
            this.ClientSize = new Size(980, 640);
            this.Controls.AddRange(new Control[] { lt_heat_no, lt_pono, lt_2, efGrid2, lt_wt, b_wt, efButton2 });
            this.Name = "FormMMSM5043";
            this.Text = "炼钢【方坯部分外卖计量】确认画面(MMSM5043)";
            this.Load += new EventHandler(this.FormMMSM5043_Load);
        }

        private void FormMMSM5043_Load(object sender, EventArgs e)
        {
            // The two key fields are filled from the shared values and then disabled, so the query
            // and the later confirmation always refer to the heat the caller chose.
            lt_heat_no.EFEnterText = mmSource.form_para;
            lt_pono.EFEnterText = mmSource.form_para2;
            this.Text = "炼钢" + mmSource.form_para3 + "画面(MMSM5043)";
            lt_heat_no.Enabled = false;
            lt_pono.Enabled = false;
            lt_2.Text = "炉号【" + mmSource.form_para + "】对应的材料信息：";

            // One-row request: column 1 pono, column 2 heat_no, column 3 factory_flag, sent as a
            // single space.
            EIInfo inPut = new EIInfo();
            inPut.SetColName(1, "pono");
            inPut.SetColVal(1, 1, mmSource.form_para2);
            inPut.SetColName(2, "heat_no");
            inPut.SetColVal(1, 2, mmSource.form_para);
            inPut.SetColName(3, "factory_flag");
            inPut.SetColVal(1, 3, " ");
            EIInfo outPut = EITuxedo.CallService("mmsm51_inq2", inPut);
            // The grid is filled before the flag is checked, so on failure the message is shown
            // over whatever block the reply carried.
            outPut.GetBlockVal(this.efGrid2);
            if (outPut.sys_info.flag == -1)
            {
                MessageBox.Show(outPut.sys_info.msg, "提示");
                return;
            }
            // Display maps and edit settings are applied only when at least one row came back, so
            // an empty result leaves the grid's columns untouched.
            if (outPut.blk_info[0].Row >= 1)
            {
                this.efGrid2.Cols["mat_status"].DataMap = mmSource.mat_status();
                this.efGrid2.Cols["cross_shp_code"].DataMap = mmSource.cross_shp_code();
                this.efGrid2.Cols["mat_from"].DataMap = mmSource.ym03();
                this.efGrid2.Cols["mat_dest"].DataMap = mmSource.ym03();
                this.efGrid2.AutoSizeCols();
                mmSource.SetColEdit_first(this.efGrid2);
            }
        }

        private void efButton2_Click(object sender, EventArgs e)
        {
            this.Dispose(true);
        }

        private void b_wt_Click(object sender, EventArgs e)
        {
            EIInfo inPut = new EIInfo();
            EIInfo outPut;
            double wt = 0;
            int i = 0;
            int cou = 0;

            // Double.Parse throws on text that is not a number, so the method stops here whenever
            // mmSource.chk_zero returns false.
            if (!mmSource.chk_zero(this.lt_wt, "重量", "1")) return;
            wt = Double.Parse(lt_wt.EFEnterText.Trim());

            // A row counts as chosen only if its check_option cell holds true; null or non-bool
            // cells count as unticked. For example, rows 2 and 5 ticked give cou = 2.
            for (i = 1; i <= this.efGrid2.EFUserRows; i++)
            {
                if (this.efGrid2[i, "check_option"] is bool && (bool)this.efGrid2[i, "check_option"]) cou++;
            }
            if (cou < 1)
            {
                MessageBox.Show("请选择一条材料信息，进行" + mmSource.form_para3 + "操作！", "提示");
                return;
            }
            if (MessageBox.Show("您确实要对炉号【" + lt_heat_no.EFEnterText.Trim() + "】中选择的材料，进行" + mmSource.form_para3 + "操作吗？", "提示", MessageBoxButtons.YesNo) == DialogResult.No) return;

            // Block 1 is the grid as shown, including check_option. Block 2 is added and made
            // current so that wt lands in its own block (row 1, column 1) and leaves the grid data
            // untouched.
            inPut.SetBlockVal(this.efGrid2);
            inPut.AddNewBlock();
            inPut.BlockNow = 2;
            inPut.SetColName(1, "wt");
            inPut.SetColVal(1, 1, wt);

            outPut = EITuxedo.CallService("mmsm51_bcp_wt4", inPut);
            // On failure the form stays open so the user can retry; on success the service message
            // is shown and the form closes.
            if (outPut.sys_info.flag == -1)
            {
                MessageBox.Show(outPut.sys_info.msg, "错误");
                return;
            }
            MessageBox.Show(outPut.sys_info.msg, "提示");
            this.Dispose(true);
        }
    }
}
