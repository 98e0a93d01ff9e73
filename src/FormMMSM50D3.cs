/*
 * Queries material records through the EI service layer into efGrid1, lets the user pick exactly
 * one row, shows that material's details in the lower input area, and sends the entered good,
 * abnormal and scrap counts, weights and lengths back to a service. F2 runs query_mmsm51, a grid
 * click checks one row and calls query_mmsm51_1 to fill the read-only detail fields, and F3
 * validates the inputs and submits the grid together with the entered values. The check_option
 * column is the state shared between click and submit: the click sets it on one row and F3 counts
 * it. After a successful submit the query runs again, which refreshes the grid and resets the
 * count fields to zero.
 */
using System;
using System.Windows.Forms;
using EF;
using System.Drawing.Drawing2D;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Windows.Forms;
using System.IO.Ports;

namespace MM
{
    public partial class FormMMSM50D3 : EF.EFForm
    {
        public string pono_public = "";
        public int sm_backlog_seq_public = 0;
        public FormMMSM50D3()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Keeps the two date pickers in step with the checkbox; query_mmsm51 reads them only while
        /// it is checked.
        /// </summary>
        private void efCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (efCheckBox1.Checked == true)
            {
                lt_date.Enabled = true;
                lt_date2.Enabled = true;
            }
            else { lt_date.Enabled = false; lt_date2.Enabled = false; }
        }

        /// <summary>
        /// Resets the eight count, weight and length inputs to "0", the hidden abnormal ones
        /// included, so that the double.Parse calls in the F3 handler get a number even when the
        /// user never typed into a field.
        /// </summary>
        private void clear_lt()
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
        /// Builds one request row from the filter fields, calls mmsm51_xm_inq and loads the
        /// returned block straight into efGrid1. With the checkbox off, the range stays 19000101 to
        /// 99001231 so the date filter matches everything; with it on, only the date part of each
        /// picker is sent, as yyyyMMdd, and the time of day is dropped.
        /// </summary>
        private void query_mmsm51()
        {
            EI.EIInfo eiInfo_sm51 = new EI.EIInfo();

            EI.EIInfo eiInfo_sm51_out;
            string pono_v = "";
            string heat_no = "";
            string date1 = "19000101";
            string date2 = "99001231";
            string mat_no_v = "";
            string mat_status_c = "";
            bool b;
            b = !efCheckBox1.Checked;
            if(!b){date1 = lt_date.Value.ToString("yyyyMMdd");
              date2 = lt_date2.Value.ToString("yyyyMMdd");
            }
            pono_v = lt_pono_q.EFEnterText.Trim();
            heat_no = lt_heat_no_q.EFEnterText.Trim();
            mat_no_v = lt_mat_no_q.EFEnterText.Trim();
            mat_status_c = cbo_mat_status.Text.Trim();


            eiInfo_sm51.SetColName(1, "pono");
            eiInfo_sm51.SetColVal(1, 1, pono_v);
            eiInfo_sm51.SetColName(2, "heat_no");
            eiInfo_sm51.SetColVal(1, 2, heat_no);

            eiInfo_sm51.SetColName(3, "cjrq");
            eiInfo_sm51.SetColVal(1, 3, date1);
            eiInfo_sm51.SetColName(4, "cjrq2");
            eiInfo_sm51.SetColVal(1, 4, date2);
            eiInfo_sm51.SetColName(5, "mat_no");
            eiInfo_sm51.SetColVal(1, 5, mat_no_v);
            eiInfo_sm51.SetColName(6, "mat_status");
            eiInfo_sm51.SetColVal(1, 6, mat_status_c);

            // in_flag, factory_flag and keyvalue_2 are fixed on every query and cannot be changed
            // from the screen.
            eiInfo_sm51.SetColName(7, "in_flag");
            eiInfo_sm51.SetColVal(1, 7, "0");

            eiInfo_sm51.SetColName(8, "factory_flag");
            eiInfo_sm51.SetColVal(1, 8, "D");
            eiInfo_sm51.SetColName(9, "keyvalue_2");
            eiInfo_sm51.SetColVal(1, 9, "0");

            // Removes any total rows added by an earlier Sum call before the new result is loaded.
            this.efGrid1.Subtotal(C1.Win.C1FlexGrid.AggregateEnum.Clear);
           
            eiInfo_sm51_out = EI.EITuxedo.CallService("mmsm51_xm_inq", eiInfo_sm51);

            // The result is loaded before the flag is checked, so the grid is replaced even when
            // the service reports failure.
            eiInfo_sm51_out.GetBlockVal(efGrid1);

            b = (eiInfo_sm51_out.sys_info.flag == -1);
            if (b)
            {
                MessageBox.Show(eiInfo_sm51_out.sys_info.msg, "提示");

            }
            else
            {
                // Column setup is skipped when no rows come back.
                if (eiInfo_sm51_out.blk_info[0].Row >= 1)
                {
                    efGrid1.Cols["check_option"].Visible = false;
                    efGrid1.Cols["rec_creator"].Visible = false;
                    efGrid1.Cols["rec_create_time"].Visible = false;
                    efGrid1.Cols["rec_revisor"].Visible = false;
                    efGrid1.Cols["rec_revise_time"].Visible = false;
                    efGrid1.Cols["archive_flag"].Visible = false;
                    efGrid1.Cols["mat_track_no"].Visible = false;
                    
                    efGrid1.Sum("qty", "mat_theory_wt", "mat_act_wt", "sum_qty", "sum_wt",
                                       "enable_plan_num", "enable_plan_wt");

                   

                    // Each DataMap makes the grid display descriptions for stored codes;
                    // old_complex_decide_code shares the complex_decide_code map, and mat_from and
                    // mat_dest share the ym03 map.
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
                    //设置编辑属性
                    mmSource.SetColEdit_first(efGrid1);

                }
                // Runs after every successful query, including an empty one, so the count fields
                // go back to zero after each F2 and after each successful F3.
                clear_lt();
            }
        }

        /// <summary>
        /// Fills the read-only detail fields from the first row that mmsm51_inq6 returns for one
        /// material number; in_flag here is a single space, unlike "0" in the grid query. When no
        /// row comes back, or the call fails, the fields keep the previously shown material's
        /// values.
        /// </summary>
        private void query_mmsm51_1(string mat_no)
        {
            EI.EIInfo eiInfo_sm51 = new EI.EIInfo();
            eiInfo_sm51.SetColName(1, "mat_no");
            eiInfo_sm51.SetColVal(1, 1, mat_no);

            eiInfo_sm51.SetColName(2, "in_flag");
            eiInfo_sm51.SetColVal(1, 2, " ");

            eiInfo_sm51.SetColName(3, "factory_flag");
            eiInfo_sm51.SetColVal(1, 3, "D");

            EI.EIInfo eiInfo_sm51_out;
            eiInfo_sm51_out = EI.EITuxedo.CallService("mmsm51_inq6", eiInfo_sm51);

            bool b;
            b = (eiInfo_sm51_out.sys_info.flag == -1);
            if (b)
            {
                MessageBox.Show(eiInfo_sm51_out.sys_info.msg, "提示");
                return;
            }

             if (eiInfo_sm51_out.blk_info[0].Row >= 1)
                {
                    lt_mat_no.EFEnterText = eiInfo_sm51_out.GetColVal(1, "mat_no").ToString().Trim();
                    lt_pono.EFEnterText = eiInfo_sm51_out.GetColVal(1, "pono").ToString().Trim();
                    lt_heat_no.EFEnterText = eiInfo_sm51_out.GetColVal(1, "heat_no").ToString().Trim();
                    lt_qty.EFEnterText = eiInfo_sm51_out.GetColVal(1, "qty").ToString().Trim();
                    lt_mat_wt.EFEnterText = eiInfo_sm51_out.GetColVal(1, "mat_theory_wt").ToString().Trim();
                    lt_mat_len.EFEnterText = eiInfo_sm51_out.GetColVal(1, "mat_len").ToString().Trim();
                    lt_stock_no.EFEnterText = eiInfo_sm51_out.GetColVal(1, "stock_no").ToString().Trim();
                    lt_stock_room_no.EFEnterText = eiInfo_sm51_out.GetColVal(1, "stock_room_no").ToString().Trim();
                }
            

        }

        

        private void FormMMSM50D3_EF_DO_F2(object sender, EF_Args e)
        {
            query_mmsm51();
            int b;
            // Two rows are subtracted from the grid's row count and the result is floored at zero,
            // so a grid of 7 rows reports 5 and a grid of 2 or fewer reports 0.
            b = Math.Max(0, efGrid1.Rows.Count - 2);
            EFMsgInfo = "查询获得[" + b.ToString() + "]条物料主档信息";
        }

        /// <summary>
        /// The detail fields are disabled because they are filled from the grid selection. The
        /// surface-decide controls are hidden, yet F3 still reads cbo_surface_decide_code and
        /// lt_surface_decide_remark, so it sends whatever they hold, normally empty text.
        /// </summary>
        private void FormMMSM50D3_Load(object sender, EventArgs e)
        {
            lt_mat_no.Enabled = false;
            lt_pono.Enabled = false;
            lt_heat_no.Enabled = false;
            lt_qty.Enabled = false;
            lt_mat_wt.Enabled = false;
            lt_mat_len.Enabled = false;
            lt_stock_no.Enabled = false;
            lt_stock_room_no.Enabled = false;
            lt1.Visible = false;
            lt_surface_decide_remark.Visible = false;
            cbo_surface_decide_code.Visible = false;
            // Checking the box raises CheckedChanged, which enables the pickers; the next two
            // lines enable them directly as well.
            efCheckBox1.Checked = true;
            lt_date.Enabled = true;
            lt_date2.Enabled = true;
            // The default range runs from yesterday to today. The 20:00:00 part is not shown by
            // the yyyy-MM-dd format and is not sent, because query_mmsm51 formats the value as
            // yyyyMMdd.
            lt_date.Text = System.DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd ") + "20:00:00";
            lt_date2.Text = System.DateTime.Today.ToString("yyyy-MM-dd ") + "20:00:00";
        }

        /// <summary>
        /// Fetches the MM08 code list through mmep02_inq on every click and shows it as a
        /// drop-down. GetDropDownChoice returns the picked row or -1; only that row's code is
        /// written into the box, and cancelling leaves the box unchanged.
        /// </summary>
        private void cbo_mat_status_Click(object sender, EventArgs e)
        {
            EI.EIInfo eiInfo_mm08 = new EI.EIInfo();

            EI.EIInfo eiInfo_mm08_out;
            int v_list;
            eiInfo_mm08.SetColName(1, "code_class");
            eiInfo_mm08.SetColVal(1, "code_class", "MM08");
            eiInfo_mm08_out = EI.EITuxedo.CallService("mmep02_inq", eiInfo_mm08);
            if (eiInfo_mm08_out.sys_info.flag < 0)
            {
                MessageBox.Show(eiInfo_mm08_out.sys_info.msg.ToString(), "代码查询出错");
            }
            else
            {
                v_list = eiInfo_mm08_out.GetDropDownChoice(EFFunction.EFGetRectangle(cbo_mat_status), 10, "code", "code_desc_1_content");
                if (v_list != -1)
                    cbo_mat_status.Text = eiInfo_mm08_out.GetColVal(v_list, "code");
            }
        }

        /// <summary>
        /// Every key release empties the box, so the status filter can only be set from the
        /// drop-down or left blank.
        /// </summary>
        private void cbo_mat_status_KeyUp(object sender, KeyEventArgs e)
        {
            cbo_mat_status.Text = "";
        }

        private void FormMMSM50D3_EF_DO_F3(object sender, EF_Args e)
        {
            EI.EIInfo eiInfo_sm51 = new EI.EIInfo();
            EI.EIInfo eiInfo_sm51_out;
            int i = 0;
            int ii = 0;

            string surface_decide_code = "";
            string surface_decide_remark = "";
            double good_tube_num = 0;
            double good_wt = 0;
            double good_len = 0;
            double abn_num = 0;
            double abn_wt = 0;
            double abn_len = 0;
            double scrap_num = 0;
            double scrap_wt = 0;
             string start_time_real = "";
            string end_time_real = "";
            string remark = "";
           



            start_time_real = lt_start_time_real.Value.ToString("yyyyMMddHHmmss");
            end_time_real = lt_end_time_real.Value.ToString("yyyyMMddHHmmss");
            remark = lt_remark.EFEnterText.Trim();
           


            // Counts the checked rows. A null check_option is first set to false, because unboxing
            // null to bool would throw.
            for (i = 1; i <= efGrid1.EFUserRows; i++)
            {
                if (efGrid1[i, "check_option"] == null) { efGrid1[i, "check_option"] = false; }
                if ((bool)efGrid1[i, "check_option"] == true)
                {
                    ii++;
                }
            }
            // Exactly one checked row is required: none, or two and more, stops the submit.
            if (ii != 1)
            {
                MessageBox.Show("请选择一条材料信息，进行［修磨实绩收集］的操作！", "提示");
                return;
            }

           

          
           
            // Every field must pass chk_zero in mode "0" before the stricter mode "1" checks
            // below; any failure returns and nothing is sent.
            if (mmSource.chk_zero(lt_good_tube_num, "合格支数", "0") == false)
                return;
                if (mmSource.chk_zero(lt_good_wt, "合格重量", "0") == false)
                return;
                if (mmSource.chk_zero(lt_good_len, "合格长度", "0") == false)
                return;
                if (mmSource.chk_zero(lt_abn_num, "不合格支数", "0") == false)
              return;
                if (mmSource.chk_zero(lt_abn_wt, "不合格重量", "0") == false)
                return;
                if (mmSource.chk_zero(lt_abn_len, "不合格长度", "0") == false)
                return;
                if (mmSource.chk_zero(lt_scrap_num, "报废支数", "0") == false)
                return;
                if (mmSource.chk_zero(lt_scrap_wt, "报废重量", "0") == false)
                return;

                // The mode "1" checks apply only when the matching count is positive. For example,
                // a good count of 3 requires the good weight and good length to pass; for scrap,
                // only the weight is checked.
                if (double.Parse(lt_good_tube_num.EFEnterText.Trim()) > 0)
                {
                    if (mmSource.chk_zero(lt_good_wt, "合格重量", "1") == false)
                        return;
                    if (mmSource.chk_zero(lt_good_len, "合格长度", "1") == false)
                        return;
                }

                if (double.Parse(lt_abn_num.EFEnterText.Trim()) > 0)
                {
                    if (mmSource.chk_zero(lt_abn_wt, "不合格重量", "1") == false)
                        return;
                    if (mmSource.chk_zero(lt_abn_len, "不合格长度", "1") == false)
                        return;
                }
                if (double.Parse(lt_scrap_num.EFEnterText.Trim()) > 0)
                {
                    if (mmSource.chk_zero(lt_scrap_wt, "报废重量", "1") == false)
                        return;
                }

                // At least one of the good and scrap counts must be nonzero; the abnormal count
                // does not help, so good 0, scrap 0 and abnormal 2 is still rejected.
                if (double.Parse(lt_scrap_num.EFEnterText.Trim()) == 0 && double.Parse(lt_good_tube_num.EFEnterText.Trim()) == 0)
                {
                    MessageBox.Show("不允许【合格支数】,【报废支数】都为零的情况,请重新输入，当前操作失败！", "提示");
                    lt_good_tube_num.Focus();
                    return;
                }

            surface_decide_code = cbo_surface_decide_code.Text.Trim();
            surface_decide_remark= lt_surface_decide_remark.EFEnterText.Trim();
            good_tube_num = double.Parse(lt_good_tube_num.EFEnterText);
            good_wt = double.Parse(lt_good_wt.EFEnterText);
            good_len = double.Parse(lt_good_len.EFEnterText);
            abn_num = double.Parse(lt_abn_num.EFEnterText);
            abn_wt = double.Parse(lt_abn_wt.EFEnterText);
            abn_len = double.Parse(lt_abn_len.EFEnterText);
            scrap_num = double.Parse(lt_scrap_num.EFEnterText);
            scrap_wt = double.Parse(lt_scrap_wt.EFEnterText);
          
            
            
            
            // The request has two blocks. Block 1 is the whole grid, check_option flags included,
            // so the selected row is marked only by that flag. Setting BlockNow to 2 sends the
            // following SetColName and SetColVal calls into a second block, which holds one row of
            // 13 entered values.
            eiInfo_sm51.SetBlockVal(efGrid1);
            eiInfo_sm51.AddNewBlock();
            eiInfo_sm51.BlockNow = 2;
            eiInfo_sm51.SetColName(1, "surface_decide_code");
            eiInfo_sm51.SetColVal(1, 1, surface_decide_code);
            eiInfo_sm51.SetColName(2, "surface_decide_remark");
            eiInfo_sm51.SetColVal(1, 2, surface_decide_remark);
            eiInfo_sm51.SetColName(3, "good_tube_num");
            eiInfo_sm51.SetColVal(1, 3, good_tube_num);
            eiInfo_sm51.SetColName(4, "good_wt");
            eiInfo_sm51.SetColVal(1, 4, good_wt);
            eiInfo_sm51.SetColName(5, "good_len");
            eiInfo_sm51.SetColVal(1, 5, good_len);
            eiInfo_sm51.SetColName(6, "abn_num");
            eiInfo_sm51.SetColVal(1, 6, abn_num);
            eiInfo_sm51.SetColName(7, "abn_wt");
            eiInfo_sm51.SetColVal(1, 7, abn_wt);
            eiInfo_sm51.SetColName(8, "abn_len");
            eiInfo_sm51.SetColVal(1, 8, abn_len);
            eiInfo_sm51.SetColName(9, "scrap_num");
            eiInfo_sm51.SetColVal(1, 9, scrap_num);
            eiInfo_sm51.SetColName(10, "scrap_wt");
            eiInfo_sm51.SetColVal(1, 10, scrap_wt);

            eiInfo_sm51.SetColName(11, "start_time_real");
            eiInfo_sm51.SetColVal(1, 11, start_time_real);
            eiInfo_sm51.SetColName(12, "end_time_real");
            eiInfo_sm51.SetColVal(1, 12, end_time_real);
            eiInfo_sm51.SetColName(13, "remark");
            eiInfo_sm51.SetColVal(1, 13, remark);

            
          
            eiInfo_sm51_out = EI.EITuxedo.CallService("mmsm51_xm", eiInfo_sm51);
            // The service message goes to the status bar whether or not the call failed; a failure
            // also shows it in a message box.
            EFMsgInfo = eiInfo_sm51_out.sys_info.msg;

            bool b;
            b = (eiInfo_sm51_out.sys_info.flag == -1);
            if (b)
            {
                MessageBox.Show(eiInfo_sm51_out.sys_info.msg, "提示");

            }
            else
            {
                // Refreshes the grid and, through clear_lt, zeroes the counts; the detail fields
                // and the group box caption keep the last material.
                query_mmsm51();
            }
        }

        /// <summary>
        /// Like the material-status box: a key release empties it, so a code can only come from the
        /// drop-down.
        /// </summary>
        private void cbo_surface_decide_code_KeyUp(object sender, KeyEventArgs e)
        {
            cbo_surface_decide_code.Text = "";
        }

        /// <summary>
        /// Same flow as cbo_mat_status_Click, but it loads the MM09 code list.
        /// </summary>
        private void cbo_surface_decide_code_Click(object sender, EventArgs e)
        {
            EI.EIInfo eiInfo_mm09 = new EI.EIInfo();

            EI.EIInfo eiInfo_mm09_out;
            int v_list;
            eiInfo_mm09.SetColName(1, "code_class");
            eiInfo_mm09.SetColVal(1, "code_class", "MM09");
            eiInfo_mm09_out = EI.EITuxedo.CallService("mmep02_inq", eiInfo_mm09);
            if (eiInfo_mm09_out.sys_info.flag < 0)
            {
                MessageBox.Show(eiInfo_mm09_out.sys_info.msg.ToString(), "代码查询出错");
            }
            else
            {
                v_list = eiInfo_mm09_out.GetDropDownChoice(EFFunction.EFGetRectangle(cbo_surface_decide_code), 10, "code", "code_desc_1_content");
                if (v_list != -1)
                    cbo_surface_decide_code.Text = eiInfo_mm09_out.GetColVal(v_list, "code");
            }
        }

        /// <summary>
        /// Unchecks every row first, so at most one row is ever checked. The clicked row is
        /// selected only when it has a mat_no and is not the row numbered EFUserRows; with 5 user
        /// rows, clicking row 5 leaves all rows unchecked and the detail area unchanged.
        /// </summary>
        private void efGrid1_Click(object sender, EventArgs e)
        {
            int row = 0, col = 0, i;
            string mat_no = "";

            row = efGrid1.RowSel;
            col = efGrid1.ColSel;
            for (i = 1; i <= efGrid1.EFUserRows; i++)
            {
                efGrid1[i, "check_option"] = false;
            }
            if (efGrid1.EFUserRows >= 1 && efGrid1[row, "mat_no"] != null)
            {
                
                if (row != efGrid1.EFUserRows)
                {
                    efGrid1[row, "check_option"] = true;
                    mat_no = efGrid1[row, "mat_no"].ToString();
                    // The caption shows the chosen material number before its details are loaded.
                    efGroupBox2.Text = "材料号[" + mat_no + "]的修磨实绩信息输入区域：";

                    query_mmsm51_1(mat_no);
                   
                }
            }
        }

        private void efLabel2_Click(object sender, EventArgs e)
        {

        }
    }
}
