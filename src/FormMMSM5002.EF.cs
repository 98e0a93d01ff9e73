/*
 * Records refining-furnace production data for one heat. F2 fills efGrid1 from service
 * mmsm72_inq3. Clicking a grid row stores its keys in pono_public and sm_backlog_seq_public, then
 * loads the detail panel and the sub-grids for that heat. F4 validates the detail panel and writes
 * it back through mmsm72_upd. The add and delete buttons change one sub-table, either argon
 * blowing (mmsm63), alloy charging (mmsm60) or smelting events (mmsm61), and then reload that
 * table's grid. A row must be clicked first, because the add handlers refuse to run while
 * pono_public is blank.
 */
using System;
using System.Windows.Forms;

using EF;
using EI;

namespace MM
{
    public partial class FormMMSM5002 : EF.EFForm
    {
        //*	MMSM5002 精炼生产实绩操作	*/
        #region 服务映射对象声明区

        #endregion


        #region 服务映射属性声明区

        #endregion

        #region 基元类

        #endregion

        //*	读取mmsm72精炼炉实绩信息列表	*/
        private void query_mmsm72_1(string pono, int sm_backlog_seq)
        {
            // Loads the detail panel for one heat. It builds a one-row request keyed by pono and
            // sm_backlog_seq, calls mmsm72_inq2, and copies row 1 of the result into the detail
            // controls.
            EIInfo lobjOpr = new EIInfo();
            EIInfo lobjResult;
            string ls_start_time_real = "";
            string ls_end_time_real = "";

            // Column numbers are 1-based, and SetColVal takes (row, column, value), so both keys
            // go into request row 1.
            lobjOpr.SetColName(1, "pono");
            lobjOpr.SetColVal(1, 1, pono);
            lobjOpr.SetColName(2, "sm_backlog_seq");
            lobjOpr.SetColVal(1, 2, sm_backlog_seq);

            lobjResult = EITuxedo.CallService("mmsm72_inq2", lobjOpr);
            // A flag of -1 means the service failed. The message is shown and the method returns
            // before touching the controls, so the previously shown heat stays on screen.
            if (lobjResult.sys_info.flag == -1)
            {
                MessageBox.Show(lobjResult.sys_info.msg, "提示");
                return;
            }

            // Only the first result row is read. When the service returns no rows, clear_xx
            // empties the panel instead.
            if (lobjResult.blk_info[0].Row >= 1)	// 有效行？
            {

                lt_pono.EFEnterText = lobjResult.GetColVal(1, "pono").ToString().Trim();
                lt_heat_no.EFEnterText = lobjResult.GetColVal(1, "heat_no").ToString().Trim();
                lt_sm_backlog_seq.EFEnterText = lobjResult.GetColVal(1, "sm_backlog_seq").ToString().Trim();
                lt_sm_backlog_code.EFEnterText = lobjResult.GetColVal(1, "sm_backlog_code").ToString().Trim();
                lt_station_no.EFEnterText = lobjResult.GetColVal(1, "station_no").ToString().Trim();
                lt_sgst_no.EFEnterText = lobjResult.GetColVal(1, "sgst_no").ToString().Trim();
                lt_sg_std.EFEnterText = lobjResult.GetColVal(1, "sg_std").ToString().Trim();
                lt_sg_sign.EFEnterText = lobjResult.GetColVal(1, "sg_sign").ToString().Trim();

                // The times are kept as trimmed raw strings and only formatted for display by
                // mmSource.to_Date.
                ls_start_time_real = lobjResult.GetColVal(1, "start_time_real").ToString().Trim();
                ls_end_time_real = lobjResult.GetColVal(1, "end_time_real").ToString().Trim();
                lt_start_time_real.EFEnterText = mmSource.to_Date(ls_start_time_real);
                lt_end_time_real.EFEnterText = mmSource.to_Date(ls_end_time_real);

                // Group and shift codes go through mmSource.get_grp_no and get_shift_no before
                // display, so the text boxes show the converted value rather than the stored code.
                lt_start_grp_no.EFEnterText = mmSource.get_grp_no(lobjResult.GetColVal(1, "start_grp_no").ToString().Trim());
                lt_start_shift_no.EFEnterText = mmSource.get_shift_no(lobjResult.GetColVal(1, "start_shift_no").ToString().Trim());
                lt_end_grp_no.EFEnterText = mmSource.get_grp_no(lobjResult.GetColVal(1, "end_grp_no").ToString().Trim());
                lt_end_shift_no.EFEnterText = mmSource.get_shift_no(lobjResult.GetColVal(1, "end_shift_no").ToString().Trim());
                lt_arrive_temp.EFEnterText = lobjResult.GetColVal(1, "arrive_temp").ToString().Trim();
                lt_final_temp.EFEnterText = lobjResult.GetColVal(1, "final_temp").ToString().Trim();
                // The weather and ladle combos are set through Text, so a value outside their item
                // lists still shows up as free text.
                cbo_remark_weather.Text = lobjResult.GetColVal(1, "remark_weather").ToString().Trim();
                cbo_ladle_no2.Text = lobjResult.GetColVal(1, "ladle_no").ToString().Trim();
                lt_ladle_life.EFEnterText = lobjResult.GetColVal(1, "ladle_life").ToString().Trim();
                lt_furnace_cover_age.EFEnterText = lobjResult.GetColVal(1, "furnace_cover_age").ToString().Trim();
                lt_power_time.EFEnterText = lobjResult.GetColVal(1, "power_time").ToString().Trim();
                lt_vd_vacuum_time.EFEnterText = lobjResult.GetColVal(1, "vd_vacuum_time").ToString().Trim();
                lt_vd_vacuum.EFEnterText = lobjResult.GetColVal(1, "vd_vacuum").ToString().Trim();
                lt_vd_time.EFEnterText = lobjResult.GetColVal(1, "vd_time").ToString().Trim();
                lt_proc_no.EFEnterText = lobjResult.GetColVal(1, "proc_no").ToString().Trim();
                lt_refine_time.EFEnterText = lobjResult.GetColVal(1, "refine_time").ToString().Trim();
                lt_ladle_arrive_time2.EFEnterText = lobjResult.GetColVal(1, "ladle_arrive_time").ToString().Trim();
                lt_ladle_hang_temp.EFEnterText = lobjResult.GetColVal(1, "ladle_hang_temp").ToString().Trim();
            }
            else
            {
                this.clear_xx();
            }
        }

        //*	读取mmsm72精炼炉实绩信息列表	*/
        private void query_mmsm72()
        {
            // Fills efGrid1 from the three filter boxes through mmsm72_inq3. All three filters are
            // always sent, and a blank box is sent as an empty string.
            EIInfo lobjOpr = new EIInfo();
            EIInfo lobjResult;

            string ls_pono = "";
            string ls_heat_no = "";
            string ls_sm_backlog_code = "";

            ls_pono = lt_pono_q.EFEnterText.Trim();
            ls_heat_no = lt_heat_no_q.EFEnterText.Trim();
            ls_sm_backlog_code = lt_sm_backlog_code_q.EFEnterText.Trim();

            lobjOpr.SetColName(1, "pono");
            lobjOpr.SetColVal(1, 1, ls_pono);
            lobjOpr.SetColName(2, "heat_no");
            lobjOpr.SetColVal(1, 2, ls_heat_no);
            lobjOpr.SetColName(3, "sm_backlog_code");
            lobjOpr.SetColVal(1, 3, ls_sm_backlog_code);


            // The grid is bound from the result before the flag is checked, so the grid reflects
            // the call even when it reports an error.
            lobjResult = EITuxedo.CallService("mmsm72_inq3", lobjOpr);
            lobjResult.GetBlockVal(this.efGrid1, true);
            if (lobjResult.sys_info.flag == -1)
            {
                MessageBox.Show(lobjResult.sys_info.msg, "提示");
                return;
            }

            // Column hiding, captions and code maps are applied only when at least one row came
            // back.
            if (lobjResult.blk_info[0].Row >= 1)	// 有效行？
            {
                this.efGrid1.Cols["check_option"].Visible = false;
                this.efGrid1.Cols["rec_creator"].Visible = false;
                this.efGrid1.Cols["rec_create_time"].Visible = false;
                this.efGrid1.Cols["rec_revisor"].Visible = false;
                this.efGrid1.Cols["rec_revise_time"].Visible = false;
                this.efGrid1.Cols["act_use_power_n_1"].Visible = false;
                this.efGrid1.Cols["n_sum_comsume"].Visible = false;
                this.efGrid1.Cols["ar_sum_comsume"].Visible = false;
                this.efGrid1.Cols["c_sum_comsume"].Visible = false;
                this.efGrid1.Cols["steam_comsume"].Visible = false;
                this.efGrid1.Cols["factory_code"].Visible = false;
                this.efGrid1.Cols["area_id"].Visible = false;
                this.efGrid1.Cols["ladle_hang_temp"].Visible = false;

                // DataMap lets the cells show text from the mmSource lookups in place of the
                // stored codes for status, group and shift.
                this.efGrid1.Cols["archive_flag"].DataMap = mmSource.archive_flag();
                this.efGrid1.Cols["archive_flag"].Caption = "生产实绩状态";
                this.efGrid1.Cols["proc_no"].Caption = "精炼炉号";
                this.efGrid1.Cols["start_grp_no"].DataMap = mmSource.grp_no();
                this.efGrid1.Cols["end_grp_no"].DataMap = mmSource.grp_no();
                this.efGrid1.Cols["start_shift_no"].DataMap = mmSource.shift_no();
                this.efGrid1.Cols["end_shift_no"].DataMap = mmSource.shift_no();

                mmSource.grid_time(this.efGrid1,"start_time_real");
                mmSource.grid_time(this.efGrid1, "end_time_real");

                this.efGrid1.AutoSizeCols();
                // The grid is made read-only, so selecting a row is done only by clicking, which
                // efGrid1_Click handles.
                this.efGrid1.AllowEditing = false;
            }
            // After a successful query the detail panel is emptied, so it stays blank until a row
            // is clicked again. An error returns earlier and skips this step.
            this.clear_xx();
        }

        private void FormMMSM5002_EF_DO_F2(object sender, EF.EF_Args e)
        {
            this.query_mmsm72();
            int ls_max;
            // One grid row is treated as the header and is not counted. For example, 6 rows gives
            // "5" records. The count is shown even after a failed query.
            ls_max = this.efGrid1.Rows.Count - 1;
            this.EFMsgInfo = "查询获得[" + ls_max.ToString() + "]条精炼生产实绩信息";
        }

        /// <summary>
        /// Makes the clicked row the current heat. Only that row is ticked in check_option; its
        /// keys are stored and all detail views for the heat are reloaded.
        /// </summary>
        private void efGrid1_Click(object sender, System.EventArgs e)
        {
            int pintRow, pintCol, i;
            string ls_pono_choice = "";
            int ls_sm_backlog_seq_choice = 0;

            string ls_heat_no_choice = "";

            pintRow = this.efGrid1.RowSel;
            pintCol = this.efGrid1.ColSel;

            // First unticks every user row, from 1 up to EFUserRows, so that after the click at
            // most one row is ticked.
            for (i = 1; i <= this.efGrid1.EFUserRows; i++)
            {
                this.efGrid1[i, "check_option"] = false;
            }

            // Runs only when the grid has rows and the selected row has a pono value. Otherwise
            // the stored keys and the panels keep their previous heat.
            if ((this.efGrid1.EFUserRows >= 1) && (this.efGrid1[pintRow, "pono"] != null))
            {
                this.efGrid1[pintRow, "check_option"] = true;
                ls_pono_choice = this.efGrid1[pintRow, "pono"].ToString();
                // int.Parse throws if the sm_backlog_seq cell is not numeric text.
                ls_sm_backlog_seq_choice = int.Parse(this.efGrid1[pintRow, "sm_backlog_seq"].ToString());
                ls_heat_no_choice = (this.efGrid1[pintRow, "heat_no"]).ToString();

                // These two fields are the keys that every add and delete handler below uses. They
                // change only here.
                pono_public = ls_pono_choice;
                sm_backlog_seq_public = ls_sm_backlog_seq_choice;

                efGroupBox2.Text = "PONO[" + pono_public + "]精炼生产实绩信息：";
                this.query_mmsm72_1(pono_public, sm_backlog_seq_public);
                // Reloads each sub-grid for the heat. The code "105" is also the code that Load
                // passes to query_acaicd when filling the alloy list.
                query_mmsm60(pono_public, sm_backlog_seq_public, "105", this.efGrid3);
                query_mmsm61(pono_public, sm_backlog_seq_public, this.efGrid4);
                query_mmsm62(pono_public, sm_backlog_seq_public, this.efGrid5);
                query_mmsm67(pono_public, sm_backlog_seq_public, this.efGrid6);
                query_mmsm63(pono_public, sm_backlog_seq_public, this.efGrid2);
                this.query_qmts35(ls_heat_no_choice);
                this.query_mmsm6a(pono_public, sm_backlog_seq_public, this.efGrid8);
            }
        }
        private void FormMMSM5002_EF_DO_F3(object sender, EF.EF_Args e)
        {
        }

        //实绩收集
        private void FormMMSM5002_EF_DO_F4(object sender, EF.EF_Args e)
        {
            // Saves the detail panel. It checks that a heat is loaded, validates each field, asks
            // for confirmation, and sends 15 columns to mmsm72_upd.
            EIInfo lobjOpr = new EIInfo();
            EIInfo lobjResult;

            // lt_pono is filled only by query_mmsm72_1, so a blank value means no heat has been
            // loaded since the last clear.
            if (lt_pono.EFEnterText.Trim() == "")
            {
                MessageBox.Show("请先选择相关的【 炉次 】信息，再进行【实绩收集】操作，当前操作失败！", "提示");
                return;
            }

            // Each check returns false on failure. The handler stops at the first field that
            // fails, so fields are reported one at a time in this order.
            if (mmSource.chk_cbBox(cbo_ladle_no2, "钢包号") == false) return;
            if (mmSource.chk_cbBox(cbo_remark_weather, "天气情况") == false) return;
            if (mmSource.chk_zero(lt_arrive_temp, "到达温度", "0") == false) return;
            if (mmSource.chk_zero(lt_final_temp, "最终温度", "0") == false) return;
            if (mmSource.chk_zero(lt_ladle_life, "钢包寿命", "0") == false) return;
            if (mmSource.chk_zero(lt_furnace_cover_age, "炉盖龄", "1") == false) return;
            if (mmSource.chk_zero(lt_ladle_hang_temp, "吊包温度", "0") == false) return;

            // The third chk_zero argument for power and refine time depends on
            // sm_backlog_code_para. When it equals "V" they get "0" and the three VD fields get
            // "1"; otherwise the flags are reversed.
            if (sm_backlog_code_para == "V")
            {
                if (mmSource.chk_zero(lt_power_time, "通电时间", "0") == false) return;
                if (mmSource.chk_zero(lt_refine_time, "精炼时间", "0") == false) return;
            }
            else
            {
                if (mmSource.chk_zero(lt_power_time, "通电时间", "1") == false) return;
                if (mmSource.chk_zero(lt_refine_time, "精炼时间", "1") == false) return;
            }

            if (sm_backlog_code_para == "V")
            {
                if (mmSource.chk_zero(lt_vd_vacuum_time, "VD抽真空时间", "1") == false) return;
                if (mmSource.chk_zero(lt_vd_vacuum, "VD真空度", "1") == false) return;
                if (mmSource.chk_zero(lt_vd_time, "VD真空保持时间", "1") == false) return;
            }
            else
            {
                if (mmSource.chk_zero(lt_vd_vacuum_time, "VD抽真空时间", "0") == false) return;
                if (mmSource.chk_zero(lt_vd_vacuum, "VD真空度", "0") == false) return;
                if (mmSource.chk_zero(lt_vd_time, "VD真空保持时间", "0") == false) return;
            }

            MessageBoxButtons messButton = MessageBoxButtons.YesNo;
            // Choosing No returns before any request is built, so nothing is sent.
            DialogResult dr = MessageBox.Show("您确实要修改记录吗？", "提示", messButton);
            if (dr == DialogResult.No) return;

            // Values go out as raw control text without being parsed. The key comes from the
            // disabled lt_pono and lt_sm_backlog_seq boxes rather than from pono_public.
            lobjOpr.SetColName(1, "pono");
            lobjOpr.SetColVal(1, 1, lt_pono.EFEnterText);
            lobjOpr.SetColName(2, "sm_backlog_seq");
            lobjOpr.SetColVal(1, 2, lt_sm_backlog_seq.EFEnterText);
            lobjOpr.SetColName(3, "final_temp");
            lobjOpr.SetColVal(1, 3, lt_final_temp.EFEnterText);
            lobjOpr.SetColName(4, "arrive_temp");
            lobjOpr.SetColVal(1, 4, lt_arrive_temp.EFEnterText);
            lobjOpr.SetColName(5, "vd_vacuum_time");
            lobjOpr.SetColVal(1, 5, lt_vd_vacuum_time.EFEnterText);
            lobjOpr.SetColName(6, "vd_vacuum");
            lobjOpr.SetColVal(1, 6, lt_vd_vacuum.EFEnterText);
            lobjOpr.SetColName(7, "vd_time");
            lobjOpr.SetColVal(1, 7, lt_vd_time.EFEnterText);
            lobjOpr.SetColName(8, "remark_weather");
            lobjOpr.SetColVal(1, 8, cbo_remark_weather.Text.Trim());
            lobjOpr.SetColName(9, "ladle_no");
            lobjOpr.SetColVal(1, 9, cbo_ladle_no2.Text.Trim());
            lobjOpr.SetColName(10, "ladle_life");
            lobjOpr.SetColVal(1, 10, lt_ladle_life.EFEnterText);
            lobjOpr.SetColName(11, "furnace_cover_age");
            lobjOpr.SetColVal(1, 11, lt_furnace_cover_age.EFEnterText);
            lobjOpr.SetColName(12, "power_time");
            lobjOpr.SetColVal(1, 12, lt_power_time.EFEnterText);
            lobjOpr.SetColName(13, "refine_time");
            lobjOpr.SetColVal(1, 13, lt_refine_time.EFEnterText);
            lobjOpr.SetColName(14, "ladle_arrive_time");
            lobjOpr.SetColVal(1, 14, lt_ladle_arrive_time2.EFEnterText);
            lobjOpr.SetColName(15, "ladle_hang_temp");
            lobjOpr.SetColVal(1, 15, lt_ladle_hang_temp.EFEnterText);

            lobjResult = EITuxedo.CallService("mmsm72_upd", lobjOpr);
            // The service message goes to the status bar whatever the outcome. A failure also
            // shows it in a dialog. The grid is not reloaded after an update.
            this.EFMsgInfo = lobjResult.sys_info.msg;
            if (lobjResult.sys_info.flag == -1)
            {
                MessageBox.Show(lobjResult.sys_info.msg, "提示");
                return;
            }
        }
        private void FormMMSM5002_EF_DO_F5(object sender, EF.EF_Args e)
        {
        }

        private void efButton2_Click(object sender, System.EventArgs e)
        {
            // Selects tabs 0 to 4 in turn and blocks on a dialog after each one, so each page is
            // shown before moving on.
            this.efTabControl1.SelectedIndex = 0;
            MessageBox.Show("0", "aaa");
            this.efTabControl1.SelectedIndex = 1;
            MessageBox.Show("1", "aaa");
            this.efTabControl1.SelectedIndex = 2;
            MessageBox.Show("2", "aaa");
            this.efTabControl1.SelectedIndex = 3;
            MessageBox.Show("3", "aaa");
            this.efTabControl1.SelectedIndex = 4;
            MessageBox.Show("4", "aaa");
        }

        private void lt_mat_name_Click(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Sets the initial form state. It ticks both check boxes and enables their time fields,
        /// hides several fields, locks the key and timing fields of the detail panel, and fills the
        /// event and alloy combos.
        /// </summary>
        private void FormMMSM5002_Load(object sender, System.EventArgs e)
        {
            chb_1.Checked = true;
            lt_meas_temp_time.Enabled = true;
            lt_temp.Enabled = true;

            chb_2.Checked = true;
            lt_mat_sample_time.Enabled = true;

            lt_ladle_hang_temp.Visible = false;
            lt_o_actual.Visible = false;
            lt_h_actual.Visible = false;
            lt_n_actual.Visible = false;
            lt_c_actual.Visible = false;

            // These boxes can only be filled by query_mmsm72_1. F4 sends lt_pono and
            // lt_sm_backlog_seq back as the update key, so locking them keeps that key matching
            // the loaded heat.
            this.lt_pono.Enabled = false;
            this.lt_heat_no.Enabled = false;
            this.lt_sm_backlog_seq.Enabled = false;
            this.lt_sm_backlog_code.Enabled = false;
            this.lt_station_no.Enabled = false;
            this.lt_sgst_no.Enabled = false;
            this.lt_sg_std.Enabled = false;
            this.lt_sg_sign.Enabled = false;
            this.lt_start_time_real.Enabled = false;
            this.lt_end_time_real.Enabled = false;
            this.lt_start_grp_no.Enabled = false;
            this.lt_start_shift_no.Enabled = false;
            this.lt_end_grp_no.Enabled = false;
            this.lt_end_shift_no.Enabled = false;

            // Loads the list for the smelting-event combo, then the alloy list for code "105" that
            // b_add_2 validates against.
            this.query_mm01(this.cbo_event_desc);
            this.query_acaicd("105", this.lt_mat_name2);

            lt_1.Visible = false;
            lt_end_time_event.Visible = false;
            lt_proc_no.Enabled = false;

        }

        //添加操作
        private void b_add_1_Click(object sender, EventArgs e)
        {
            // Adds an argon-blowing record for the current heat through mmsm63_ins, then reloads
            // efGrid2.
            EIInfo lobjOpr = new EIInfo();
            EIInfo lobjResult;

            string ls_ladle_no = "";
            string ls_ladle_arrive_time = "";
            string ls_ladle_hang_t = "";
            double ld_ar_sum_comsume = 0.0;
            double ld_ar_blow_time = 0.0;
            string ls_remark = "";

            int i, j;

            //数据有效性校验
            if (mmSource.chk_cbBox(cbo_ladle_no2, "钢包号") == false) return;
            // The field checks run before the heat check, so a missing heat is reported only after
            // these fields pass.
            if (mmSource.chk_zero(lt_ar_sum_comsume, "吹氩量", "0") == false) return;
            if (mmSource.chk_zero(lt_ar_blow_time, "吹氩时间", "0") == false) return;

            ls_ladle_no = cbo_ladle_no2.Text.ToString().Trim();
            // Both DateTime pickers are sent as 14-digit yyyyMMddHHmmss strings.
            ls_ladle_arrive_time = lt_ladle_arrive_time.Value.ToString("yyyyMMddHHmmss");
            ls_ladle_hang_t = lt_ladle_hang_t.Value.ToString("yyyyMMddHHmmss");
            // double.Parse throws a FormatException if either box holds text that is not a number.
            ld_ar_sum_comsume = double.Parse(lt_ar_sum_comsume.EFEnterText.ToString());
            ld_ar_blow_time = double.Parse(lt_ar_blow_time.EFEnterText.ToString().Trim());
            ls_remark = lt_remark.EFEnterText.ToString().Trim();

            i = 0;
            j = 0;

            if (pono_public.Trim() == "")
            {
                MessageBox.Show("请先选择相关的【 炉次 】信息，再进行实绩新增操作，当前操作失败！", "提示");
                return;
            }

            MessageBoxButtons messButton = MessageBoxButtons.YesNo;

            lobjOpr.SetColName(1, "pono");
            lobjOpr.SetColVal(1, 1, pono_public);
            lobjOpr.SetColName(2, "sm_backlog_seq");
            lobjOpr.SetColVal(1, 2, sm_backlog_seq_public);
            lobjOpr.SetColName(3, "ladle_no");
            lobjOpr.SetColVal(1, 3, ls_ladle_no);
            lobjOpr.SetColName(4, "ladle_arrive_time");
            lobjOpr.SetColVal(1, 4, ls_ladle_arrive_time);
            lobjOpr.SetColName(5, "ladle_hang_t");
            lobjOpr.SetColVal(1, 5, ls_ladle_hang_t);
            lobjOpr.SetColName(6, "ar_sum_comsume");
            lobjOpr.SetColVal(1, 6, ld_ar_sum_comsume);
            lobjOpr.SetColName(7, "ar_blow_time");
            lobjOpr.SetColVal(1, 7, ld_ar_blow_time);
            lobjOpr.SetColName(8, "remark");
            lobjOpr.SetColVal(1, 8, ls_remark);

            lobjResult = EITuxedo.CallService("mmsm63_ins", lobjOpr);
            // On failure the blow-time box is reset to "0" and efGrid2 is left as it was. On
            // success the box takes the ar_blow_time value the service returns, and the grid is
            // reloaded.
            if (lobjResult.sys_info.flag == -1)
            {
                MessageBox.Show(lobjResult.sys_info.msg, "提示");
                this.lt_ar_blow_time.EFEnterText = "0";
            }
            else
            {
                this.lt_ar_blow_time.EFEnterText = lobjResult.GetColVal(1, "ar_blow_time");
                query_mmsm63(pono_public, sm_backlog_seq_public, this.efGrid2);
            }
        }

        //删除操作
        private void b_del_1_Click(object sender, EventArgs e)
        {
            // del_xx acts on efGrid2, then the grid is reloaded from the service for the stored
            // heat.
            this.del_xx(this.efGrid2);
            query_mmsm63(pono_public, sm_backlog_seq_public, this.efGrid2);
        }

        //添加操作
        private void b_add_2_Click(object sender, EventArgs e)
        {
            // Adds an alloy-charging record for the current heat through mmsm60_ins.
            EIInfo lobjOpr = new EIInfo();
            EIInfo lobjResult;

            string ls_load_time = "";
            double ld_use_wt = 0.0;
            string ls_mat_name = "";
            string ls_remark = "";

            int i, j;

            //数据有效性校验
            if (mmSource.chk_cbBox(lt_mat_name2, "合金") == false) return;
            // The alloy must pass chk_cbBox on lt_mat_name2, whose list is filled by query_acaicd
            // in Load.
            if (mmSource.chk_zero(lt_use_wt2, "装料量", "1") == false) return;

            ls_load_time = lt_load_time2.Value.ToString("yyyyMMddHHmmss");
            // Throws a FormatException if the charge weight is not numeric.
            ld_use_wt = double.Parse(lt_use_wt2.EFEnterText.ToString());
            ls_mat_name = lt_mat_name2.Text.ToString().Trim();
            ls_remark = lt_remark2.EFEnterText.ToString().Trim();

            i = 0;
            j = 0;

            if (pono_public.Trim() == "")
            {
                MessageBox.Show("请先选择相关的【 炉次 】信息，再进行实绩新增操作，当前操作失败！", "提示");
                return;
            }

            MessageBoxButtons messButton = MessageBoxButtons.YesNo;

            lobjOpr.SetColName(1, "pono");
            lobjOpr.SetColVal(1, 1, pono_public);
            lobjOpr.SetColName(2, "sm_backlog_seq");
            lobjOpr.SetColVal(1, 2, sm_backlog_seq_public);
            lobjOpr.SetColName(3, "load_time");
            lobjOpr.SetColVal(1, 3, ls_load_time);
            lobjOpr.SetColName(4, "use_wt");
            lobjOpr.SetColVal(1, 4, ld_use_wt);
            lobjOpr.SetColName(5, "mat_name");
            lobjOpr.SetColVal(1, 5, ls_mat_name);
            lobjOpr.SetColName(6, "remark");
            lobjOpr.SetColVal(1, 6, ls_remark);

            // Unlike b_add_1, efGrid3 is reloaded whether or not the insert succeeded.
            lobjResult = EITuxedo.CallService("mmsm60_ins", lobjOpr);
            if (lobjResult.sys_info.flag == -1)
            {
                MessageBox.Show(lobjResult.sys_info.msg, "提示");
            }

            query_mmsm60(pono_public, sm_backlog_seq_public, "105", this.efGrid3);
        }
        //删除操作
        private void b_del_2_Click(object sender, EventArgs e)
        {
            // The delete runs against efGrid3, which is then reloaded with the same "105" code
            // used when it was loaded.
            this.del_xx(this.efGrid3);
            query_mmsm60(pono_public, sm_backlog_seq_public, "105", this.efGrid3);
        }

        //添加操作
        private void b_add_3_Click(object sender, EventArgs e)
        {
            // Adds a smelting-event record for the current heat through mmsm61_ins, including its
            // argon and steam consumption.
            EIInfo lobjOpr = new EIInfo();
            EIInfo lobjResult;

            string ls_start_time_event = "";
            string ls_end_time_event = "";
            string ls_event_desc = "";
            string ls_remark = "";

            int i, j;

            //数据有效性校验
            if (mmSource.chk_cbBox(cbo_event_desc, "冶炼事件") == false) return;
            if (mmSource.chk_zero(lt_ar_consume, "氩气消耗", "0") == false) return;
            if (mmSource.chk_zero(lt_steam_consume, "蒸汽消耗", "0") == false) return;

            // Both the start and end times sent to the service are read from lt_start_time_event.
            ls_start_time_event = lt_start_time_event.Value.ToString("yyyyMMddHHmmss");
            ls_end_time_event = lt_start_time_event.Value.ToString("yyyyMMddHHmmss");
            ls_event_desc = cbo_event_desc.Text.ToString().Trim();
            ls_remark = lt_remark3.EFEnterText.ToString().Trim();

            i = 0;
            j = 0;

            if (pono_public.Trim() == "")
            {
                MessageBox.Show("请先选择相关的【 炉次 】信息，再进行实绩新增操作，当前操作失败！", "提示");
                return;
            }

            MessageBoxButtons messButton = MessageBoxButtons.YesNo;

            lobjOpr.SetColName(1, "pono");
            lobjOpr.SetColVal(1, 1, pono_public);
            lobjOpr.SetColName(2, "sm_backlog_seq");
            lobjOpr.SetColVal(1, 2, sm_backlog_seq_public);
            lobjOpr.SetColName(3, "start_time_event");
            lobjOpr.SetColVal(1, 3, ls_start_time_event);
            lobjOpr.SetColName(4, "end_time_event");
            lobjOpr.SetColVal(1, 4, ls_end_time_event);
            lobjOpr.SetColName(5, "event_desc");
            lobjOpr.SetColVal(1, 5, ls_event_desc);
            lobjOpr.SetColName(6, "remark");
            lobjOpr.SetColVal(1, 6, ls_remark);
            lobjOpr.SetColName(7, "ar_consume");
            // Argon and steam consumption are parsed inline. double.Parse throws if either trimmed
            // box is not numeric.
            lobjOpr.SetColVal(1, 7, double.Parse(lt_ar_consume.EFEnterText.Trim()));
            lobjOpr.SetColName(8, "steam_consume");
            lobjOpr.SetColVal(1, 8, double.Parse(lt_steam_consume.EFEnterText.Trim()));

            lobjResult = EITuxedo.CallService("mmsm61_ins", lobjOpr);
            if (lobjResult.sys_info.flag == -1)
            {
                MessageBox.Show(lobjResult.sys_info.msg, "提示");
            }

            // efGrid4 is reloaded whether or not the insert succeeded, so a failed insert simply
            // leaves the previous rows.
            query_mmsm61(pono_public, sm_backlog_seq_public, this.efGrid4);
        }
        //删除操作
        private void b_del_3_Click(object sender, EventArgs e)
        {
            // The delete runs against efGrid4, which is then reloaded for the stored heat.
            this.del_xx(this.efGrid4);
            query_mmsm61(pono_public, sm_backlog_seq_public, this.efGrid4);
        }
    }
}
