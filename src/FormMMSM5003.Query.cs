/*
 * Loads and edits the continuous-casting production records of one heat, using the EI service
 * framework. Each handler builds a one-row EIInfo request, calls a named EITuxedo service, checks
 * the reply's sys_info flag, and then fills form controls or a grid from the reply. The F2 query
 * and the form load fill efGrid1 with matching records. A click on efGrid1 stores the chosen pono
 * and sm_backlog_seq in pono_public and sm_backlog_seq_public and loads every detail section. The
 * F4 update and the add/delete buttons depend on those two values, so they only work after a row
 * has been selected.
 */
namespace MM
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using C1.Win.C1FlexGrid;
    using EF;
    using EI;

    public partial class FormMMSM5003 : EFForm
    {
        /// <summary>
        /// Fills the detail controls of the form from the single record that mmsm73_inq2 returns
        /// for the given pono and sm_backlog_seq. Only row 1 of the reply is read. If the reply has
        /// no rows, the detail area is cleared through clear_xx. If the service reports an error,
        /// the controls are left unchanged.
        /// </summary>
        private void query_mmsm73_1(string pono, int sm_backlog_seq)
        {
            string startTimeReal = "";
            string endTimeReal = "";
            string actLandTime = "";
            string ladleCloseTime = "";
            string startTimeTdDry = "";
            string endTimeTdDry = "";
            // The request pattern used throughout this file is SetColName(column, name) followed
            // by SetColVal(1, column, value). Every request therefore holds one row, with columns
            // numbered from 1.
            EIInfo sendInfo = new EIInfo ();
            sendInfo.SetColName(1, "pono");
            sendInfo.SetColVal(1, 1, pono);
            sendInfo.SetColName(2, "sm_backlog_seq");
            sendInfo.SetColVal(1, 2, sm_backlog_seq);
            EIInfo outInfo = EITuxedo.CallService("mmsm73_inq2", sendInfo);
            // A sys_info.flag of -1 is how every call in this file detects a failed service call.
            // The server's own message is shown in a dialog.
            if (outInfo.sys_info.flag == -1)
            {
                MessageBox.Show(outInfo.sys_info.msg, "提示");
            }
            else if (outInfo.blk_info[0].Row >= 1)
            {
                this.lt_pono.EFEnterText = outInfo.GetColVal(1, "pono").ToString().Trim();
                this.lt_heat_no.EFEnterText = outInfo.GetColVal(1, "heat_no").ToString().Trim();
                this.lt_sm_backlog_seq.EFEnterText = outInfo.GetColVal(1, "sm_backlog_seq").ToString().Trim();
                this.lt_sm_backlog_code.EFEnterText = outInfo.GetColVal(1, "sm_backlog_code").ToString().Trim();
                this.lt_station_no.EFEnterText = outInfo.GetColVal(1, "station_no").ToString().Trim();
                this.lt_cast_no.EFEnterText = outInfo.GetColVal(1, "cast_no").ToString().Trim();
                this.lt_sgst_no.EFEnterText = outInfo.GetColVal(1, "sgst_no").ToString().Trim();
                this.lt_sg_std.EFEnterText = outInfo.GetColVal(1, "sg_std").ToString().Trim();
                this.lt_sg_sign.EFEnterText = outInfo.GetColVal(1, "sg_sign").ToString().Trim();
                // The raw real start and end times are kept in locals so that mmSource.to_Date can
                // turn them into display text. Group and shift codes pass through get_grp_no and
                // get_shift_no in the same way.
                startTimeReal = outInfo.GetColVal(1, "start_time_real").ToString().Trim();
                endTimeReal = outInfo.GetColVal(1, "end_time_real").ToString().Trim();
                this.lt_start_time_real.EFEnterText = mmSource.to_Date(startTimeReal);
                this.lt_end_time_real.EFEnterText = mmSource.to_Date(endTimeReal);
                this.lt_start_grp_no.EFEnterText = mmSource.get_grp_no(outInfo.GetColVal(1, "start_grp_no").ToString().Trim());
                this.lt_start_shift_no.EFEnterText = mmSource.get_shift_no(outInfo.GetColVal(1, "start_shift_no").ToString().Trim());
                this.lt_end_grp_no.EFEnterText = mmSource.get_grp_no(outInfo.GetColVal(1, "end_grp_no").ToString().Trim());
                this.lt_end_shift_no.EFEnterText = mmSource.get_shift_no(outInfo.GetColVal(1, "end_shift_no").ToString().Trim());
                this.cbo_remark_weather.Text = outInfo.GetColVal(1, "remark_weather").ToString().Trim();
                actLandTime = outInfo.GetColVal(1, "act_land_time").ToString().Trim();
                ladleCloseTime = outInfo.GetColVal(1, "ladle_close_time").ToString().Trim();
                startTimeTdDry = outInfo.GetColVal(1, "start_time_td_dry").ToString().Trim();
                endTimeTdDry = outInfo.GetColVal(1, "end_time_td_dry").ToString().Trim();
                // A date-time picker is only set when its value has exactly 14 characters, the
                // same yyyyMMddHHmmss length that F4 writes back. For any other length the picker
                // keeps the value it already held, and a later F4 sends that value to the server.
                if (actLandTime.Length == 14)
                {
                    this.lt_act_land_time.Text = mmSource.to_Date(actLandTime);
                }
                if (ladleCloseTime.Length == 14)
                {
                    this.lt_ladle_close_time.Text = mmSource.to_Date(ladleCloseTime);
                }
                if (startTimeTdDry.Length == 14)
                {
                    this.lt_start_time_td_dry.Text = mmSource.to_Date(startTimeTdDry);
                }
                if (endTimeTdDry.Length == 14)
                {
                    this.lt_end_time_td_dry.Text = mmSource.to_Date(endTimeTdDry);
                }
                // Combo boxes get their values through Text, while the EF text fields use
                // EFEnterText.
                this.cbo_ladle_no.Text = outInfo.GetColVal(1, "ladle_no").ToString().Trim();
                this.lt_act_land_temp.EFEnterText = outInfo.GetColVal(1, "act_land_temp").ToString().Trim();
                this.lt_act_land_wt.EFEnterText = outInfo.GetColVal(1, "act_land_wt").ToString().Trim();
                this.lt_ladle_close_wt.EFEnterText = outInfo.GetColVal(1, "ladle_close_wt").ToString().Trim();
                this.cbo_td_no.Text = outInfo.GetColVal(1, "td_no").ToString().Trim();
                this.cbo_powder_type2.Text = outInfo.GetColVal(1, "powder_type").ToString().Trim();
                this.lt_powder_wt2.EFEnterText = outInfo.GetColVal(1, "powder_wt").ToString().Trim();
                this.cbo_td_car_no.Text = outInfo.GetColVal(1, "td_car_no").ToString().Trim();
                this.lt_ladle_life.EFEnterText = outInfo.GetColVal(1, "ladle_life").ToString().Trim();
                this.lt_remark_ph.EFEnterText = outInfo.GetColVal(1, "remark").ToString().Trim();
            }
            else
            {
                this.clear_xx();
            }
        }

        /// <summary>
        /// Runs the list query mmsm73_inq3, using the pono, heat number and backlog-code filters
        /// typed in the query fields, and loads the result block into efGrid1. The grid is filled
        /// from the reply before the error flag is checked.
        /// </summary>
        private void query_mmsm73()
        {
            string pono = "";
            string heatNo = "";
            string sm_backlog_code = "";
            pono = this.lt_pono_q.EFEnterText.Trim();
            heatNo = this.lt_heat_no_q.EFEnterText.Trim();
            sm_backlog_code = this.lt_sm_backlog_code_q.EFEnterText.Trim();
            EIInfo sendInfo = new EIInfo ();
            sendInfo.SetColName(1, "pono");
            sendInfo.SetColVal(1, 1, pono);
            sendInfo.SetColName(2, "heat_no");
            sendInfo.SetColVal(1, 2, heatNo);
            sendInfo.SetColName(3, "sm_backlog_code");
            sendInfo.SetColVal(1, 3, sm_backlog_code);
            EIInfo outInfo = EITuxedo.CallService("mmsm73_inq3", sendInfo);
            outInfo.GetBlockVal(this.efGrid1, true);
            if (outInfo.sys_info.flag == -1)
            {
                MessageBox.Show(outInfo.sys_info.msg, "提示");
            }
            else
            {
                // Grid formatting is applied only when at least one row came back. The named
                // columns must exist in the returned block, or the Cols[...] lookups will not find
                // them.
                if (outInfo.blk_info[0].Row >= 1)
                {
                    // Bookkeeping and hidden measurement columns are hidden, because the grid only
                    // serves to pick a record.
                    this.efGrid1.Cols["check_option"].Visible = false;
                    this.efGrid1.Cols["rec_creator"].Visible = false;
                    this.efGrid1.Cols["rec_create_time"].Visible = false;
                    this.efGrid1.Cols["rec_revisor"].Visible = false;
                    this.efGrid1.Cols["rec_revise_time"].Visible = false;
                    this.efGrid1.Cols["factory_code"].Visible = false;
                    this.efGrid1.Cols["area_id"].Visible = false;
                    this.efGrid1.Cols["ladle_close_time"].Visible = false;
                    this.efGrid1.Cols["ladle_close_wt"].Visible = false;
                    // DataMap makes the grid show a display text for each stored code. The same
                    // group and shift maps are used for both the start and the end columns.
                    this.efGrid1.Cols["archive_flag"].DataMap = mmSource.archive_flag();
                    this.efGrid1.Cols["archive_flag"].Caption = "生产实绩状态";
                    this.efGrid1.Cols["origin"].Caption = "钢水来源";
                    this.efGrid1.Cols["start_grp_no"].DataMap = mmSource.grp_no();
                    this.efGrid1.Cols["end_grp_no"].DataMap = mmSource.grp_no();
                    this.efGrid1.Cols["start_shift_no"].DataMap = mmSource.shift_no();
                    this.efGrid1.Cols["end_shift_no"].DataMap = mmSource.shift_no();
                    this.efGrid1.Cols["cross_shp_code"].DataMap = mmSource.cross_shp_code();
                    mmSource.grid_time(this.efGrid1, "start_time_real");
                    mmSource.grid_time(this.efGrid1, "end_time_real");
                    this.efGrid1.AutoSizeCols();
                    // The list is read-only, because edits go through the detail controls and the
                    // F4 handler.
                    this.efGrid1.AllowEditing = false;
                }
                // After each successful query, the detail area is cleared, whether or not any rows
                // came back. This way no values from a previously selected heat stay on screen.
                this.clear_xx();
            }
        }

        /// <summary>
        /// F2 handler. It runs the list query and reports in the status line how many records were
        /// found.
        /// </summary>
        private void FormMMSM5003_EF_DO_F2(object sender, EF_Args e)
        {
            this.query_mmsm73();
            // Rows.Count includes the grid's header row, so one is subtracted. An empty result
            // therefore reports 0.
            int rowCount = this.efGrid1.Rows.Count - 1;
            base.EFMsgInfo = "查询获得[" + rowCount.ToString () + "]条连铸生产实绩信息";
        }

        /// <summary>
        /// Selects a record in efGrid1 and loads everything that depends on it. The selected row is
        /// taken from RowSel, not from the check_option column.
        /// </summary>
        private void efGrid1_Click(object sender, EventArgs e)
        {
            int rowSel;
            int index;
            string heat_no = "";
            rowSel = this.efGrid1.RowSel;
            // The check marks in all data rows are reset first, so that at most one row is marked
            // after the click.
            for (index = 1; index <= this.efGrid1.EFUserRows; index++)
            {
                this.efGrid1[index, "check_option"] = false;
            }
            // A row whose pono cell is null is ignored. This covers clicks on the header or on
            // empty space, and leaves the earlier selection in pono_public untouched.
            if ((this.efGrid1.EFUserRows >= 1) && (this.efGrid1[rowSel, "pono"] != null))
            {
                this.efGrid1[rowSel, "check_option"] = true;
                // These two fields are the shared key for every later add, delete and detail query
                // on this form. Until a row has been clicked, the add handlers refuse to run.
                pono_public = this.efGrid1[rowSel, "pono"].ToString();
                sm_backlog_seq_public = int.Parse(this.efGrid1[rowSel, "sm_backlog_seq"].ToString());
                heat_no = this.efGrid1[rowSel, "heat_no"].ToString();
                this.lt_heat_no2.EFEnterText = heat_no;
                this.efGroupBox2.Text = "PONO[" + pono_public + "]连铸生产实绩信息：";
                // Each detail query fills its own grid or controls for the same key. query_qmts35
                // is keyed by the heat number instead, and query_code fills cbo_heat_no, which
                // b_add_3 later uses.
                this.query_mmsm73_1(pono_public, sm_backlog_seq_public);
                this.query_mmsm64(pono_public, sm_backlog_seq_public, this.efGrid2);
                this.query_mmsm65(pono_public, sm_backlog_seq_public, this.efGrid3);
                this.query_mmsm66(pono_public, sm_backlog_seq_public, this.efGrid4, rowSel);
                this.query_mmsm69(pono_public, sm_backlog_seq_public, this.efGrid5);
                this.query_qmts35(heat_no);
                this.query_mmsm6a(pono_public, sm_backlog_seq_public, this.efGrid6);
                this.query_code(pono_public);
            }
        }

        /// <summary>
        /// Calls mmsm5057_inq for the given pono and puts the "name" column of its first reply row
        /// into cbo_heat_no. b_add_3 builds a suffix of the new heat number from this text.
        /// </summary>
        private void query_code(string pono)
        {
            EIInfo sendInfo = new EIInfo ();
            sendInfo.SetColName(1, "pono");
            sendInfo.SetColVal(1, 1, pono);
            sendInfo.SetColName(2, "sm_backlog_seq");
            sendInfo.SetColVal(1, 2, "V");
            EIInfo outInfo = EITuxedo.CallService("mmsm5057_inq", sendInfo);
            if (outInfo.sys_info.flag == -1)
            {
                MessageBox.Show(outInfo.sys_info.msg, "提示");
            }
            else
            {
                this.cbo_heat_no.Text = outInfo.GetColVal(1, "name");
            }
        }

        private void FormMMSM5003_EF_DO_F3(object sender, EF_Args e)
        {
        }

        /// <summary>
        /// F4 handler. It writes the edited detail fields of the selected record back through
        /// mmsm73_upd. lt_pono is only filled by query_mmsm73_1, so if it is empty, no record has
        /// been loaded yet.
        /// </summary>
        private void FormMMSM5003_EF_DO_F4(object sender, EF_Args e)
        {
            string actLandTime = "";
            string ladleCloseTime = "";
            string startTimeTdDry = "";
            string endTimeTdDry = "";
            EIInfo sendInfo = new EIInfo ();
            if (this.lt_pono.EFEnterText.Trim() == "")
            {
                MessageBox.Show("请先选择相关的【 炉次 】信息，再进行【实绩收集】操作，当前操作失败！", "提示");
            }
            else
            {
                // All four pickers are formatted as yyyyMMddHHmmss, giving 14 digits: year, month,
                // day, hour, minute and second. This is the same format that query_mmsm73_1
                // accepts when it reads values back.
                actLandTime = this.lt_act_land_time.Value.ToString("yyyyMMddHHmmss");
                ladleCloseTime = this.lt_ladle_close_time.Value.ToString("yyyyMMddHHmmss");
                startTimeTdDry = this.lt_start_time_td_dry.Value.ToString("yyyyMMddHHmmss");
                endTimeTdDry = this.lt_end_time_td_dry.Value.ToString("yyyyMMddHHmmss");
                // The validations run in order and stop at the first one that fails. Every combo
                // box is checked before any numeric field, and nothing is sent unless all of them
                // pass.
                if (!mmSource.chk_cbBox(this.cbo_ladle_no, "钢包号"))
                {
                    return;
                }
                if (!mmSource.chk_cbBox(this.cbo_td_no, "中间包号"))
                {
                    return;
                }
                if (!mmSource.chk_cbBox(this.cbo_powder_type2, "保护渣类型"))
                {
                    return;
                }
                if (!mmSource.chk_cbBox(this.cbo_remark_weather, "天气情况"))
                {
                    return;
                }
                if (!mmSource.chk_cbBox(this.cbo_td_car_no, "中间包车号"))
                {
                    return;
                }
                if (!mmSource.chk_zero(this.lt_act_land_temp, "到达温度", "0"))
                {
                    return;
                }
                if (!mmSource.chk_zero(this.lt_act_land_wt, "到达重量", "0"))
                {
                    return;
                }
                if (!mmSource.chk_zero(this.lt_ladle_close_wt, "关闭重量", "0"))
                {
                    return;
                }
                if (!mmSource.chk_zero(this.lt_powder_wt2, "保护渣重量", "0"))
                {
                    return;
                }
                if (!mmSource.chk_zero(this.lt_ladle_life, "包龄", "0"))
                {
                    return;
                }
                // The user has to confirm the update. Answering No stops it before any request is
                // built.
                if (MessageBox.Show("您确实要修改记录吗？", "提示", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }
                // The key is taken from the detail text fields that query_mmsm73_1 filled, not
                // from pono_public, so sm_backlog_seq is sent here as text.
                sendInfo.SetColName(1, "pono");
                sendInfo.SetColVal(1, 1, this.lt_pono.EFEnterText);
                sendInfo.SetColName(2, "sm_backlog_seq");
                sendInfo.SetColVal(1, 2, this.lt_sm_backlog_seq.EFEnterText);
                sendInfo.SetColName(3, "remark_weather");
                sendInfo.SetColVal(1, 3, this.cbo_remark_weather.Text.Trim());
                sendInfo.SetColName(4, "ladle_no");
                sendInfo.SetColVal(1, 4, this.cbo_ladle_no.Text);
                sendInfo.SetColName(5, "act_land_time");
                sendInfo.SetColVal(1, 5, actLandTime);
                sendInfo.SetColName(6, "act_land_temp");
                sendInfo.SetColVal(1, 6, this.lt_act_land_temp.EFEnterText);
                sendInfo.SetColName(7, "act_land_wt");
                sendInfo.SetColVal(1, 7, this.lt_act_land_wt.EFEnterText);
                sendInfo.SetColName(8, "ladle_close_time");
                sendInfo.SetColVal(1, 8, ladleCloseTime);
                sendInfo.SetColName(9, "ladle_close_wt");
                sendInfo.SetColVal(1, 9, this.lt_ladle_close_wt.EFEnterText.Trim());
                sendInfo.SetColName(10, "td_no");
                sendInfo.SetColVal(1, 10, this.cbo_td_no.Text);
                sendInfo.SetColName(11, "powder_type");
                sendInfo.SetColVal(1, 11, this.cbo_powder_type2.Text);
                sendInfo.SetColName(12, "powder_wt");
                sendInfo.SetColVal(1, 12, this.lt_powder_wt2.EFEnterText);
                sendInfo.SetColName(13, "start_time_td_dry");
                sendInfo.SetColVal(1, 13, startTimeTdDry);
                sendInfo.SetColName(14, "end_time_td_dry");
                sendInfo.SetColVal(1, 14, endTimeTdDry);
                sendInfo.SetColName(15, "td_car_no");
                sendInfo.SetColVal(1, 15, this.cbo_td_car_no.Text);
                sendInfo.SetColName(16, "ladle_life");
                sendInfo.SetColVal(1, 16, this.lt_ladle_life.EFEnterText);
                sendInfo.SetColName(17, "remark");
                sendInfo.SetColVal(1, 17, this.lt_remark_ph.EFEnterText);
                EIInfo outInfo = EITuxedo.CallService("mmsm73_upd", sendInfo);
                // The server message is written to the status line whether or not the call
                // succeeded. On failure it is also shown in a dialog.
                base.EFMsgInfo = outInfo.sys_info.msg;
                if (outInfo.sys_info.flag == -1)
                {
                    MessageBox.Show(outInfo.sys_info.msg, "提示");
                }
            }
        }

        private void FormMMSM5003_EF_DO_F5(object sender, EF_Args e)
        {
        }

        /// <summary>
        /// Locks the identity and time fields of the detail area, which are only filled from query
        /// results, and hides several fields. If a pono was passed in through
        /// EF_Args.common_parameter_1, the form queries it at once and opens its detail.
        /// </summary>
        private void FormMMSM5003_Load(object sender, EventArgs e)
        {
            this.lt_power_time.Visible = false;
            this.lt_ladle_close_time.Visible = false;
            this.lt_ladle_close_wt.Visible = false;
            this.lt_act_land_wt.Visible = false;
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
            this.lt_cast_no.Enabled = false;
            // common_parameter_1 is a static parameter shared by the EF framework. An empty value
            // leaves the form waiting for a manual F2 query.
            this.lt_pono_q.EFEnterText = EF_Args.common_parameter_1;
            if (this.lt_pono_q.EFEnterText.Trim().Length != 0)
            {
                this.query_mmsm73();
                // Row 1 is marked and the click handler is called directly to load its details.
                // The handler resets the marks and uses efGrid1.RowSel, so which record gets
                // loaded depends on the grid's current selection.
                if (this.efGrid1.EFUserRows >= 1)
                {
                    this.efGrid1[1, "check_option"] = true;
                    this.efGrid1_Click(sender, e);
                }
                // Index 4 is the fifth tab of efTabControl1.
                this.efTabControl1.SelectTab(4);
            }
        }

        /// <summary>
        /// Adds one temperature measurement through mmsm64_ins for the selected record, then
        /// reloads efGrid2. The value check and the parsing happen before the check for a selected
        /// record.
        /// </summary>
        private void b_add_1_Click(object sender, EventArgs e)
        {
            string tdMsrTmpt1 = "";
            double tdMsrTmptTemp1 = 0.0;
            string remark = "";
            EIInfo sendInfo = new EIInfo ();
            if (!mmSource.chk_zero(this.lt_td_msr_tmpt_temp_1, "温度值", "1"))
            {
                return;
            }
            tdMsrTmpt1 = this.lt_td_msr_tmpt_1.Value.ToString("yyyyMMddHHmmss");
            // The temperature is parsed as a double after chk_zero has accepted the field, and
            // sent as a number rather than as text.
            tdMsrTmptTemp1 = double.Parse(this.lt_td_msr_tmpt_temp_1.EFEnterText.ToString());
            remark = this.lt_remark.EFEnterText.ToString().Trim();
            // The rule that a record must be selected depends on pono_public, which efGrid1_Click
            // sets.
            if (pono_public.Trim() == "")
            {
                MessageBox.Show("请先选择相关的【 炉次 】信息，再进行实绩新增操作，当前操作失败！", "提示");
            }
            else
            {
                sendInfo.SetColName(1, "pono");
                sendInfo.SetColVal(1, 1, pono_public);
                sendInfo.SetColName(2, "sm_backlog_seq");
                sendInfo.SetColVal(1, 2, sm_backlog_seq_public);
                sendInfo.SetColName(3, "td_msr_tmpt_1");
                sendInfo.SetColVal(1, 3, tdMsrTmpt1);
                sendInfo.SetColName(4, "td_msr_tmpt_temp_1");
                sendInfo.SetColVal(1, 4, tdMsrTmptTemp1);
                sendInfo.SetColName(5, "remark");
                sendInfo.SetColVal(1, 5, remark);
                EIInfo outInfo = EITuxedo.CallService("mmsm64_ins", sendInfo);
                if (outInfo.sys_info.flag == -1)
                {
                    MessageBox.Show(outInfo.sys_info.msg, "提示");
                }
                // efGrid2 is reloaded even when the insert failed, so the grid always shows what
                // the server holds.
                this.query_mmsm64(pono_public, sm_backlog_seq_public, this.efGrid2);
            }
        }

        /// <summary>
        /// del_xx removes the records selected in efGrid2, and the grid is then queried again. The
        /// delete and reload pattern is the same for efGrid3 and efGrid4.
        /// </summary>
        private void b_del_1_Click(object sender, EventArgs e)
        {
            this.del_xx(this.efGrid2);
            this.query_mmsm64(pono_public, sm_backlog_seq_public, this.efGrid2);
        }

        /// <summary>
        /// Adds one casting-strand record through mmsm65_ins for the selected record and reloads
        /// efGrid3. The nine numeric fields are validated in order, and the first failure cancels
        /// the add.
        /// </summary>
        private void b_add_2_Click(object sender, EventArgs e)
        {
            string pourStartTime = "";
            string pourEndTime = "";
            string remark = "";
            EIInfo sendInfo = new EIInfo ();
            if (!mmSource.chk_zero(this.lt_powder_wt, "保护渣重量", "0"))
            {
                return;
            }
            if (!mmSource.chk_zero(this.lt_strand_no, "流号", "1"))
            {
                return;
            }
            if (!mmSource.chk_zero(this.lt_pour_len, "浇注长度", "0"))
            {
                return;
            }
            if (!mmSource.chk_zero(this.lt_pour_wt, "浇注重量", "0"))
            {
                return;
            }
            if (!mmSource.chk_zero(this.lt_cut_head_wt, "切头重量", "0"))
            {
                return;
            }
            if (!mmSource.chk_zero(this.lt_cut_tail_wt, "切尾重量", "0"))
            {
                return;
            }
            if (!mmSource.chk_zero(this.lt_shit_speed_avg, "平均拉速", "1"))
            {
                return;
            }
            if (!mmSource.chk_zero(this.lt_elec_whisk_avg_ele, "电磁搅拌平均电流", "1"))
            {
                return;
            }
            if (!mmSource.chk_zero(this.lt_elec_whisk_avg_freq, "电磁搅拌平均频率", "1"))
            {
                return;
            }
            // Pour start and end times use the same 14-character yyyyMMddHHmmss format as the
            // other time fields.
            pourStartTime = this.lt_pour_start_time.Value.ToString("yyyyMMddHHmmss");
            pourEndTime = this.lt_pour_end_time.Value.ToString("yyyyMMddHHmmss");
            remark = this.lt_remark2.EFEnterText.ToString().Trim();
            if (pono_public.Trim() == "")
            {
                MessageBox.Show("请先选择相关的【 炉次 】信息，再进行实绩新增操作，当前操作失败！", "提示");
            }
            else
            {
                sendInfo.SetColName(1, "pono");
                sendInfo.SetColVal(1, 1, pono_public);
                sendInfo.SetColName(2, "sm_backlog_seq");
                sendInfo.SetColVal(1, 2, sm_backlog_seq_public);
                sendInfo.SetColName(3, "strand_no");
                sendInfo.SetColVal(1, 3, this.lt_strand_no.EFEnterText);
                sendInfo.SetColName(4, "pour_start_time");
                sendInfo.SetColVal(1, 4, pourStartTime);
                sendInfo.SetColName(5, "pour_end_time");
                sendInfo.SetColVal(1, 5, pourEndTime);
                sendInfo.SetColName(6, "mold_no");
                sendInfo.SetColVal(1, 6, this.cbo_mold_no.Text);
                sendInfo.SetColName(7, "powder_type");
                sendInfo.SetColVal(1, 7, this.cbo_powder_type.Text);
                sendInfo.SetColName(8, "powder_wt");
                sendInfo.SetColVal(1, 8, this.lt_powder_wt.EFEnterText);
                sendInfo.SetColName(9, "pour_len");
                sendInfo.SetColVal(1, 9, this.lt_pour_len.EFEnterText);
                sendInfo.SetColName(10, "pour_wt");
                sendInfo.SetColVal(1, 10, this.lt_pour_wt.EFEnterText);
                sendInfo.SetColName(11, "cut_head_wt");
                sendInfo.SetColVal(1, 11, this.lt_cut_head_wt.EFEnterText);
                sendInfo.SetColName(12, "cut_tail_wt");
                sendInfo.SetColVal(1, 12, this.lt_cut_tail_wt.EFEnterText);
                sendInfo.SetColName(13, "shit_speed_avg");
                sendInfo.SetColVal(1, 13, this.lt_shit_speed_avg.EFEnterText);
                sendInfo.SetColName(14, "elec_whisk_avg_ele");
                sendInfo.SetColVal(1, 14, this.lt_elec_whisk_avg_ele.EFEnterText);
                sendInfo.SetColName(15, "elec_whisk_avg_freq");
                sendInfo.SetColVal(1, 15, this.lt_elec_whisk_avg_freq.EFEnterText);
                sendInfo.SetColName(16, "remark");
                sendInfo.SetColVal(1, 16, this.lt_remark2.EFEnterText);
                // Apart from the two formatted times, the numeric fields are sent as the text that
                // was typed in, not as parsed numbers.
                EIInfo outInfo = EITuxedo.CallService("mmsm65_ins", sendInfo);
                base.EFMsgInfo = outInfo.sys_info.msg;
                if (outInfo.sys_info.flag == -1)
                {
                    MessageBox.Show(outInfo.sys_info.msg, "提示");
                }
                // efGrid3 is reloaded after every attempt, whether it failed or succeeded.
                this.query_mmsm65(pono_public, sm_backlog_seq_public, this.efGrid3);
            }
        }

        private void b_del_2_Click(object sender, EventArgs e)
        {
            this.del_xx(this.efGrid3);
            this.query_mmsm65(pono_public, sm_backlog_seq_public, this.efGrid3);
        }

        /// <summary>
        /// Adds one product record through mmsm66_ins, with the new record's own heat number, and
        /// reloads efGrid4. Only the hot-send flag value C is accepted, which matches the message
        /// that only the cold-send flow exists.
        /// </summary>
        private void b_add_3_Click(object sender, EventArgs e)
        {
            string heatNo = "";
            double fixLen = 0.0;
            double matTheoryWt = 0.0;
            long qty = 0L;
            string crossShpCode = "";
            double matThick = 0.0;
            double matWidth = 0.0;
            string hotSendFlag = "";
            // The starting value of fixFlag is always replaced by the combo box text before it is
            // used.
            string fixFlag = "1";
            string remark = "";
            EIInfo sendInfo = new EIInfo ();
            if (!mmSource.chk_cbBox(this.cbo_cross_shp_code, "截面形状代码"))
            {
                return;
            }
            if (!mmSource.chk_cbBox(this.cbo_hot_send_flag, "热送标记"))
            {
                return;
            }
            if (!mmSource.chk_cbBox(this.cbo_fix_flag, "定尺标记"))
            {
                return;
            }
            if (!mmSource.chk_zero(this.lt_mat_thick, "材料厚度", "1"))
            {
                return;
            }
            if (!mmSource.chk_zero(this.lt_mat_width, "材料宽度", "0"))
            {
                return;
            }
            if (!mmSource.chk_zero(this.lt_fix_len, "定尺", "1"))
            {
                return;
            }
            if (!mmSource.chk_zero(this.lt_qty, "支数", "1"))
            {
                return;
            }
            if (!mmSource.chk_zero(this.lt_mat_theory_wt, "重量", "1"))
            {
                return;
            }
            // Builds the suffix of the heat number from cbo_heat_no, which query_code filled. If
            // the combo text is B, the suffix is BX. If the combo is empty, the suffix is XX.
            if (this.cbo_heat_no.Text.Trim() == "")
            {
                this.lt_heat_no3.EFEnterText = "XX";
            }
            else
            {
                this.lt_heat_no3.EFEnterText = this.cbo_heat_no.Text.Trim() + "X";
            }
            // These parses follow the chk_zero checks. Thickness, width, length and weight are
            // sent as doubles, and the count is sent as a long.
            matThick = double.Parse(this.lt_mat_thick.EFEnterText.Trim());
            matWidth = double.Parse(this.lt_mat_width.EFEnterText.Trim());
            fixLen = double.Parse(this.lt_fix_len.EFEnterText.Trim());
            matTheoryWt = double.Parse(this.lt_mat_theory_wt.EFEnterText.Trim());
            qty = long.Parse(this.lt_qty.EFEnterText.Trim());
            crossShpCode = this.cbo_cross_shp_code.Text.Trim();
            hotSendFlag = this.cbo_hot_send_flag.Text.Trim();
            fixFlag = this.cbo_fix_flag.Text.Trim();
            remark = this.lt_remark3.EFEnterText.ToString().Trim();
            // The new heat number is the selected row's heat number from lt_heat_no2 with the
            // suffix added. For example, with A123 and suffix BX the result is A123BX.
            heatNo = this.lt_heat_no2.EFEnterText.Trim() + this.lt_heat_no3.EFEnterText.Trim();
            // The hot-send rule is checked before the selection check. An add with a flag other
            // than C is rejected even when a record is selected.
            if (hotSendFlag.Trim() != "C")
            {
                MessageBox.Show("三炼钢目前只存在【 冷送 】流程，请重新选择【热送标记】，当前操作失败！", "提示");
            }
            else if (pono_public.Trim() == "")
            {
                MessageBox.Show("请先选择相关的【 炉次 】信息，再进行实绩新增操作，当前操作失败！", "提示");
            }
            else
            {
                sendInfo.SetColName(1, "pono");
                sendInfo.SetColVal(1, 1, pono_public);
                sendInfo.SetColName(2, "sm_backlog_seq");
                sendInfo.SetColVal(1, 2, sm_backlog_seq_public);
                sendInfo.SetColName(3, "fix_len");
                sendInfo.SetColVal(1, 3, fixLen);
                sendInfo.SetColName(4, "mat_theory_wt");
                sendInfo.SetColVal(1, 4, matTheoryWt);
                sendInfo.SetColName(5, "qty");
                sendInfo.SetColVal(1, 5, qty);
                sendInfo.SetColName(6, "cross_shp_code");
                sendInfo.SetColVal(1, 6, crossShpCode);
                sendInfo.SetColName(7, "hot_send_flag");
                sendInfo.SetColVal(1, 7, hotSendFlag);
                sendInfo.SetColName(8, "remark");
                sendInfo.SetColVal(1, 8, remark);
                sendInfo.SetColName(9, "heat_no");
                sendInfo.SetColVal(1, 9, heatNo);
                sendInfo.SetColName(10, "fix_flag");
                sendInfo.SetColVal(1, 10, fixFlag);
                sendInfo.SetColName(11, "mat_thick");
                sendInfo.SetColVal(1, 11, matThick);
                sendInfo.SetColName(12, "mat_width");
                sendInfo.SetColVal(1, 12, matWidth);
                EIInfo outInfo = EITuxedo.CallService("mmsm66_ins", sendInfo);
                base.EFMsgInfo = outInfo.sys_info.msg;
                if (outInfo.sys_info.flag == -1)
                {
                    MessageBox.Show(outInfo.sys_info.msg, "提示");
                }
                // Zero is passed as the row argument here, while efGrid1_Click passes the selected
                // row index to the same query.
                this.query_mmsm66(pono_public, sm_backlog_seq_public, this.efGrid4, 0);
            }
        }

        /// <summary>
        /// Deletes the rows selected in efGrid4 and reloads it, passing 0 as the row argument the
        /// same way b_add_3 does.
        /// </summary>
        private void b_del_3_Click(object sender, EventArgs e)
        {
            this.del_xx(this.efGrid4);
            this.query_mmsm66(pono_public, sm_backlog_seq_public, this.efGrid4, 0);
        }
    }
}
