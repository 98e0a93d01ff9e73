/*
 * Records a trial furnace heat's actual results and confirms them: alloy loads, smelting events,
 * temperature and gas measurements, and energy use. Each add handler validates its input controls
 * and requires a selected heat, held in pono_public and sm_backlog_seq_public. It then packs one
 * row of named columns into an EIInfo, sends it through EITuxedo.CallService, and re-queries the
 * matching grid. Each delete handler passes one grid to del_xx and then re-queries that same grid.
 * Drop-down controls are filled from lookup services when clicked and reset to a placeholder on
 * any key, while F6 to F9 confirm results or open related dialog forms.
 */
using System;
using System.Windows.Forms;
using EF;
using EI;


namespace MM
{
    /// <summary>
    /// Trail Mat And Aim (生产管理_冶炼_实绩管理_试验炉—实绩录入_实绩录入画面)
    /// </summary>
    public partial class FormMMSM5U01 : EFForm
    {
        /// <summary>
        /// Passes efGrid2 to del_xx, then reloads it through query_mmsm60 with the code "103". The
        /// same query fills efGrid3 under "105", so the code string selects which set of rows a
        /// grid shows.
        /// </summary>
        private void b_del_1_Click(object sender, EventArgs e)
        {
            del_xx(this.efGrid2);
            query_mmsm60(pono_public, sm_backlog_seq_public, "103", efGrid2);
        }

        /// <summary>
        /// Adds one alloy-load row for the selected heat through mmsm60_ins, then reloads efGrid3
        /// with query code "105". Any failed check returns before a server call is made.
        /// </summary>
        private void b_add_2_Click(object sender, EventArgs e)
        {
            EIInfo inInfo = new EIInfo();
            EIInfo retInfo;
            string load_time = "";
            double use_wt = 0;
            string mat_name = "";
            string remark = "";
            int i, j;
            MessageBoxButtons messButton;
            DialogResult dr;

            // Each check returns false to end the handler before anything is read or sent. The
            // alloy combo is checked first, then the load quantity.
            if (!mmSource.chk_cbBox(this.lt_mat_name2, "合金")) return;
            if (!mmSource.chk_zero(this.lt_use_wt2, "装料量", "1")) return;
            // The picker value is sent as a compact digit string: a time of 14:05:09 ends the
            // string in "140509", with the date as the first eight digits.
            load_time = this.lt_load_time2.Value.ToString("yyyyMMddHHmmss");
            use_wt = double.Parse(this.lt_use_wt2.EFEnterText.ToString());
            mat_name = this.lt_mat_name2.Text.ToString().Trim();
            remark = this.lt_remark2.EFEnterText.ToString().Trim();
            i = 0; j = 0;
            // A blank or all-space heat number means no heat is selected, so the handler warns and
            // sends nothing. This check comes after the inputs are read, so input messages appear
            // before this one.
            if (pono_public.Trim() == "")
            {
                MessageBox.Show("请先选择相关的【 炉次 】信息，再进行实绩新增操作，当前操作失败！", "提示");
                return;
            }
            else
            {
                messButton = MessageBoxButtons.YesNo;
                // Column names and values are paired by index, starting at 1, and every value goes
                // into row 1. Changing one index without its partner sends a value under the wrong
                // name.
                inInfo.SetColName(1, "pono");
                inInfo.SetColVal(1, 1, pono_public);
                inInfo.SetColName(2, "sm_backlog_seq");
                inInfo.SetColVal(1, 2, sm_backlog_seq_public);
                inInfo.SetColName(3, "load_time");
                inInfo.SetColVal(1, 3, load_time);
                inInfo.SetColName(4, "use_wt");
                inInfo.SetColVal(1, 4, use_wt);
                inInfo.SetColName(5, "mat_name");
                inInfo.SetColVal(1, 5, mat_name);
                inInfo.SetColName(6, "remark");
                inInfo.SetColVal(1, 6, remark);
                retInfo = EITuxedo.CallService("mmsm60_ins", inInfo);
                // A flag of -1 marks failure, and its message is shown. The grid is reloaded
                // either way, so after a failed insert it still shows the rows the server holds.
                if (retInfo.sys_info.flag == -1)
                {
                    MessageBox.Show(retInfo.sys_info.msg, "提示");
                }
                query_mmsm60(pono_public, sm_backlog_seq_public, "105", efGrid3);
            }
        }

        private void b_del_2_Click(object sender, EventArgs e)
        {
            del_xx(this.efGrid3);
            query_mmsm60(pono_public, sm_backlog_seq_public, "105", efGrid3);
        }

        /// <summary>
        /// Records one smelting event for the selected heat through mmsm61_ins, then reloads
        /// efGrid4 with query_mmsm61. It follows the same validate, guard, pack, call and reload
        /// order as the alloy handler.
        /// </summary>
        private void b_add_3_Click(object sender, EventArgs e)
        {
            EIInfo inInfo = new EIInfo();
            EIInfo retInfo;
            string start_time_event = "";
            string end_time_event = "";
            string event_desc = "";
            string remark = "";
            int i, j;
            MessageBoxButtons messButton;
            DialogResult dr;

            if (!mmSource.chk_cbBox(this.cbo_event_desc, "冶炼事件")) return;
            start_time_event = lt_start_time_event.Value.ToString("yyyyMMddHHmmss");
            end_time_event = lt_start_time_event.Value.ToString("yyyyMMddHHmmss");
            event_desc = this.cbo_event_desc.Text.ToString().Trim();
            remark = this.lt_remark3.EFEnterText.ToString().Trim();
            i = 0; j = 0;
            if (pono_public.Trim() == "")
            {
                MessageBox.Show("请先选择相关的【 炉次 】信息，再进行实绩新增操作，当前操作失败！", "提示");
                return;
            }
            else
            {
                messButton = MessageBoxButtons.YesNo;
                inInfo.SetColName(1, "pono");
                inInfo.SetColVal(1, 1, pono_public);
                inInfo.SetColName(2, "sm_backlog_seq");
                inInfo.SetColVal(1, 2, sm_backlog_seq_public);
                inInfo.SetColName(3, "start_time_event");
                inInfo.SetColVal(1, 3, start_time_event);
                inInfo.SetColName(4, "end_time_event");
                inInfo.SetColVal(1, 4, end_time_event);
                inInfo.SetColName(5, "event_desc");
                inInfo.SetColVal(1, 5, event_desc);
                inInfo.SetColName(6, "remark");
                inInfo.SetColVal(1, 6, remark);
                // The six columns go out in the order they were set above. A -1 flag from the
                // service only shows its message, and the reload below still runs.
                retInfo = EITuxedo.CallService("mmsm61_ins", inInfo);
                if (retInfo.sys_info.flag == -1)
                {
                    MessageBox.Show(retInfo.sys_info.msg, "提示");
                }
                query_mmsm61(pono_public, sm_backlog_seq_public, efGrid4);
            }
        }

        /// <summary>
        /// Passes efGrid4 to del_xx, then reloads it with query_mmsm61 so the grid reflects the
        /// server after the attempt.
        /// </summary>
        private void b_del_3_Click(object sender, EventArgs e)
        {
            del_xx(this.efGrid4);
            query_mmsm61(pono_public, sm_backlog_seq_public, efGrid4);
        }

        /// <summary>
        /// Adds one measurement row through mmsm62_ins, then reloads efGrid5. The row holds a
        /// temperature with its time, the oxygen, hydrogen, carbon and nitrogen results, a remark
        /// and a sample time.
        /// </summary>
        private void b_add_4_Click(object sender, EventArgs e)
        {
            EIInfo inInfo = new EIInfo();
            EIInfo retInfo;
            string mat_sample_time = "";
            string meas_temp_time = "";
            double temp = 0;
            double o_actual = 0;
            double h_actual = 0;
            double c_actual = 0;
            double n_actual = 0;
            string remark = "";
            int i, j;
            MessageBoxButtons messButton;
            DialogResult dr;

            // All five numeric inputs pass chk_zero with "0". This includes the temperature, which
            // chb_1_CheckedChanged resets to "0" when its box is unticked.
            if (!mmSource.chk_zero(this.lt_temp, "温度", "0")) return;
            if (!mmSource.chk_zero(this.lt_o_actual, "氧实绩", "0")) return;
            if (!mmSource.chk_zero(this.lt_h_actual, "氢实绩", "0")) return;
            if (!mmSource.chk_zero(this.lt_c_actual, "碳实绩", "0")) return;
            if (!mmSource.chk_zero(this.lt_n_actual, "氮实绩", "0")) return;
            meas_temp_time = lt_meas_temp_time.Value.ToString("yyyyMMddHHmmss");
            mat_sample_time = lt_mat_sample_time.Value.ToString("yyyyMMddHHmmss");
            temp = double.Parse(this.lt_temp.EFEnterText.ToString());
            o_actual = double.Parse(this.lt_o_actual.EFEnterText.ToString().Trim());
            h_actual = double.Parse(this.lt_h_actual.EFEnterText.ToString().Trim());
            c_actual = double.Parse(this.lt_c_actual.EFEnterText.ToString().Trim());
            n_actual = double.Parse(this.lt_n_actual.EFEnterText.ToString().Trim());
            remark = this.lt_remark4.EFEnterText.ToString().Trim();

            // At least one time checkbox must be ticked, or nothing is sent. chb_1 governs the
            // temperature reading and its time, and chb_2 governs the sample time.
            if (!this.chb_1.Checked && !this.chb_2.Checked)
            {
                MessageBox.Show("请至少选择一个【时刻】，进行实绩新增操作，当前操作失败！", "提示");
                return;
            }
            else
            {
                // Values are blanked after they were read, so the service receives "" and 0
                // instead of the picker's contents. For example, with only chb_2 ticked the row
                // carries meas_temp_time "" and temp 0, plus the sample time and the four gas
                // results.
                if (!this.chb_1.Checked)
                {
                    meas_temp_time = "";
                    temp = 0;
                }
                if (!this.chb_2.Checked)
                {
                    mat_sample_time = "";
                }
                i = 0; j = 0;
                if (pono_public.Trim() == "")
                {
                    MessageBox.Show("请先选择相关的【 炉次 】信息，再进行实绩新增操作，当前操作失败！", "提示");
                    return;
                }
                else
                {
                    messButton = MessageBoxButtons.YesNo;
                    inInfo.SetColName(1, "pono");
                    inInfo.SetColVal(1, 1, pono_public);
                    inInfo.SetColName(2, "sm_backlog_seq");
                    inInfo.SetColVal(1, 2, sm_backlog_seq_public);
                    inInfo.SetColName(3, "meas_temp_time");
                    inInfo.SetColVal(1, 3, meas_temp_time);
                    inInfo.SetColName(4, "temp");
                    inInfo.SetColVal(1, 4, temp);
                    inInfo.SetColName(5, "o_actual");
                    inInfo.SetColVal(1, 5, o_actual);
                    inInfo.SetColName(6, "h_actual");
                    inInfo.SetColVal(1, 6, h_actual);
                    inInfo.SetColName(7, "c_actual");
                    inInfo.SetColVal(1, 7, c_actual);
                    inInfo.SetColName(8, "n_actual");
                    inInfo.SetColVal(1, 8, n_actual);
                    inInfo.SetColName(9, "remark");
                    inInfo.SetColVal(1, 9, remark);
                    inInfo.SetColName(10, "mat_sample_time");
                    inInfo.SetColVal(1, 10, mat_sample_time);
                    // Ten columns are sent. mat_sample_time is placed last even though it is read
                    // before the others.
                    retInfo = EITuxedo.CallService("mmsm62_ins", inInfo);
                    if (retInfo.sys_info.flag == -1)
                    {
                        MessageBox.Show(retInfo.sys_info.msg, "提示");
                    }
                    query_mmsm62(pono_public, sm_backlog_seq_public, efGrid5);
                }
            }
        }

        /// <summary>
        /// Passes efGrid5 to del_xx, then reloads it with query_mmsm62.
        /// </summary>
        private void b_del_4_Click(object sender, EventArgs e)
        {
            del_xx(this.efGrid5);
            query_mmsm62(pono_public, sm_backlog_seq_public, efGrid5);
        }

        /// <summary>
        /// Adds one energy-consumption row through mmsm67_ins, then reloads efGrid6. The name
        /// "冶炼电耗" changes which fields are checked, matching the fields that lt_consume_name_Click
        /// shows for that name.
        /// </summary>
        private void b_add_5_Click(object sender, EventArgs e)
        {
            EIInfo inInfo = new EIInfo();
            EIInfo retInfo;
            string consume_name = "";
            double consume_wt = 0;
            string remark = "";
            int i, j;
            MessageBoxButtons messButton;
            DialogResult dr;

            if (!mmSource.chk_cbBox(this.lt_consume_name, "能源消耗")) return;
            // For that name, the start and end readings are checked with "1" and the quantity with
            // "0". For any other name the two flags swap. The same text comparison decides
            // visibility in lt_consume_name_Click.
            if (this.lt_consume_name.Text == "冶炼电耗")
            {
                if (!mmSource.chk_zero(this.lt_start_reading, "开始读数", "1")) return;
                if (!mmSource.chk_zero(this.lt_end_reading, "结束读数", "1")) return;
                if (!mmSource.chk_zero(this.lt_consume_qty, "能源消耗", "0")) return;
            }
            else
            {
                if (!mmSource.chk_zero(this.lt_consume_qty, "能源消耗", "1")) return;
                if (!mmSource.chk_zero(this.lt_start_reading, "开始读数", "0")) return;
                if (!mmSource.chk_zero(this.lt_end_reading, "结束读数", "0")) return;
            }
            consume_name = this.lt_consume_name.Text.ToString().Trim();
            // consume_wt is always read from lt_consume_qty, even when lt_consume_name_Click has
            // hidden that field.
            consume_wt = double.Parse(this.lt_consume_qty.EFEnterText.ToString());
            remark = this.lt_remark5.EFEnterText.ToString().Trim();
            i = 0; j = 0;
            if (pono_public.Trim() == "")
            {
                MessageBox.Show("请先选择相关的【 炉次 】信息，再进行实绩新增操作，当前操作失败！", "提示");
                return;
            }
            else
            {
                messButton = MessageBoxButtons.YesNo;
                inInfo.SetColName(1, "pono");
                inInfo.SetColVal(1, 1, pono_public);
                inInfo.SetColName(2, "sm_backlog_seq");
                inInfo.SetColVal(1, 2, sm_backlog_seq_public);
                inInfo.SetColName(3, "consume_name");
                inInfo.SetColVal(1, 3, consume_name);
                inInfo.SetColName(4, "consume_wt");
                inInfo.SetColVal(1, 4, consume_wt);
                inInfo.SetColName(5, "remark");
                inInfo.SetColVal(1, 5, remark);
                inInfo.SetColName(6, "start_reading");
                // Both readings are parsed on every path, whether hidden or not. double.Parse
                // throws a FormatException on text it cannot read as a number, and in that case no
                // service call is made.
                inInfo.SetColVal(1, 6, double.Parse(this.lt_start_reading.EFEnterText.Trim()));
                inInfo.SetColName(7, "end_reading");
                inInfo.SetColVal(1, 7, double.Parse(this.lt_end_reading.EFEnterText.Trim()));
                retInfo = EITuxedo.CallService("mmsm67_ins", inInfo);
                if (retInfo.sys_info.flag == -1)
                {
                    MessageBox.Show(retInfo.sys_info.msg, "提示");
                }
                query_mmsm67(pono_public, sm_backlog_seq_public, efGrid6);
            }
        }

        /// <summary>
        /// Passes efGrid6 to del_xx, then reloads it with query_mmsm67.
        /// </summary>
        private void b_del_5_Click(object sender, EventArgs e)
        {
            del_xx(this.efGrid6);
            query_mmsm67(pono_public, sm_backlog_seq_public, efGrid6);
        }

        /// <summary>
        /// Lists consumption items from mm_acaicd_inq2 with consume_flag "999", showing code_desc
        /// and unit, and copies the chosen item into the name and unit fields. A negative flag
        /// shows the error and stops. The chosen name then decides which inputs are visible: two
        /// meter readings for "冶炼电耗", or a single quantity for any other name.
        /// </summary>
        private void lt_consume_name_Click(object sender, EventArgs e)
        {
            EIInfo inInfo = new EIInfo();
            EIInfo retInfo;
            string consume_name = "";
            int i = 0;

            inInfo.SetColName(1, "consume_flag");
            inInfo.SetColVal(1, 1, "999");
            retInfo = EITuxedo.CallService("mm_acaicd_inq2", inInfo);
            if (retInfo.sys_info.flag < 0)
            {
                MessageBox.Show(retInfo.sys_info.msg.ToString(), "信息查询出错");
                return;
            }

            // The returned index of the picked row is used to read its columns. A result of -1
            // leaves all the fields unchanged.
            i = retInfo.GetDropDownChoice(
                EFFunction.EFGetRectangle(this.lt_consume_name), 10, "code_desc", "unit");
            if (i != -1)
            {
                this.lt_consume_name.Text = retInfo.GetColVal(i, "code_desc");
                this.lt_consume_unit.EFEnterText = retInfo.GetColVal(i, "unit");
                if (this.lt_consume_name.Text == "冶炼电耗")
                {
                    this.lt_start_reading.Visible = true;
                    this.lt_end_reading.Visible = true;
                    this.lt_consume_qty.Visible = false;
                }
                else
                {
                    this.lt_start_reading.Visible = false;
                    this.lt_end_reading.Visible = false;
                    this.lt_consume_qty.Visible = true;
                }
            }
        }

        /// <summary>
        /// Fills cbo_tap_mode from code class "MM52" through mmep02_inq. The text becomes the code
        /// and its description joined by a full-width colon, so code "1" with description "A" gives
        /// "1：A".
        /// </summary>
        private void cbo_tap_mode_Click(object sender, EventArgs e)
        {
            EIInfo inInfo = new EIInfo();
            EIInfo retInfo;
            int i = 0;

            inInfo.SetColName(1, "code_class");
            // Unlike the other lookups, this value is set by column name rather than by column
            // index.
            inInfo.SetColVal(1, "code_class", "MM52");
            retInfo = EITuxedo.CallService("mmep02_inq", inInfo);
            if (retInfo.sys_info.flag < 0)
            {
                MessageBox.Show(retInfo.sys_info.msg.ToString(), "代码查询出错");
                return;
            }

            i = retInfo.GetDropDownChoice(
                EFFunction.EFGetRectangle(this.cbo_tap_mode), 10, "code", "code_desc_1_content");
            if (i != -1)
                this.cbo_tap_mode.Text = retInfo.GetColVal(i, "code") + "：" + retInfo.GetColVal(i,"code_desc_1_content");
        }

        /// <summary>
        /// Any key resets the text to the placeholder "请选择", so typed text never stays and a value
        /// can only come from the list opened on click. The other KeyUp handlers below apply the
        /// same rule to their own controls.
        /// </summary>
        private void cbo_tap_mode_KeyUp(object sender, KeyEventArgs e)
        {
            this.cbo_tap_mode.Text = "请选择";
        }

        /// <summary>
        /// F6 confirms the results for the heat shown in lt_pono. It asks the user, then runs
        /// mmsm7u_chk with chk_flag "sm71"; a -1 result shows its message and lets the user stop or
        /// continue. It then commits with mmsm71_cmt and reloads through query_mmsm71 on success.
        /// </summary>
        private void FormMMSM5U01_EF_DO_F6(object sender, EF_Args e)
        {
            EIInfo inInfo = new EIInfo();
            EIInfo retInfo;
            DialogResult dr;
            MessageBoxButtons messButton;

            // This guard reads the visible lt_pono and lt_sm_backlog_seq fields, not pono_public
            // as the add handlers do.
            if (this.lt_pono.EFEnterText.Trim() == "")
            {
                MessageBox.Show("请先选择相关的【 炉次 】信息，再进行【实绩确认】操作，当前操作失败！", "提示");
                return;
            }

            inInfo.SetColName(1, "pono");
            inInfo.SetColVal(1, 1, this.lt_pono.EFEnterText);
            inInfo.SetColName(2, "sm_backlog_seq");
            inInfo.SetColVal(1, 2, this.lt_sm_backlog_seq.EFEnterText);
            inInfo.SetColName(3, "chk_flag");
            inInfo.SetColVal(1, 3, "sm71");
            messButton = MessageBoxButtons.YesNo;
            dr = MessageBox.Show(
                "您确实要对PONO［" + this.lt_pono.EFEnterText.Trim() + "］进行［实绩确认］吗？"
                , "提示", messButton);
            if (dr == DialogResult.No)
            {
                return;
            }

            // The same inInfo is sent to both the check and the commit services. A declined
            // confirmation returns before either call.
            retInfo = EITuxedo.CallService("mmsm7u_chk",inInfo);
            if (retInfo.sys_info.flag == -1)
            {
                dr = MessageBox.Show(retInfo.sys_info.msg + "\n是否继续进行【实绩确认】操作？"
                                    , "提示"
                                    , messButton);
                if (dr == DialogResult.No)
                {
                    return;
                }
            }

            retInfo = EITuxedo.CallService("mmsm71_cmt", inInfo);
            // The commit message is stored in EFMsgInfo whatever the result. A -1 flag also shows
            // it in a box and skips the reload.
            EFMsgInfo = retInfo.sys_info.msg;
            if (retInfo.sys_info.flag == -1)
            {
                MessageBox.Show(retInfo.sys_info.msg, "提示");
            }
            else
                query_mmsm71();
            return;
        }

        private void cbo_ladle_no2_KeyUp(object sender, KeyEventArgs e)
        {
            this.cbo_ladle_no2.Text = "请选择";
        }

        /// <summary>
        /// Fills cbo_ladle_no2 from code class "MM53". Only the code is kept, not its description.
        /// </summary>
        private void cbo_ladle_no2_Click(object sender, EventArgs e)
        {
            EIInfo inInfo = new EIInfo();
            EIInfo retInfo;
            int i = 0;

            inInfo.SetColName(1, "code_class");
            inInfo.SetColVal(1, "code_class", "MM53");
            retInfo = EITuxedo.CallService("mmep02_inq", inInfo);
            if (retInfo.sys_info.flag < 0)
            {
                MessageBox.Show(retInfo.sys_info.msg.ToString(), "代码查询出错");
                return;
            }

            i = retInfo.GetDropDownChoice(
                EFFunction.EFGetRectangle(this.cbo_ladle_no2), 10, "code", "code_desc_1_content");
            if (i != -1)
                this.cbo_ladle_no2.Text = retInfo.GetColVal(i, "code");
        }

        private void lt_mat_name_KeyUp(object sender, KeyEventArgs e)
        {
            this.lt_mat_name.Text = "请选择";
        }

        private void lt_mat_name2_KeyUp(object sender, KeyEventArgs e)
        {
            this.lt_mat_name2.Text = "请选择";
        }

        private void cbo_event_desc_KeyUp(object sender, KeyEventArgs e)
        {
            this.cbo_event_desc.Text = "请选择";
        }

        private void lt_consume_name_KeyUp(object sender, KeyEventArgs e)
        {
            this.lt_consume_name.Text = "请选择";
        }

        private void cbo_remark_weather_KeyUp(object sender, KeyEventArgs e)
        {
            this.cbo_remark_weather.Text = "请选择";
        }


        /// <summary>
        /// F7, F8 and F9 each set the static EF_Args.common_parameter_1 to "R" and
        /// common_parameter_2 to "E1", "E2" or "E3". They set these before EFShowDialogForm opens
        /// PSSMS16E1, PSSMS16E2 or PSSMS16E3.
        /// </summary>
        private void FormMMSM5U01_EF_DO_F7(object sender, EF_Args e)
        {
            EF_Args.common_parameter_1 = "R";
            EF_Args.common_parameter_2 = "E1";
            this.EFShowDialogForm("PSSMS16E1");
        }

        private void FormMMSM5U01_EF_DO_F8(object sender, EF_Args e)
        {
            EF_Args.common_parameter_1 = "R";
            EF_Args.common_parameter_2 = "E2";
            this.EFShowDialogForm("PSSMS16E2");
        }

        private void FormMMSM5U01_EF_DO_F9(object sender, EF_Args e)
        {
            EF_Args.common_parameter_1 = "R";
            EF_Args.common_parameter_2 = "E3";
            this.EFShowDialogForm("PSSMS16E3");
        }

        /// <summary>
        /// Ticking chb_1 enables the temperature time and value. Unticking disables both and sets
        /// the temperature text to "0", and b_add_4_Click also forces the temperature it sends to 0
        /// in that case.
        /// </summary>
        private void chb_1_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.chb_1.Checked)
            {
                this.lt_meas_temp_time.Enabled = true;
                this.lt_temp.Enabled = true;
            }
            else
            {
                this.lt_meas_temp_time.Enabled = false;
                this.lt_temp.Enabled = false;
                this.lt_temp.EFEnterText = "0";
            }

        }

        /// <summary>
        /// chb_2 only enables or disables the sample-time picker. b_add_4_Click blanks the sample
        /// time when this box is unticked.
        /// </summary>
        private void chb_2_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.chb_2.Checked)
            {
                this.lt_mat_sample_time.Enabled = true;
            }
            else
            {
                this.lt_mat_sample_time.Enabled = false;
            }
        }

        /// <summary>
        /// Each *_time button writes the date from DateTime.Today and the clock time from
        /// DateTime.Now into one picker as "yyyy-MM-dd HH:mm:ss". A clock of 14:05:09 appears after
        /// the date and a space as "14:05:09". b_time sets the event start, c_time the temperature
        /// time, d_time the sample time, l_time lt_load_time and r_time lt_load_time2.
        /// </summary>
        private void b_time_Click(object sender, EventArgs e)
        {
            this.lt_start_time_event.Text = DateTime.Today.ToString("yyyy-MM-dd ")
                                            + DateTime.Now.ToString("HH:mm:ss");
        }

        private void c_time_Click(object sender, EventArgs e)
        {
            this.lt_meas_temp_time.Text = DateTime.Today.ToString("yyyy-MM-dd ")
                                            + DateTime.Now.ToString("HH:mm:ss");
        }

        private void d_time_Click(object sender, EventArgs e)
        {
            this.lt_mat_sample_time.Text = DateTime.Today.ToString("yyyy-MM-dd ")
                                            + DateTime.Now.ToString("HH:mm:ss");
        }
        private void l_time_Click(object sender, EventArgs e)
        {
            this.lt_load_time.Text = DateTime.Today.ToString("yyyy-MM-dd ")
                                            + DateTime.Now.ToString("HH:mm:ss");
        }

        private void r_time_Click(object sender, EventArgs e)
        {
            this.lt_load_time2.Text = DateTime.Today.ToString("yyyy-MM-dd ")
                                            + DateTime.Now.ToString("HH:mm:ss");
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The designer's components are disposed only on an explicit dispose and only when
            // they exist. base.Dispose runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
