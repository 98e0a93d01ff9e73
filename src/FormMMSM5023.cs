/*
 * Queries stock material into a grid, lets the user pick one row, records grinding results for it
 * and submits them. The F2 handler fills the grid through the "mmsm51_xm_inq" service and resets
 * the quantity fields. A grid click checks only the clicked row and loads that material's master
 * data into the disabled fields of the lower group box. The F3 handler requires exactly one
 * checked row, validates the quantities, sends the grid plus a block of result values to
 * "mmsm51_xm", and re-queries on success. Both combo boxes take their values from the "mmep02_inq"
 * code-table service when clicked, and any key press clears them.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using EF;
using EI;


namespace MM
{
    public partial class FormMMSM5023 : EFForm
    {
        public string pono_public = "";
        public int sm_backlog_seq_public = 0;
        public FormMMSM5023()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The date pickers are only read by query_mmsm51 while this box is checked, so disabling
        /// them here matches the fixed full-range dates used otherwise.
        /// </summary>
        private void efCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (efCheckBox1.Checked)
            {
                lt_date.Enabled = true;
                lt_date2.Enabled = true;
            }
            else
            {
                lt_date.Enabled = false;
                lt_date2.Enabled = false;
            }
        }



        /// <summary>
        /// Writes "0" into all eight quantity fields, including the three hidden abnormal-quantity
        /// fields. The F3 handler calls double.Parse on these texts, so after each query it has a
        /// number to parse even for fields the user cannot see.
        /// </summary>
        void clear_lt()
        {
            lt_good_tube_num.EFEnterText = "0";
            lt_good_wt.EFEnterText = "0";
            lt_good_len.EFEnterText = "0";
            lt_abn_num.EFEnterText = "0";
            lt_abn_wt.EFEnterText = "0";
            lt_abn_len.EFEnterText = "0";
            lt_scrap_num.EFEnterText = "0";
            lt_scrap_wt.EFEnterText = "0";
        }

        /// <summary>
        /// 查询库存物料
        /// </summary>
        void query_mmsm51()
        {
            EIInfo rq_tbp = new EIInfo();//入口参数
            EIInfo rs_tbp;//出口参数
            // With the date box unchecked, 19000101 and 99001231 are sent as the bounds so the
            // date condition spans every production date.
            string rq_pono = "";
            string rq_heat_no = "";
            string rq_cjrq = "19000101";
            string rq_cjrq2 = "99001231";
            string rq_mat_no = "";
            string rq_mat_status = "";
            if (efCheckBox1.Checked)
            {
                // Only the yyyyMMdd part is sent, so the 20:00:00 time that Load puts into the
                // pickers does not reach the query.
                rq_cjrq = lt_date.Value.ToString("yyyyMMdd");
                rq_cjrq2 = lt_date2.Value.ToString("yyyyMMdd");
            }
            rq_pono = lt_pono_q.EFEnterText.Trim();
            rq_heat_no = lt_heat_no_q.EFEnterText.Trim();
            rq_mat_no = lt_mat_no_q.EFEnterText.Trim();
            rq_mat_status = cbo_mat_status.Text.Trim();

            // The request is a single row whose nine columns are set by position. in_flag,
            // factory_flag and keyvalue_2 are fixed values rather than user input.
            rq_tbp.SetColName(1, "pono");
            rq_tbp.SetColVal(1, 1, rq_pono);
            rq_tbp.SetColName(2, "heat_no");
            rq_tbp.SetColVal(1, 2, rq_heat_no);
            rq_tbp.SetColName(3, "cjrq");
            rq_tbp.SetColVal(1, 3, rq_cjrq);
            rq_tbp.SetColName(4, "cjrq2");
            rq_tbp.SetColVal(1, 4, rq_cjrq2);
            rq_tbp.SetColName(5, "mat_no");
            rq_tbp.SetColVal(1, 5, rq_mat_no);
            rq_tbp.SetColName(6, "mat_status");
            rq_tbp.SetColVal(1, 6, rq_mat_status);
            rq_tbp.SetColName(7, "in_flag");
            rq_tbp.SetColVal(1, 7, "0");
            rq_tbp.SetColName(8, "factory_flag");
            rq_tbp.SetColVal(1, 8, "3");
            rq_tbp.SetColName(9, "keyvalue_2");
            rq_tbp.SetColVal(1, 9, "0");
            // Clears the earlier subtotal rows before the grid is refilled, so totals from an
            // earlier query do not carry over into the new result.
            efGrid1.Subtotal(C1.Win.C1FlexGrid.AggregateEnum.Clear);
            rs_tbp = EITuxedo.CallService("mmsm51_xm_inq", rq_tbp);
            // The grid is filled from the reply before the error flag is checked.
            rs_tbp.GetBlockVal(efGrid1);
            if (rs_tbp.sys_info.flag == -1)
            {
                MessageBox.Show(rs_tbp.sys_info.msg, "提示");
            }
            else
            {
                // Hiding columns, adding sums and attaching DataMaps run only when at least one
                // row came back. DataMaps make the grid show code descriptions in place of the raw
                // codes stored in the cells.
                if (rs_tbp.blk_info[0].Row >= 1)
                {
                    efGrid1.Cols["check_option"].Visible = false;
                    efGrid1.Cols["rec_creator"].Visible = false;
                    efGrid1.Cols["rec_create_time"].Visible = false;
                    efGrid1.Cols["rec_revisor"].Visible = false;
                    efGrid1.Cols["rec_revise_time"].Visible = false;
                    efGrid1.Cols["archive_flag"].Visible = false;
                    efGrid1.Cols["mat_track_no"].Visible = false;
                    efGrid1.Sum("qty", "mat_theory_wt", "mat_act_wt", "sum_qty", "sum_wt", "enable_plan_num", "enable_plan_wt");
                    efGrid1.Cols["keyvalue_2"].DataMap = mmSource.MM55();
                    efGrid1.Cols["heat_confm_flag"].DataMap = mmSource.heat_confm_flag();
                    efGrid1.Cols["wt_mode"].DataMap = mmSource.wt_mode();
                    efGrid1.Cols["mat_status"].DataMap = mmSource.mat_status();
                    efGrid1.Cols["cross_shp_code"].DataMap = mmSource.cross_shp_code();
                    efGrid1.Cols["surface_decide_code"].DataMap = mmSource.surface_decide_code();
                    efGrid1.Cols["pch_judge_code"].DataMap = mmSource.pch_judge_code();
                    efGrid1.Cols["complex_decide_code"].DataMap = mmSource.complex_decide_code();
                    efGrid1.Cols["hold_flag"].DataMap = mmSource.hold_flag();
                    efGrid1.Cols["old_complex_decide_code"].DataMap = mmSource.complex_decide_code();
                    efGrid1.Cols["product_flag"].DataMap = mmSource.product_flag();
                    efGrid1.Cols["mat_from"].DataMap = mmSource.ym03();
                    efGrid1.Cols["mat_dest"].DataMap = mmSource.ym03();
                    efGrid1.AutoSizeCols();
                    mmSource.SetColEdit_first(efGrid1);
                }
                // Runs on every reply that is not an error, including one with no rows, so the
                // entered quantities are reset after each successful query.
                clear_lt();
            }
        }

        /// <summary>
        /// 查询单个材料号材料的主档信息
        /// </summary>
        /// <param name="mat_no">材料号</param>
        void query_mmsm51_1(string mat_no)
        {
            EIInfo rq_tbp = new EIInfo();//入口参数
            EIInfo rs_tbp;//出口参数

            // Unlike the list query, this request sends in_flag as a single space and filters only
            // by material number and factory_flag "3".
            rq_tbp.SetColName(1, "mat_no");
            rq_tbp.SetColVal(1, 1, mat_no);
            rq_tbp.SetColName(2, "in_flag");
            rq_tbp.SetColVal(1, 2, " ");
            rq_tbp.SetColName(3, "factory_flag");
            rq_tbp.SetColVal(1, 3, "3");

            rs_tbp = EITuxedo.CallService("mmsm51_inq6", rq_tbp);

            if (rs_tbp.sys_info.flag == -1)
            {
                MessageBox.Show(rs_tbp.sys_info.msg, "提示");
            }
            else
            {
                // Only row 1 of the reply is copied. If no row comes back, the eight fields keep
                // whatever they held for the material loaded before.
                if (rs_tbp.blk_info[0].Row >= 1)
                {
                    lt_mat_no.EFEnterText = rs_tbp.GetColVal(1, "mat_no").ToString().Trim();
                    lt_pono.EFEnterText = rs_tbp.GetColVal(1, "pono").ToString().Trim();
                    lt_heat_no.EFEnterText = rs_tbp.GetColVal(1, "heat_no").ToString().Trim();
                    lt_qty.EFEnterText = rs_tbp.GetColVal(1, "qty").ToString().Trim();
                    lt_mat_wt.EFEnterText = rs_tbp.GetColVal(1,"mat_theory_wt").ToString().Trim();
                    lt_mat_len.EFEnterText = rs_tbp.GetColVal(1, "mat_len").ToString().Trim();
                    lt_stock_no.EFEnterText = rs_tbp.GetColVal(1, "stock_no").ToString().Trim();
                    lt_stock_room_no.EFEnterText = rs_tbp.GetColVal(1, "stock_room_no").ToString().Trim();

                }
            }
        
        }

        private void FormMMSM5023_EF_DO_F2(object sender, EF_Args e)
        {
            query_mmsm51();
            // Two rows are subtracted from the grid's row count to report the number of materials.
            // For example, a grid of 2 rows reports 0, and Math.Max keeps the count from going
            // negative when fewer rows exist.
            int row = Math.Max(0, efGrid1.Rows.Count - 2);
            this.EFMsgInfo = "查询获得[" + row.ToString() + "]条物料主档信息";
        }

        private void FormMMSM5023_Load(object sender, EventArgs e)
        {
            // These fields are filled only by query_mmsm51_1, so they are disabled to keep the
            // user from editing them.
            lt_mat_no.Enabled = false;
            lt_pono.Enabled = false;
            lt_heat_no.Enabled = false;
            lt_qty.Enabled = false;
            lt_mat_wt.Enabled = false;
            lt_mat_len.Enabled = false;
            lt_stock_no.Enabled = false;
            lt_stock_room_no.Enabled = false;
            // The surface decision controls are hidden, so F3 sends whatever text they hold, which
            // is empty unless it was set elsewhere.
            lt1.Visible = false;
            lt_surface_decide_remark.Visible = false;
            cbo_surface_decide_code.Visible = false;
            
            // Setting Checked raises efCheckBox1_CheckedChanged, which already enables both
            // pickers. The default range runs from yesterday to today, and only the date part is
            // used in queries.
            efCheckBox1.Checked = true;
            lt_date.Enabled = true;
            lt_date2.Enabled = true;
            lt_date.Text = DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd ") + "20:00:00";
            lt_date2.Text = DateTime.Today.ToString("yyyy-MM-dd ") + "20:00:00";

        }

        private void cbo_mat_status_Click(object sender, EventArgs e)
        {
            EIInfo tbp = new EIInfo();//创建新的参数对象
            EIInfo rs_tbp;//声明一个出口参数
            int row_result = 0;
            tbp.SetColName(1, "code_class");
            tbp.SetColVal(1, "code_class", "MM08");
            rs_tbp = EITuxedo.CallService("mmep02_inq", tbp);

            if (rs_tbp.sys_info.flag < 0)
            {
                MessageBox.Show(rs_tbp.sys_info.msg.ToString(), "代码查询出错");
            }
            else
            {
                // row_result is the reply row the user picks from the dropdown, and -1 means no
                // pick, in which case the combo text is left unchanged.
                row_result = rs_tbp.GetDropDownChoice(EFFunction.EFGetRectangle(this.cbo_mat_status), 10,"code", "code_desc_1_content");//create dropdown
                if (row_result != -1)
                {
                    cbo_mat_status.Text = rs_tbp.GetColVal(row_result, "code");
                }
            }
        }

        private void cbo_mat_status_KeyUp(object sender, KeyEventArgs e)
        {
            // Any key release wipes the text, so the combo can only hold a code picked from the
            // dropdown and not typed text.
            cbo_mat_status.Text = "";
        }

        private void FormMMSM5023_EF_DO_F3(object sender, EF_Args e)
        {
            EIInfo rq_tbp = new EIInfo();//入口参数
            EIInfo rs_tbp;//出口参数
            int row = 0;
            int sel_count = 0;
            string rq_mat_no = "";
            string rq_surface_decide_code = "";
            string rq_surface_decide_remark = "";
            double rq_good_tube_num = 0;
            double rq_good_wt = 0;
            double rq_good_len = 0;
            double rq_abn_num = 0;
            double rq_abn_wt = 0;
            double rq_abn_len = 0;
            double rq_scrap_num = 0;
            double rq_scrap_wt = 0;
            string rq_start_time_real = "";
            string rq_end_time_real = "";
            string rq_remark = "";
            // Both times are sent as yyyyMMddHHmmss strings, with seconds included.
            rq_start_time_real = lt_start_time_real.Value.ToString("yyyyMMddHHmmss");
            rq_end_time_real = lt_end_time_real.Value.ToString("yyyyMMddHHmmss");
            rq_remark = lt_remark.EFEnterText.Trim();

            for (row = 1; row <= efGrid1.EFUserRows; row++)
            {

                // Unset check cells are set to false first, so the bool cast on the next line does
                // not fail on null.
                if (efGrid1[row, "check_option"] == null)
                    efGrid1[row, "check_option"] = false;
                if ((bool)efGrid1[row, "check_option"])
                {
                    sel_count++;
                }
            }
            // Exactly one checked row is required. efGrid1_Click clears all others when a row is
            // clicked, so a count other than one usually means no row was picked yet.
            if (sel_count != 1)
            {
                MessageBox.Show("请选择一条材料信息，进行［修磨实绩收集］的操作！", "提示");
            }
            else
            {
                // Every field goes through mmSource.chk_zero with mode "0". A false result aborts
                // the whole submit without sending anything.
                if (!mmSource.chk_zero(lt_good_tube_num, "合格支数", "0")) return;
                if (!mmSource.chk_zero(lt_good_wt, "合格重量", "0")) return;
                if (!mmSource.chk_zero(lt_good_len, "合格长度", "0")) return;
                if (!mmSource.chk_zero(lt_abn_num, "不合格支数", "0")) return;
                if (!mmSource.chk_zero(lt_abn_wt, "不合格重量", "0")) return;
                if (!mmSource.chk_zero(lt_abn_len, "不合格长度", "0")) return;
                if (!mmSource.chk_zero(lt_scrap_num, "报废支数", "0")) return;
                if (!mmSource.chk_zero(lt_scrap_wt, "报废重量", "0")) return;

                // Weight and length are checked again with mode "1" only for a category whose
                // count is above zero. For example, with 3 good tubes and 0 scrapped, the good
                // weight and good length get the second check but the scrap weight does not.
                if (double.Parse(lt_good_tube_num.EFEnterText.Trim()) > 0)
                {
                    if (!mmSource.chk_zero(lt_good_wt, "合格重量", "1")) return;
                    if (!mmSource.chk_zero(lt_good_len, "合格长度", "1")) return;
                }

                if (double.Parse(lt_abn_num.EFEnterText.Trim()) > 0)
                {
                    if (!mmSource.chk_zero(lt_abn_wt, "不合格重量", "1")) return;
                    if (!mmSource.chk_zero(lt_abn_len, "不合格长度", "1")) return;
                }

                if (double.Parse(lt_scrap_num.EFEnterText.Trim()) > 0)
                {
                    if (!mmSource.chk_zero(lt_scrap_wt, "报废重量", "1")) return;
                }

                // Rejects the entry when both the good count and the scrap count are zero,
                // whatever the abnormal count is. For example, good 0, abnormal 2, scrap 0 is
                // still refused. Focus returns to the good count field and nothing is sent.
                if (double.Parse(lt_scrap_num.EFEnterText.Trim()) == 0 && double.Parse(lt_good_tube_num.EFEnterText.Trim()) == 0)
                {
                    MessageBox.Show("不允许【合格支数】,【报废支数】都为零的情况,请重新输入，当前操作失败！", "提示");
                    lt_good_tube_num.Focus();
                }
                else
                {

                    rq_surface_decide_code = cbo_surface_decide_code.Text.Trim();
                    rq_surface_decide_remark = lt_surface_decide_remark.EFEnterText.Trim();
                    rq_good_tube_num = double.Parse(lt_good_tube_num.EFEnterText);
                    rq_good_wt = double.Parse(lt_good_wt.EFEnterText);
                    rq_good_len = double.Parse(lt_good_len.EFEnterText);
                    rq_abn_num = double.Parse(lt_abn_num.EFEnterText);
                    rq_abn_wt = double.Parse(lt_abn_wt.EFEnterText);
                    rq_abn_len = double.Parse(lt_abn_len.EFEnterText);
                    rq_scrap_num = double.Parse(lt_scrap_num.EFEnterText);
                    rq_scrap_wt = double.Parse(lt_scrap_wt.EFEnterText);

                    // Block 1 carries the whole grid, where the one checked row marks the chosen
                    // material. A second block is then added, and setting BlockNow to 2 makes the
                    // following SetColName and SetColVal calls write into it instead of the grid
                    // block.
                    rq_tbp.SetBlockVal(efGrid1);
                    rq_tbp.AddNewBlock();
                    rq_tbp.BlockNow = 2;


                    // Block 2 is a single row of 13 positional columns holding the surface
                    // decision, the quantities, the times and the remark.
                    rq_tbp.SetColName(1, "surface_decide_code");
                    rq_tbp.SetColVal(1, 1, rq_surface_decide_code);
                    rq_tbp.SetColName(2, "surface_decide_remark");
                    rq_tbp.SetColVal(1, 2, rq_surface_decide_remark);
                    rq_tbp.SetColName(3, "good_tube_num");
                    rq_tbp.SetColVal(1, 3, rq_good_tube_num);
                    rq_tbp.SetColName(4, "good_wt");
                    rq_tbp.SetColVal(1, 4, rq_good_wt);
                    rq_tbp.SetColName(5, "good_len");
                    rq_tbp.SetColVal(1, 5, rq_good_len);
                    rq_tbp.SetColName(6, "abn_num");
                    rq_tbp.SetColVal(1, 6, rq_abn_num);
                    rq_tbp.SetColName(7, "abn_wt");
                    rq_tbp.SetColVal(1, 7, rq_abn_wt);
                    rq_tbp.SetColName(8, "abn_len");
                    rq_tbp.SetColVal(1, 8, rq_abn_len);
                    rq_tbp.SetColName(9, "scrap_num");
                    rq_tbp.SetColVal(1, 9, rq_scrap_num);
                    rq_tbp.SetColName(10, "scrap_wt");
                    rq_tbp.SetColVal(1, 10, rq_scrap_wt);
                    rq_tbp.SetColName(11, "start_time_real");
                    rq_tbp.SetColVal(1, 11, rq_start_time_real);
                    rq_tbp.SetColName(12, "end_time_real");
                    rq_tbp.SetColVal(1, 12, rq_end_time_real);
                    rq_tbp.SetColName(13, "remark");
                    rq_tbp.SetColVal(1, 13, rq_remark);
                    



                    rs_tbp = EITuxedo.CallService("mmsm51_xm", rq_tbp);
                    // The service message goes to the status bar even on success. A successful
                    // submit re-runs the query, which also resets the quantity fields through
                    // clear_lt.
                    this.EFMsgInfo = rs_tbp.sys_info.msg;
                    if (rs_tbp.sys_info.flag == -1)
                    {
                        MessageBox.Show(rs_tbp.sys_info.msg, "提示");
                    }
                    else
                        query_mmsm51();
                    
                }
            }

        }

        private void cbo_surface_decide_code_KeyUp(object sender, KeyEventArgs e)
        {
            // As with the material status combo, typing clears the text so only a dropdown pick
            // can fill it.
            cbo_surface_decide_code.Text = "";
        }

        private void cbo_surface_decide_code_Click(object sender, EventArgs e)
        {
            EIInfo tbp = new EIInfo();//创建新的参数对象
            EIInfo rs_tbp;//声明一个出口参数
            int row_result = 0;
            tbp.SetColName(1, "code_class");
            // Same lookup as cbo_mat_status_Click, but it reads code class MM09 and fills the
            // surface decision combo.
            tbp.SetColVal(1, "code_class", "MM09");
            rs_tbp = EITuxedo.CallService("mmep02_inq", tbp);

            if (rs_tbp.sys_info.flag < 0)
            {
                MessageBox.Show(rs_tbp.sys_info.msg.ToString(), "代码查询出错");
            }
            else
            {
                row_result = rs_tbp.GetDropDownChoice(EFFunction.EFGetRectangle(this.cbo_surface_decide_code), 10, "code", "code_desc_1_content");//create dropdown
                if (row_result != -1)
                {
                    cbo_surface_decide_code.Text = rs_tbp.GetColVal(row_result, "code");
                }
            }
        }

        private void efGrid1_Click(object sender, EventArgs e)
        {
            int row_index;
            int col_index;
            int row;
            string mat_no = "";
            int count = 0;
            row_index = efGrid1.RowSel;
            col_index = efGrid1.ColSel;
            // Every check cell is cleared first, so at most one row stays checked, which is the
            // single selection the F3 handler requires.
            for (row = 1; row <= efGrid1.EFUserRows; row++)
            {
                efGrid1[row, "check_option"] = false;
            }
            // A row is checked and loaded only if it has a material number and its index is not
            // equal to EFUserRows. For example, with EFUserRows at 5, clicking row 5 only clears
            // the checks, and F3 then reports that no material is selected.
            if (efGrid1.EFUserRows >= 1 && efGrid1[row_index, "mat_no"] != null && row_index != efGrid1.EFUserRows)
            {
                efGrid1[row_index, "check_option"] = true;
                mat_no = efGrid1[row_index, "mat_no"].ToString();
                // The lower group box title shows the chosen material number, while query_mmsm51_1
                // fills its disabled fields from the master record.
                efGroupBox2.Text = "材料号[" + mat_no + "]的修磨实绩信息输入区域：";
                query_mmsm51_1(mat_no);
            }
        }

        private void efLabel2_Click(object sender, EventArgs e)
        {

        }
    }
}
