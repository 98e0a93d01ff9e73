#region 程序说明
/*******************************************************************
 * 描述： 三炼钢报验请求画面
 * 程序编码：FormMMSM5058.cs
 *******************************************************************/
#endregion
using System;
using System.Windows.Forms;
using EF;
using EI;
using C1.Win.C1FlexGrid;

namespace MM
{
    public partial class FormMMSM5058 : EFForm
    {
        public string pono_public = "";
        public int sm_backlog_seq_public = 0;

        public FormMMSM5058()
        {
            InitializeComponent();
        }
        #region 事件定义
        #region 查询条件CheckBox事件
        /// <summary>
        /// 查询条件CheckBox事件：是否以生产日期查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void efCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Only the Enabled state of the two pickers changes here; query_mmsm51_heat_no reads
            // efCheckBox1.Checked itself, so whether the date range is applied depends on the box
            // and not on whether the pickers are enabled.
            if (this.efCheckBox1.Checked)
            {
                this.lt_date.Enabled = true;
                this.lt_date2.Enabled = true;
            }
            else
            {
                this.lt_date.Enabled = false;
                this.lt_date2.Enabled = false;
            }

        }
        #endregion

        #region 子程序mmsm51_inq2→页面二efGrid2
        /// <summary>
        /// Fills the lower grid efGrid2 with the material detail rows for one pono and heat number.
        /// It sends a single row holding pono, heat_no and factory_flag "3" to the service
        /// mmsm51_inq2. It is called from efGrid1_Click with the clicked row's values.
        /// </summary>
        private void query_mmsm51(string pono, string heat_no)
        {
            EIInfo EI_Send1 = new EIInfo();
            EI_Send1.SetColName(1, "pono");
            EI_Send1.SetColVal(1, 1, pono);
            EI_Send1.SetColName(2, "heat_no");
            EI_Send1.SetColVal(1, 2, heat_no);
            EI_Send1.SetColName(3, "factory_flag");
            EI_Send1.SetColVal(1, 3, "3");

            // Removes subtotal rows left by an earlier call before reloading, so the Sum rows
            // added below do not pile up across clicks.
            this.efGrid2.Subtotal(AggregateEnum.Clear);
            EIInfo EI_Rtn1 = EITuxedo.CallService("mmsm51_inq2", EI_Send1);
            // The returned block is loaded into the grid before the error flag is checked, so on
            // failure the grid shows whatever block came back and the message box follows.
            EI_Rtn1.GetBlockVal(this.efGrid2);
            if (EI_Rtn1.sys_info.flag == -1)
            {
                MessageBox.Show(EI_Rtn1.sys_info.msg, "提示");
                return;
            }
            // Column hiding, time formatting, totals and code maps are applied only when at least
            // one row came back; with zero rows the grid keeps the setup from the previous call.
            if (EI_Rtn1.blk_info[0].Row >= 1)
            {
                this.efGrid2.Cols["check_option"].Visible = false;
                this.efGrid2.Cols["rec_creator"].Visible = false;
                this.efGrid2.Cols["rec_create_time"].Visible = false;
                this.efGrid2.Cols["rec_revisor"].Visible = false;
                this.efGrid2.Cols["rec_revise_time"].Visible = false;
                this.efGrid2.Cols["archive_flag"].Visible = false;
                mmSource.grid_time(this.efGrid2, "prod_time");
                mmSource.grid_time(this.efGrid2, "complex_decide_time");
                mmSource.grid_time(this.efGrid2, "surface_decide_time");
                mmSource.grid_time(this.efGrid2, "pch_judge_time");
                mmSource.grid_time(this.efGrid2, "cost_time");
                mmSource.grid_time(this.efGrid2, "heat_confm_time");
                mmSource.grid_time(this.efGrid2, "heat_fin_time");
                mmSource.grid_time(this.efGrid2, "old_complex_decide_time");
                // Adds a total row for the listed quantity and weight columns; the Subtotal clear
                // at the top of the method removes it on the next call.
                this.efGrid2.Sum("qty", "mat_theory_wt", "mat_act_wt", "sum_qty", "sum_wt", "enable_plan_num", "enable_plan_wt");
                // DataMaps show each stored code as its description. mat_from and mat_dest share
                // the ym03 map, and old_complex_decide_code reuses the complex_decide_code map.
                this.efGrid2.Cols["keyvalue_2"].DataMap = mmSource.MM55();
                this.efGrid2.Cols["heat_confm_flag"].DataMap = mmSource.heat_confm_flag();
                this.efGrid2.Cols["wt_mode"].DataMap = mmSource.wt_mode();
                this.efGrid2.Cols["mat_status"].DataMap = mmSource.mat_status();
                this.efGrid2.Cols["cross_shp_code"].DataMap = mmSource.cross_shp_code();
                this.efGrid2.Cols["surface_decide_code"].DataMap = mmSource.surface_decide_code();
                this.efGrid2.Cols["pch_judge_code"].DataMap = mmSource.pch_judge_code();
                this.efGrid2.Cols["complex_decide_code"].DataMap = mmSource.complex_decide_code();
                this.efGrid2.Cols["hold_flag"].DataMap = mmSource.hold_flag();
                this.efGrid2.Cols["old_complex_decide_code"].DataMap = mmSource.complex_decide_code();
                this.efGrid2.Cols["product_flag"].DataMap = mmSource.product_flag();
                this.efGrid2.Cols["mat_from"].DataMap = mmSource.ym03();
                this.efGrid2.Cols["mat_dest"].DataMap = mmSource.ym03();

                this.efGrid2.AutoSizeCols();

                this.efGrid2.AllowEditing = false;
            }
        }
        #endregion

        #region 子程序mmsm51_inq_by→页面一efGrid1
        /// <summary>
        /// Runs the upper-grid query from the filter fields and sends the seven values as row 1 to
        /// mmsm51_inq_by, with factory_flag fixed to "3". When the date box is unchecked, the range
        /// stays 19000101 to 99001231, so the date filter is in effect open.
        /// </summary>
        private void query_mmsm51_heat_no()
        {
            EIInfo EI_Send1 = new EIInfo();
            string c1 = "";
            string c2 = "";
            string c3 = "19000101";
            string c4 = "99001231";
            string c_5 = "";
            string c_6 = "";
            if (this.efCheckBox1.Checked)
            {
                // Only the calendar day is kept in yyyyMMdd form, so the 20:00 time set at load
                // time is never sent.
                c3 = this.lt_date.Value.ToString("yyyyMMdd");
                c4 = this.lt_date2.Value.ToString("yyyyMMdd");
            }
            c1 = this.lt_pono_q.EFEnterText.Trim();
            c2 = this.lt_heat_no_q.EFEnterText.Trim();
            c_5 = this.lt_mat_no_q.EFEnterText.Trim();
            // The status text is either a code picked through cbo_mat_status_Click or empty,
            // because any key press clears it.
            c_6 = this.cbo_mat_status.Text.Trim();
            EI_Send1.SetColName(1, "pono");
            EI_Send1.SetColVal(1, 1, c1);
            EI_Send1.SetColName(2, "heat_no");
            EI_Send1.SetColVal(1, 2, c2);
            EI_Send1.SetColName(3, "cjrq");
            EI_Send1.SetColVal(1, 3, c3);
            EI_Send1.SetColName(4, "cjrq2");
            EI_Send1.SetColVal(1, 4, c4);
            EI_Send1.SetColName(5, "mat_no");
            EI_Send1.SetColVal(1, 5, c_5);
            EI_Send1.SetColName(6, "mat_status");
            EI_Send1.SetColVal(1, 6, c_6);
            EI_Send1.SetColName(7, "factory_flag");
            EI_Send1.SetColVal(1, 7, "3");
            
            EIInfo EI_Rtn1 = EITuxedo.CallService("mmsm51_inq_by", EI_Send1);
            EI_Rtn1.GetBlockVal(this.efGrid1, true);
            if (EI_Rtn1.sys_info.flag == -1)
            {
                MessageBox.Show(EI_Rtn1.sys_info.msg, "提示");
                return;
            }
            // Code maps and column sizing are applied only when rows exist; the call to
            // mmSource.SetColEdit_first follows them.
            if (EI_Rtn1.blk_info[0].Row >= 1)
            {
                this.efGrid1.Cols["surface_decide_code"].DataMap = mmSource.surface_decide_code();
                this.efGrid1.Cols["pch_judge_code"].DataMap = mmSource.pch_judge_code();
                this.efGrid1.Cols["complex_decide_code"].DataMap = mmSource.complex_decide_code();
                this.efGrid1.Cols["heat_confm_flag"].DataMap = mmSource.heat_confm_flag();
                this.efGrid1.AutoSizeCols();
                mmSource.SetColEdit_first(this.efGrid1);
            }
            // Cuts efGrid2 down to its header row, so detail from an earlier click is cleared on
            // every re-query, including the refresh after F3.
            this.efGrid2.Rows.Count = 1;
        }
        #endregion

        #region 查询按钮事件FormMMSM5058_EF_DO_F2
        /// <summary>
        /// F2 query button. The count subtracts the header row; for example, 6 grid rows give 5
        /// heat numbers. The message is set even when the service returned an error, and then it
        /// counts whatever rows the grid holds.
        /// </summary>
        private void FormMMSM5058_EF_DO_F2(object sender, EF_Args e)
        {
            query_mmsm51_heat_no();
            int row = this.efGrid1.Rows.Count - 1;
            this.EFMsgInfo = "查询获得[" + row.ToString() + "]条不同的炉号信息";
        }
        #endregion
        #region 页面加载FormMMSM5058_Load
        /// <summary>
        /// Checking the box here also fires efCheckBox1_CheckedChanged. The default range runs from
        /// yesterday 20:00 to today 20:00, but the query keeps only the dates.
        /// </summary>
        private void FormMMSM5058_Load(object sender, EventArgs e)
        {
            this.efCheckBox1.Checked = true;
            this.lt_date.Enabled = true;
            this.lt_date2.Enabled = true;
            this.lt_date.Text = DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd ") + "20:00:00";
            this.lt_date2.Text = DateTime.Today.ToString("yyyy-MM-dd ") + "20:00:00";
        }
        #endregion
        #region 材料状态下拉窗
        /// <summary>
        /// Every click calls mmep02_inq for code class MM08 and shows a drop-down choice of code
        /// and code_desc_1_content. An index of -1 means nothing was chosen, and the current text
        /// is left unchanged.
        /// </summary>
        private void cbo_mat_status_Click(object sender, EventArgs e)
        {
            EIInfo par_EI = new EIInfo();
            par_EI.SetColName(1, "code_class");
            par_EI.SetColVal(1, "code_class", "MM08");
            EIInfo ei = EITuxedo.CallService("mmep02_inq", par_EI);
            if (ei.sys_info.flag < 0)
            {
                MessageBox.Show(ei.sys_info.msg.ToString(), "代码查询出错");
                return;
            }
            EIInfo EI_2 = ei;
            int index = EI_2.GetDropDownChoice(EFFunction.EFGetRectangle(this.cbo_mat_status), 10, "code", "code_desc_1_content");
            if (index != -1)
            {
                this.cbo_mat_status.Text = ei.GetColVal(index, "code");
            }
        }
        #endregion
        #region 材料状态下拉窗按键事件
        /// <summary>
        /// Any key release empties the box, so a status can only be entered through the click
        /// drop-down, and typing clears it.
        /// </summary>
        private void cbo_mat_status_KeyUp(object sender, KeyEventArgs e)
        {
            this.cbo_mat_status.Text = "";
        }
        #endregion
        #region 报验请求
        /// <summary>
        /// 报验请求：呼叫服务mmsm51_by
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormMMSM5058_EF_DO_F3(object sender, EF_Args e)
        {
            EIInfo EI_Send1 = new EIInfo();
            // 判断是否选择了查询结果
            int i = 0;
            int i_temp = 0;
            string pono = "", heat_no = "", mat_confm_type = "";
            // Counts the checked rows among user rows 1 to EFUserRows; row 0 is the header. A null
            // check_option is set to false first, so the bool cast that follows does not fail on
            // unboxing null.
            for (i = 1; i <= this.efGrid1.EFUserRows; i++)
            {
                if (this.efGrid1[i, "check_option"] == null)
                {
                    this.efGrid1[i, "check_option"] = false;
                }
                if ((bool)this.efGrid1[i, "check_option"])
                {
                    i_temp = i_temp + 1;
                }
            }
            // At least one heat row must be ticked, or the request is refused with a message and
            // no service call.
            if (i_temp < 1)
            {
                MessageBox.Show("请至少选择一条［炉号］信息，进行［报验请求］操作！", "提示");
                return;
            }
            // The whole efGrid1 block is sent, with every row and its check_option value, not just
            // the checked rows.
            EI_Send1.SetBlockVal(this.efGrid1);
            EIInfo EI_Rtn1 = EITuxedo.CallService("mmsm51_by", EI_Send1);
            // The status line takes the service message before the flag is checked, so it is shown
            // on both success and failure.
            EFMsgInfo = EI_Rtn1.sys_info.msg;
            if (EI_Rtn1.sys_info.flag == -1)
            {
                MessageBox.Show(EI_Rtn1.sys_info.msg, "提示");
                return;
            }
            // Re-runs the upper query with the current filter, which also empties efGrid2.
            query_mmsm51_heat_no();
        }
        #endregion
        #region GRID1事件
        /// <summary>
        /// Uses the selected row. The check for a non-null pono skips the header and empty rows
        /// before the label is updated and the detail grid is loaded.
        /// </summary>
        private void efGrid1_Click(object sender, EventArgs e)
        {
            int rol, col;
            string heat_no = "";
            int i;
            string temp_str = "";

            rol = this.efGrid1.RowSel;
            col = this.efGrid1.ColSel;
            i = rol;
            if (this.efGrid1.EFUserRows >= 1 && this.efGrid1[rol, "pono"] != null)
            {
                pono_public = this.efGrid1[rol, "pono"].ToString();
                heat_no = this.efGrid1[rol, "heat_no"].ToString();
                this.lt_2.Text = "炉号【" + heat_no + "】对应的材料信息：";
                query_mmsm51(pono_public, heat_no);
            }
        }
        #endregion
        #endregion

        #region 备用主子程序调用按钮事件
        private void FormMMSM5058_EF_DO_F4(object sender, EF_Args e)
        {

        }
        #endregion


    }
}
