/*
 * Lets a user look up furnace production records, pick one, then edit it or add related records
 * through backend services. Pressing F2 fills efGrid1 through mmsm71_query. Clicking a row of
 * efGrid1 stores its pono and sequence in pono_public and sm_backlog_seq_public and loads the
 * detail fields and the sub-grids. The add and delete buttons then read that shared state. Every
 * server call builds an EIInfo with named columns in row 1 and sends it with EITuxedo.CallService.
 * Most calls treat sys_info.flag == -1 as a failure and show sys_info.msg. The two add handlers
 * stop with a message while pono_public is empty.
 */
using System;
using C1.Win.C1FlexGrid;
using System.Windows.Forms;
using EF;
using EI;

namespace MM
{
    public partial class FormMMSM5U01 : EFForm
    {
        /// <summary>
        /// Loads the rows for one pono and sequence from mmsm66_inq into grid_zy. row_num tells the
        /// two callers apart. efGrid1_Click passes the clicked row, so a value above 0 also resets
        /// the entry fields to starting values. The add and delete handlers pass 0, so after they
        /// refresh the grid, the values the user typed stay in place.
        /// </summary>
        private void query_mmsm66(string pono, int sm_backlog_seq, EFGrid grid_zy, int row_num)
        {
            EIInfo inBlock_1;
            EIInfo outBlock_1;
            // Never reassigned here, so it only serves to reset the weight box to "0" in the
            // row_num branch below.
            string mat_theory_wt = "0";

            inBlock_1 = new EIInfo();

            // Columns are numbered from 1, and every value goes into row 1. The pono and sequence
            // pair is the key the service looks up.
            inBlock_1.SetColName(1, "pono");
            inBlock_1.SetColVal(1, 1, pono);
            inBlock_1.SetColName(2, "sm_backlog_seq");
            inBlock_1.SetColVal(1, 2, sm_backlog_seq);

            outBlock_1 = EITuxedo.CallService("mmsm66_inq", inBlock_1);

            if (outBlock_1.sys_info.flag == -1)
            {
                MessageBox.Show(outBlock_1.sys_info.msg, "提示");
            }
            else
            {
                // The grid is filled before the row count is checked. Only the column layout below
                // depends on there being a result.
                outBlock_1.GetBlockVal(grid_zy, true);

                // blk_info[0].Row is the row count of the first returned block. With 0 rows the
                // columns are not hidden or resized.
                if (outBlock_1.blk_info[0].Row >= 1)
                {
                    grid_zy.Cols["rec_creator"].Visible = false;
                    grid_zy.Cols["rec_create_time"].Visible = false;
                    grid_zy.Cols["rec_revisor"].Visible = false;
                    grid_zy.Cols["rec_revise_time"].Visible = false;
                    grid_zy.Cols["archive_flag"].Visible = false;

                    mmSource.SetColEdit_first(grid_zy);
                    grid_zy.AutoSizeCols();
                }
                  
                // Starting values for a new entry: quantity 1, shape "H", thickness 999, width 0,
                // fixed length 10, and the weight from mat_theory_wt.
                if (row_num > 0)
                {
                    lt_mat_theory_wt.EFEnterText = mat_theory_wt;
                    lt_qty.EFEnterText = "1";
                    cbo_cross_shp_code.Text = "H";

                    lt_mat_thick.EFEnterText = "999"; 
                    lt_mat_width.EFEnterText = "0";
                    lt_fix_len.EFEnterText = "10";
                }

            }
        }

        /// <summary>
        /// Adds one record through mmsm66u_ins, built from the entry fields and the selected pono,
        /// and then reloads efGrid8. The steps run in this order: field checks, heat number suffix,
        /// parsing, business checks, insert, refresh.
        /// </summary>
        private void efButton3_Click(object sender, EventArgs e)
        {
            EIInfo inBlock_1;
            EIInfo outBlock_1;
            string heat_no = "";

            double fix_len = 0;
            double mat_theory_wt = 0;
            long qty = 0;
            string cross_shp_code = "";
            string hot_send_flag = "";
            string fix_flag = "1";
            string remark = "";
            double mat_thick = 0;
            double mat_width = 0;

            // ====================== 简单的前端输入框判空 ================================
            if (!mmSource.chk_cbBox(cbo_cross_shp_code, "截面形状代码")) { return; }
            // The combos are checked first, then the numeric boxes. Each chk_zero call passes its
            // own third argument, for example "0" for width and "1" for thickness. The first check
            // that fails ends the handler.
            if (!mmSource.chk_cbBox(cbo_hot_send_flag, "热送标记")) { return; }
            if (!mmSource.chk_cbBox(cbo_fix_flag, "定尺标记")) { return; }
            if (!mmSource.chk_zero(lt_mat_thick, "材料厚度", "1")) { return; }
            if (!mmSource.chk_zero(lt_mat_width, "材料宽度", "0")) { return; }
            if (!mmSource.chk_zero(lt_fix_len, "定尺", "1")) { return; }
            if (!mmSource.chk_zero(lt_qty, "支数", "1")) { return; }
            if (!mmSource.chk_zero(lt_mat_theory_wt, "重量", "1")) { return; }

            // Builds the suffix from cbo_heat_no. An empty combo gives "XX", and a value such as
            // "A" gives "AX". lt_heat_no3 is then appended to lt_heat_no2 (set from the clicked
            // row) to form heat_no. For example, "H123" becomes "H123AX".
            if (cbo_heat_no.Text.Trim() == "")
            {
                lt_heat_no3.EFEnterText = "XX";
            }
            else
            {
                lt_heat_no3.EFEnterText = cbo_heat_no.Text.Trim() + "X";
            }
            // ============================================================= 赋值 =========================================
            mat_thick = Double.Parse(lt_mat_thick.EFEnterText.Trim());
            // Double.Parse and Int64.Parse throw FormatException on text that is not a number.
            // These parses run before the hot-send and selection checks below, so such text ends
            // the handler before either message appears.
            mat_width = Double.Parse(lt_mat_width.EFEnterText.Trim());
            fix_len = Double.Parse(lt_fix_len.EFEnterText.Trim());
            mat_theory_wt = Double.Parse(lt_mat_theory_wt.EFEnterText.Trim());
            qty = Int64.Parse(lt_qty.EFEnterText.Trim());
            cross_shp_code = cbo_cross_shp_code.Text.Trim(); //选择
            hot_send_flag = cbo_hot_send_flag.Text.Trim(); //选择
            fix_flag = cbo_fix_flag.Text.Trim(); //选择
            remark = efLabelText4.EFEnterText.ToString().Trim();
            heat_no = lt_heat_no2.EFEnterText.Trim() + lt_heat_no3.EFEnterText.Trim();

            // Only hot_send_flag "C" is accepted; the message says only cold delivery exists. The
            // selection check comes second, so an empty pono_public is reported only when the flag
            // is already "C".
            if (hot_send_flag.Trim() != "C")
            {
                MessageBox.Show("三炼钢目前只存在【 冷送 】流程，请重新选择【热送标记】，当前操作失败！", "提示");
            }
            else  if (pono_public.Trim() == "")
            {
                MessageBox.Show("请先选择相关的【 炉次 】信息，再进行实绩新增操作，当前操作失败！", "提示");
            }
            else
            {
                // ============================================================= 进行插入 ==========================================
                inBlock_1 = new EIInfo();

                // Sends 12 columns in row 1. pono and sm_backlog_seq come from the row last
                // clicked in efGrid1, not from the entry fields.
                inBlock_1.SetColName(1, "pono");
                inBlock_1.SetColVal(1, 1, pono_public);
                inBlock_1.SetColName(2, "sm_backlog_seq");
                inBlock_1.SetColVal(1, 2, sm_backlog_seq_public);
                inBlock_1.SetColName(3, "fix_len");
                inBlock_1.SetColVal(1, 3, fix_len);
                inBlock_1.SetColName(4, "mat_theory_wt");
                inBlock_1.SetColVal(1, 4, mat_theory_wt);
                inBlock_1.SetColName(5, "qty");
                inBlock_1.SetColVal(1, 5, qty);
                inBlock_1.SetColName(6, "cross_shp_code");
                inBlock_1.SetColVal(1, 6, cross_shp_code);
                inBlock_1.SetColName(7, "hot_send_flag");
                inBlock_1.SetColVal(1, 7, hot_send_flag);
                inBlock_1.SetColName(8, "remark");
                inBlock_1.SetColVal(1, 8, remark);
                inBlock_1.SetColName(9, "heat_no");
                inBlock_1.SetColVal(1, 9, heat_no);
                inBlock_1.SetColName(10, "fix_flag");
                inBlock_1.SetColVal(1, 10, fix_flag);
                inBlock_1.SetColName(11, "mat_thick");
                inBlock_1.SetColVal(1, 11, mat_thick);
                inBlock_1.SetColName(12, "mat_width");
                inBlock_1.SetColVal(1, 12, mat_width);

                outBlock_1 = EITuxedo.CallService("mmsm66u_ins", inBlock_1);

                // The service message goes to the status bar whether or not the insert succeeded.
                // A failure also opens a dialog.
                this.EFMsgInfo = outBlock_1.sys_info.msg;

                if (outBlock_1.sys_info.flag == -1)
                {
                    MessageBox.Show(outBlock_1.sys_info.msg, "提示");
                }

                // Refreshes after both success and failure. row_num 0 keeps the entry fields
                // unchanged so a similar record can be added again.
                query_mmsm66(pono_public, sm_backlog_seq_public, efGrid8, 0);            
            }
        }

        /// <summary>
        /// Deletes through del_xx on efGrid8, then reloads it with the shared pono and sequence. It
        /// does not check pono_public first.
        /// </summary>
        private void efButton1_Click(object sender, EventArgs e)//删除
        {
            del_xx(efGrid8);
            query_mmsm66(pono_public, sm_backlog_seq_public, efGrid8, 0);            
        }
        //========================================================查询电炉实绩明细信息=============
        private void query_mmsm71_1(string pono, int sm_backlog_seq)
        {
            // Copies the first result row of mmsm71_inq2 into the detail controls. An empty result
            // clears them with clear_xx, and an error leaves them unchanged. lt_pono and
            // lt_sm_backlog_seq filled here are the keys that the F4 update sends back.
            EIInfo inBlock_1;
            EIInfo outBlock_1;

            string date_1 = "";
            string date_2 = "";

            string grp_no_2 = "";
            string shift_no_2 = "";

            string tap_start_time = "";
            string tap_end_time = "";

            inBlock_1 = new EIInfo();

            inBlock_1.SetColName(1, "pono");
            inBlock_1.SetColVal(1, 1, pono);
            inBlock_1.SetColName(2, "sm_backlog_seq");
            inBlock_1.SetColVal(1, 2, sm_backlog_seq);

            outBlock_1 = EITuxedo.CallService("mmsm71_inq2", inBlock_1);

            if (outBlock_1.sys_info.flag == -1)
            {
                MessageBox.Show(outBlock_1.sys_info.msg, "提示");
            }
            else
            {
                if (outBlock_1.blk_info[0].Row >= 1)
                {
                    lt_pono.EFEnterText = outBlock_1.GetColVal(1, "pono").ToString().Trim();
                    lt_heat_no.EFEnterText = outBlock_1.GetColVal(1, "heat_no").ToString().Trim();
                    lt_sm_backlog_seq.EFEnterText = outBlock_1.GetColVal(1, "sm_backlog_seq").ToString().Trim();
                    lt_sm_backlog_code.EFEnterText = outBlock_1.GetColVal(1, "sm_backlog_code").ToString().Trim();
                    lt_station_no.EFEnterText = outBlock_1.GetColVal(1, "station_no").ToString().Trim();
                    lt_sgst_no.EFEnterText = outBlock_1.GetColVal(1, "sgst_no").ToString().Trim();
                    lt_sg_std.EFEnterText = outBlock_1.GetColVal(1, "sg_std").ToString().Trim();
                    lt_sg_sign.EFEnterText = outBlock_1.GetColVal(1, "sg_sign").ToString().Trim();

                    // Start and end times are passed through mmSource.to_Date with no length
                    // check. The tap times below are checked first.
                    date_1 = outBlock_1.GetColVal(1, "start_time_real").ToString().Trim();
                    date_2 = outBlock_1.GetColVal(1, "end_time_real").ToString().Trim();

                    lt_start_time_real.EFEnterText = mmSource.to_Date(date_1);
                    lt_end_time_real.EFEnterText = mmSource.to_Date(date_2);

                    // Group and shift codes are passed through get_grp_no and get_shift_no before
                    // display. The raw end codes are held in grp_no_2 and shift_no_2 first.
                    lt_start_grp_no.EFEnterText = mmSource.get_grp_no(outBlock_1.GetColVal(1, "start_grp_no").ToString().Trim());
                    lt_start_shift_no.EFEnterText = mmSource.get_shift_no(outBlock_1.GetColVal(1, "start_shift_no").ToString().Trim());
                    grp_no_2 = outBlock_1.GetColVal(1, "end_grp_no").ToString().Trim();
                    lt_end_grp_no.EFEnterText = mmSource.get_grp_no(grp_no_2);
                    shift_no_2 = outBlock_1.GetColVal(1, "end_shift_no").ToString().Trim();
                    lt_end_shift_no.EFEnterText = mmSource.get_shift_no(shift_no_2);
                    lt_act_work_t.EFEnterText = outBlock_1.GetColVal(1, "act_work_t").ToString().Trim();
                    lt_smelt_cycle.EFEnterText = outBlock_1.GetColVal(1, "smelt_cycle").ToString().Trim();
                    cbo_tap_mode.Text = outBlock_1.GetColVal(1, "tap_mode").ToString().Trim();
                    lt_out_steel_wt.EFEnterText = outBlock_1.GetColVal(1, "out_steel_wt").ToString().Trim();
                    lt_out_steel_temp.EFEnterText = outBlock_1.GetColVal(1, "out_steel_temp").ToString().Trim();
                    lt_steel_time.EFEnterText = outBlock_1.GetColVal(1, "steel_time").ToString().Trim();
                    cbo_remark_weather.Text = outBlock_1.GetColVal(1, "remark_weather").ToString().Trim();
                    tap_start_time = outBlock_1.GetColVal(1, "tap_start_time").ToString().Trim();
                    tap_end_time = outBlock_1.GetColVal(1, "tap_end_time").ToString().Trim();
                    // Only a 14-character value, the yyyyMMddHHmmss form that F4 writes, is shown.
                    // Any other length leaves the control holding whatever it showed before.
                    if (tap_start_time.Length == 14) lt_tap_start_time.Text = mmSource.to_Date(tap_start_time);
                    if (tap_end_time.Length == 14) lt_tap_end_time.Text = mmSource.to_Date(tap_end_time);
                    cbo_ladle_no2.Text = outBlock_1.GetColVal(1, "ladle_no").ToString().Trim();
                    lt_ladle_life.EFEnterText = outBlock_1.GetColVal(1, "ladle_life").ToString().Trim();
                    lt_furnace_age.EFEnterText = outBlock_1.GetColVal(1, "furnace_age").ToString().Trim();
                    lt_furnace_cover_age.EFEnterText = outBlock_1.GetColVal(1, "furnace_cover_age").ToString().Trim();
                    lt_power_time.EFEnterText = outBlock_1.GetColVal(1, "power_time").ToString().Trim();
                }
                else
                {
                    clear_xx();
                }
            }

        }

        //=========================================================查询电炉实绩=================================
        private void query_mmsm71()
        {
            // Lists records matching the pono and heat number query boxes through mmsm71_inq4. The
            // result fills efGrid1, which becomes the read-only list the user clicks to select a
            // record.
            EIInfo inBlock_1;
            EIInfo outBlock_1;
            string pono = "";
            string heat_no = "";

            pono = lt_pono_query.EFEnterText.Trim();
            heat_no = lt_heat_no_query.EFEnterText.Trim();

            inBlock_1 = new EIInfo();

            inBlock_1.SetColName(1, "pono");
            inBlock_1.SetColVal(1, 1, pono);
            inBlock_1.SetColName(2, "heat_no"); //炉次号             
            inBlock_1.SetColVal(1, 2, heat_no);        

            outBlock_1 = EITuxedo.CallService("mmsm71_inq4", inBlock_1);

            // The grid is filled before the error flag is checked.
            outBlock_1.GetBlockVal(efGrid1, true);

            if (outBlock_1.sys_info.flag == -1)
            {
                MessageBox.Show(outBlock_1.sys_info.msg, "提示");
            }
            else
            {
                if (outBlock_1.blk_info[0].Row >= 1)
                {
                    // check_option is hidden but still used: efGrid1_Click sets it to mark the
                    // selected row.
                    efGrid1.Cols["check_option"].Visible = false; //隐藏列
                    efGrid1.Cols["rec_creator"].Visible = false;
                    efGrid1.Cols["rec_create_time"].Visible = false;
                    efGrid1.Cols["rec_revisor"].Visible = false;
                    efGrid1.Cols["rec_revise_time"].Visible = false;
                    efGrid1.Cols["tap_mode"].Visible = false;
                    efGrid1.Cols["act_use_power_n_1"].Visible = false;
                    efGrid1.Cols["o2_sum_comsume"].Visible = false;
                    efGrid1.Cols["n_sum_comsume"].Visible = false;
                    efGrid1.Cols["ar_sum_comsume"].Visible = false;
                    efGrid1.Cols["c_sum_comsume"].Visible = false;
                    efGrid1.Cols["factory_code"].Visible = false;
                    efGrid1.Cols["area_id"].Visible = false;
                    efGrid1.Cols["steel_time"].Visible = false;
                    efGrid1.Cols["tap_end_time"].Visible = false;
                    efGrid1.Cols["tap_start_time"].Visible = false;

                    // A C1FlexGrid DataMap shows each stored code as the text from the map that
                    // mmSource returns. The grid cells keep the raw codes.
                    efGrid1.Cols["archive_flag"].Caption = "生产实绩状态";
                    efGrid1.Cols["archive_flag"].DataMap = mmSource.archive_flag();

                    efGrid1.Cols["furnace_age"].Caption = "炉衬龄";
                    efGrid1.Cols["tap_start_time"].Caption = "出钢时刻";
                    efGrid1.Cols["act_work_t"].Caption = "冶炼周期";
                    efGrid1.Cols["smelt_cycle"].Caption = "冶炼时间";
                    efGrid1.Cols["start_grp_no"].DataMap = mmSource.grp_no();
                    efGrid1.Cols["end_grp_no"].DataMap = mmSource.grp_no();
                    efGrid1.Cols["start_shift_no"].DataMap = mmSource.shift_no();
                    efGrid1.Cols["end_shift_no"].DataMap = mmSource.shift_no();

                    // Applies mmSource.grid_time to each of the three time columns.
                    mmSource.grid_time(efGrid1, "start_time_real");
                    mmSource.grid_time(efGrid1, "end_time_real");
                    mmSource.grid_time(efGrid1, "tap_start_time");

                    efGrid1.AutoSizeCols();
                    // Read-only, so the grid is only used for selection.
                    efGrid1.AllowEditing = false;
                }
                // Runs after every successful query, even when rows were found, so detail fields
                // from an earlier selection are emptied.
                clear_xx();
            }
        }

        /// <summary>
        /// Fetches the codes of class MM63 from mmep02_inq and shows them as a drop-down at the
        /// combo's position, with code and description columns. GetDropDownChoice returns the
        /// chosen row, or -1, in which case the text is left as it was.
        /// </summary>
        private void cbo_heat_no_Click(object sender, EventArgs e)
        {
            EIInfo inBlock_1; //查询
            EIInfo outBlock_1;
            int i = 0;

            inBlock_1 = new EIInfo();
            inBlock_1.SetColName(1, "code_class"); //代码分类 
            inBlock_1.SetColVal(1, "code_class", "MM63");
            outBlock_1 = EITuxedo.CallService("mmep02_inq", inBlock_1);

            // Unlike the other calls, any negative flag counts as an error here.
            if (outBlock_1.sys_info.flag < 0)
            {
                MessageBox.Show(outBlock_1.sys_info.msg.ToString(), "代码查询出错");

            }
            else
            {
                i = outBlock_1.GetDropDownChoice(EFFunction.EFGetRectangle(cbo_heat_no), 10, new object[] { "code", "code_desc_1_content" });
                if (i != -1)
                    cbo_heat_no.Text = outBlock_1.GetColVal(i, "code");
            }
        }

        private void cbo_heat_no_KeyUp(object sender, KeyEventArgs e)
        {
            // Any key release empties the combo, so its value can only come from the drop-down in
            // cbo_heat_no_Click.
            cbo_heat_no.Text = "";
        }

        void FormMMSM5U01_EF_DO_F2(object sender, EF_Args e)
        {
            query_mmsm71();

            // Subtracts one for the header row. For example, Rows.Count 6 gives 5 records.
            int data = efGrid1.Rows.Count - 1;
            this.EFMsgInfo = "查询获得[" + data.ToString() + "]条电炉生产实绩信息";
        }

        /// <summary>
        /// Marks the clicked row, stores its key in the shared fields and then loads every detail
        /// view for it. Rows 1 to EFUserRows are unchecked first, so at most one row stays checked.
        /// </summary>
        private void efGrid1_Click(object sender, EventArgs e)
        {
            int rowsel;
            string heat_no = "";

            rowsel = efGrid1.RowSel;

            for (int i = 1; i <= efGrid1.EFUserRows; i++)
            {
                efGrid1[i, "check_option"] = false;
            }

            // Nothing changes unless there is a user row and the clicked row's pono cell is not
            // null. In that case the shared key, the caption and every detail view keep their
            // previous values.
            if (efGrid1.EFUserRows >= 1 && efGrid1[rowsel, "pono"] != null)
            {
                efGrid1[rowsel, "check_option"] = true;
                pono_public = efGrid1[rowsel, "pono"].ToString();
                // Int32.Parse throws if the cell text is not a whole number, and then none of the
                // detail views load.
                sm_backlog_seq_public = Int32.Parse(efGrid1[rowsel, "sm_backlog_seq"].ToString());
                heat_no = efGrid1[rowsel, "heat_no"].ToString();
                lt_heat_no2.EFEnterText = heat_no;

                efGroupBox2.Text = "PONO[" + pono_public + "]电炉生产实绩信息：";

                query_mmsm71_1(pono_public, sm_backlog_seq_public);
                // The codes "103" and "105" match the material lists loaded in FormMMSM5U01_Load
                // for lt_mat_name and lt_mat_name2. b_add_1_Click refreshes only the "103" grid.
                query_mmsm60(pono_public, sm_backlog_seq_public, "103", efGrid2);
                query_mmsm60(pono_public, sm_backlog_seq_public, "105", efGrid3);
                query_mmsm61(pono_public, sm_backlog_seq_public, efGrid4);
                query_mmsm62(pono_public, sm_backlog_seq_public, efGrid5);
                query_mmsm67(pono_public, sm_backlog_seq_public, efGrid6);
                query_qmts35(heat_no);
                // Runs last and passes rowsel, so a click resets the efGrid8 entry fields to their
                // starting values.
                query_mmsm66(pono_public, sm_backlog_seq_public, efGrid8, rowsel);
               
            }

        }
        
        private void FormMMSM5U01_EF_DO_F3(object sender, EF_Args e)
        {

        }

        //修改电炉实绩函数
        private void FormMMSM5U01_EF_DO_F4(object sender, EF_Args e)
        {
            // Sends the edited detail fields to mmsm71_update. The key is taken from lt_pono and
            // lt_sm_backlog_seq, which query_mmsm71_1 filled. Most values go out as the boxes' raw
            // text, while tap_mode is always sent as "0", not the cbo_tap_mode value. The handler
            // confirms with the user before calling the service and does not reload efGrid1
            // afterwards.
            EIInfo inBlock_1;
            EIInfo outBlock_1;
            string tap_start_time = "";
            string tap_end_time = "";

            if (lt_pono.EFEnterText.Trim() == "")
            {
                System.Windows.Forms.MessageBox.Show("请先选择相关的【 炉次 】信息，再进行【实绩收集】操作，当前操作失败！", "提示");
            }
            else
            {        
                // These pickers are hidden in Load, so their values are whatever query_mmsm71_1
                // last set, or the picker's own starting value. Formatted as yyyyMMddHHmmss, each
                // is 14 characters.
                tap_start_time = ((DateTimePicker)lt_tap_start_time).Value.ToString("yyyyMMddHHmmss");
                tap_end_time = ((DateTimePicker)lt_tap_end_time).Value.ToString("yyyyMMddHHmmss");


                // The checks run in order, and the first failure ends the handler before the
                // confirmation dialog.
                if (!mmSource.chk_cbBox(cbo_remark_weather, "天气情况")) { return; }

                if (!mmSource.chk_zero(lt_smelt_cycle, "冶炼周期", "0")) { return; }
                if (!mmSource.chk_zero(lt_out_steel_wt, "出钢量", "1")) { return; }
                if (!mmSource.chk_zero(lt_out_steel_temp, "出钢温度", "1")) { return; }
                if (!mmSource.chk_zero(lt_steel_time, "出钢时间", "0")) { return; }
                if (!mmSource.chk_zero(lt_ladle_life, "包龄", "0")) { return; }
                if (!mmSource.chk_zero(lt_furnace_age, "炉衬龄", "1")) { return; }
                if (!mmSource.chk_zero(lt_furnace_cover_age, "炉盖龄", "1")) { return; }
                if (!mmSource.chk_zero(lt_power_time, "通电时间", "1")) { return; }

                // Answering No returns before any service call, so nothing is sent.
                MessageBoxButtons messButton = MessageBoxButtons.YesNo;
                DialogResult dr = System.Windows.Forms.MessageBox.Show("您确实要修改记录吗？", "提示", messButton);

                if (dr == DialogResult.No)
                    return;

                inBlock_1 = new EIInfo();

                inBlock_1.SetColName(1, "pono");
                inBlock_1.SetColVal(1, 1, lt_pono.EFEnterText);
                inBlock_1.SetColName(2, "sm_backlog_seq");
                inBlock_1.SetColVal(1, 2, lt_sm_backlog_seq.EFEnterText);
                inBlock_1.SetColName(3, "smelt_cycle");
                inBlock_1.SetColVal(1, 3, lt_smelt_cycle.EFEnterText);
                inBlock_1.SetColName(4, "tap_mode");
                inBlock_1.SetColVal(1, 4, "0");
                inBlock_1.SetColName(5, "out_steel_wt");
                inBlock_1.SetColVal(1, 5, lt_out_steel_wt.EFEnterText);
                inBlock_1.SetColName(6, "out_steel_temp");
                inBlock_1.SetColVal(1, 6, lt_out_steel_temp.EFEnterText);
                inBlock_1.SetColName(7, "steel_time");
                inBlock_1.SetColVal(1, 7, lt_steel_time.EFEnterText);
                inBlock_1.SetColName(8, "remark_weather");
                inBlock_1.SetColVal(1, 8, cbo_remark_weather.Text.Trim());
                inBlock_1.SetColName(9, "ladle_no");
                inBlock_1.SetColVal(1, 9, cbo_ladle_no2.Text);
                inBlock_1.SetColName(10, "ladle_life");
                inBlock_1.SetColVal(1, 10, lt_ladle_life.EFEnterText);
                inBlock_1.SetColName(11, "furnace_age");
                inBlock_1.SetColVal(1, 11, lt_furnace_age.EFEnterText);
                inBlock_1.SetColName(12, "furnace_cover_age");
                inBlock_1.SetColVal(1, 12, lt_furnace_cover_age.EFEnterText);
                inBlock_1.SetColName(13, "power_time");
                inBlock_1.SetColVal(1, 13, lt_power_time.EFEnterText);
                inBlock_1.SetColName(14, "tap_start_time");
                inBlock_1.SetColVal(1, 14, tap_start_time);
                inBlock_1.SetColName(15, "tap_end_time");
                inBlock_1.SetColVal(1, 15, tap_end_time);

                outBlock_1 = EITuxedo.CallService("mmsm71_upd", inBlock_1);

                // The status bar gets the service message after both success and failure. efGrid1
                // keeps its old values until F2 is pressed again.
                this.EFMsgInfo = outBlock_1.sys_info.msg;

                if (outBlock_1.sys_info.flag == -1)
                {
                    MessageBox.Show(outBlock_1.sys_info.msg, "提示");
                }
            }
        }
    
        private void FormMMSM5U01_EF_DO_F5(object sender, EF_Args e)
        {
  
        }

        private void efButton2_Click(object sender, EventArgs e)
        {
            e_time.SelectedIndex = 0;
            MessageBox.Show("0", "aaa");
            e_time.SelectedIndex = 1;
            MessageBox.Show("1", "aaa");
            e_time.SelectedIndex = 2;
            MessageBox.Show("2", "aaa");
            e_time.SelectedIndex = 3;
            MessageBox.Show("3", "aaa");
        }

        private void cbo_cross_shp_code_Click(object sender, EventArgs e)
        {
  
        }

        private void cbo_cross_shp_code_KeyUp(object sender, KeyEventArgs e)
        {
            cbo_cross_shp_code.Text = "H";
        }

        private void lt_mat_name_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Sets the form's starting state. Both checkboxes are checked and their linked inputs
        /// enabled. The tap-time pickers and the actual-value boxes are hidden, and the header
        /// fields filled by query_mmsm71_1 are made read-only. The material and event combos are
        /// filled from their queries.
        /// </summary>
        private void FormMMSM5U01_Load(object sender, EventArgs e)
        {
            chb_1.Checked = true;
            lt_meas_temp_time.Enabled = true;
            lt_temp.Enabled = true;
            chb_2.Checked = true;
            lt_mat_sample_time.Enabled = true;

            lt_tap_start_time.Visible = false;
            lt_tap_end_time.Visible = false;
            lt_tap_start_time2.Visible = false;
            lt_tap_end_time2.Visible = false;
            lt_o_actual.Visible = false;
            lt_h_actual.Visible = false;
            lt_n_actual.Visible = false;
            lt_c_actual.Visible = false;

            // These boxes hold the record key and other values that come from the server. F4 reads
            // lt_pono and lt_sm_backlog_seq as the key, so they are not editable.
            lt_pono.Enabled = false;
            lt_heat_no.Enabled = false;
            lt_sm_backlog_seq.Enabled = false;
            lt_sm_backlog_code.Enabled = false;
            lt_station_no.Enabled = false;
            lt_sgst_no.Enabled = false;
            lt_sg_std.Enabled = false;
            lt_sg_sign.Enabled = false;
            lt_start_time_real.Enabled = false;
            lt_end_time_real.Enabled = false;
            lt_start_grp_no.Enabled = false;
            lt_start_shift_no.Enabled = false;
            lt_end_grp_no.Enabled = false;
            lt_end_shift_no.Enabled = false;
            lt_act_work_t.Enabled = false;

            query_acaicd("103", lt_mat_name);
            query_acaicd("105", lt_mat_name2);
            query_mm01(cbo_event_desc);
            lt_1.Visible = false;//用作纯输入判断，无他用。
            lt_end_time_event.Visible = false;//用做纯输入判断，无他用。
        }
    
        /// <summary>
        /// Adds one row through mmsm60_ins for the selected record, using the load time, weight,
        /// material and remark, and then reloads efGrid2.
        /// </summary>
        private void b_add_1_Click(object sender, EventArgs e)
        {
            EIInfo inBlock_1;
            EIInfo outBlock_1;
            string load_time = "";
            double use_wt = 0;
            string mat_name = "";
            string remark = "";

            // Validation and parsing run before the pono_public check, so missing input is
            // reported even when no record is selected.
            if (!mmSource.chk_cbBox(lt_mat_name, "原料")) { return; }
            if (!mmSource.chk_zero(lt_use_wt, "装料量", "1")) { return; }

            // The same 14-character time format used for the tap times in F4.
            load_time = ((DateTimePicker)lt_load_time).Value.ToString("yyyyMMddHHmmss");
            // Double.Parse throws FormatException on text that is not a number.
            use_wt = Double.Parse(lt_use_wt.EFEnterText.ToString());
            mat_name = lt_mat_name.Text.ToString().Trim();
            remark = lt_remark.EFEnterText.ToString().Trim();

            if (pono_public.Trim() == "")
            {
                MessageBox.Show("请先选择相关的【 炉次 】信息，再进行实绩新增操作，当前操作失败！", "提示");
            }
            else
            {
                inBlock_1 = new EIInfo();

                inBlock_1.SetColName(1, "pono"); //炉次号
                inBlock_1.SetColVal(1, 1, pono_public);
                inBlock_1.SetColName(2, "sm_backlog_seq");
                inBlock_1.SetColVal(1, 2, sm_backlog_seq_public);
                inBlock_1.SetColName(3, "load_time");
                inBlock_1.SetColVal(1, 3, load_time);
                inBlock_1.SetColName(4, "use_wt");
                inBlock_1.SetColVal(1, 4, use_wt);
                inBlock_1.SetColName(5, "mat_name");
                inBlock_1.SetColVal(1, 5, mat_name);
                inBlock_1.SetColName(6, "remark");
                inBlock_1.SetColVal(1, 6, remark);

                outBlock_1 = EITuxedo.CallService("mmsm60_ins", inBlock_1);


                if (outBlock_1.sys_info.flag == -1)
                {
                    MessageBox.Show(outBlock_1.sys_info.msg, "提示");
                }

                // Refreshes efGrid2 after both success and failure. Only the "103" list is
                // reloaded.
                query_mmsm60(pono_public, sm_backlog_seq_public, "103", efGrid2);

            }

        }
    
    }
}
