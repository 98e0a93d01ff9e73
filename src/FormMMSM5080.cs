/*
 * Looks up heats and their materials through remote services, then starts or confirms weighing for
 * a chosen heat. F2 (service mmsm51_inq8) or F3 (mmsm51_inq9) fills efGrid1 with one row per heat.
 * Clicking a row there marks it as the only checked row, stores its heat number and PONO in
 * mmSource.form_para and form_para2, and loads that heat's materials into efGrid2 through
 * query_mmsm51. F4, F5 and F6 send efGrid1 plus a scale_type block to a weighing service and then
 * rerun the heat query. FA, FB and FC open a modal form and then reload efGrid2. Every action key
 * checks only the first row of efGrid2, so a heat row must be clicked first.
 */
using System;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using EF;
using EI;

namespace MM
{
    public partial class FormMMSM5080 : EFForm
    {
        /// <summary>
        /// Set to the PONO of the heat row last clicked in efGrid1.
        /// </summary>
        public string pono_public = "";
        public int sm_backlog_seq_public = 0;
        
        /// <summary>
        /// The designer code builds the controls and wires the button-bar keys, the grid click and
        /// the combo handlers.
        /// </summary>
        public FormMMSM5080()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The date pickers are enabled only while the box is checked. The queries send the picked
        /// dates only in that state and fall back to the widest range otherwise.
        /// </summary>
        private void efCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (efCheckBox1.Checked == true)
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

//查询转炉生产出的物料的所有信息
        private void query_mmsm51(string pono,string heat_no)
        {
            // Sends one request row (pono, heat_no and a blank factory_flag) to mmsm51_inq2 and
            // loads the reply into efGrid2. The row click, FA, FB and FC call it with
            // mmSource.form_para2 as pono and mmSource.form_para as heat_no.
            EIInfo call_info = new EIInfo();
            EIInfo reply_info;
            call_info.SetColName(1, "pono"); call_info.SetColVal(1, 1, pono);
            call_info.SetColName(2, "heat_no"); call_info.SetColVal(1, 2, heat_no);
            call_info.SetColName(3, "factory_flag"); call_info.SetColVal(1, 3, " ");
            // Removes subtotal rows left from the previous load before the new block is read in.
            // The totals from the Sum call further down are then not stacked.
            efGrid2.Subtotal(AggregateEnum.Clear);
            reply_info = EITuxedo.CallService("mmsm51_inq2", call_info);
            // The grid is filled before the flag is checked. On a -1 flag the message box is shown
            // and all column setup below is skipped.
            reply_info.GetBlockVal(efGrid2);
            
            if (reply_info.sys_info.flag == -1)
            {
                MessageBox.Show(reply_info.sys_info.msg, "提示");
                return;
            }
            // With no rows returned the method stops here, so hidden columns, time formats, totals
            // and code maps are applied only when data exists.
            if (reply_info.blk_info[0].Row < 1)
                return;

            // These are bookkeeping and tracking columns; they stay in the grid data but are not
            // shown.
            efGrid2.Cols["check_option"].Visible = false;
            efGrid2.Cols["rec_creator"].Visible = false;
            efGrid2.Cols["rec_create_time"].Visible = false;
            efGrid2.Cols["rec_revisor"].Visible = false;
            efGrid2.Cols["rec_revise_time"].Visible = false;
            efGrid2.Cols["archive_flag"].Visible = false;
            efGrid2.Cols["mat_track_no"].Visible = false;
            // Each listed time column is passed to mmSource.grid_time, one column per call.
            mmSource.grid_time(efGrid2, "prod_time");
            mmSource.grid_time(efGrid2, "complex_decide_time");
            mmSource.grid_time(efGrid2, "surface_decide_time");
            mmSource.grid_time(efGrid2, "pch_judge_time");
            mmSource.grid_time(efGrid2, "cost_time");
            mmSource.grid_time(efGrid2, "heat_confm_time");
            mmSource.grid_time(efGrid2, "heat_fin_time");
            mmSource.grid_time(efGrid2, "old_complex_decide_time");

            // Totals are taken over the quantity and weight columns only.
            efGrid2.Sum("qty", "mat_theory_wt", "mat_act_wt", "sum_qty", "sum_wt", "enable_plan_num", "enable_plan_wt");

            // DataMaps show code values through lookup tables from mmSource.
            // old_complex_decide_code reuses the complex_decide_code table, and mat_from and
            // mat_dest share the ym03 table.
            efGrid2.Cols["keyvalue_2"].DataMap = mmSource.MM55();
            efGrid2.Cols["heat_confm_flag"].DataMap = mmSource.heat_confm_flag();
            efGrid2.Cols["wt_mode"].DataMap = mmSource.wt_mode();
            efGrid2.Cols["mat_status"].DataMap = mmSource.mat_status();
            efGrid2.Cols["cross_shp_code"].DataMap = mmSource.cross_shp_code();
            efGrid2.Cols["surface_decide_code"].DataMap = mmSource.surface_decide_code();
            efGrid2.Cols["pch_judge_code"].DataMap = mmSource.pch_judge_code();
            efGrid2.Cols["complex_decide_code"].DataMap = mmSource.complex_decide_code();
            efGrid2.Cols["hold_flag"].DataMap = mmSource.hold_flag();
            efGrid2.Cols["old_complex_decide_code"].DataMap = mmSource.complex_decide_code();
            efGrid2.Cols["product_flag"].DataMap = mmSource.product_flag();
            efGrid2.Cols["mat_from"].DataMap = mmSource.ym03();
            efGrid2.Cols["mat_dest"].DataMap = mmSource.ym03();
            efGrid2.AutoSizeCols();
            efGrid2.AllowEditing = false;

            efGrid2.AutoSizeCols();
            efGrid2.AllowEditing = false;
        }

//查询熔炼物料炉号信息
        private void query_mmsm51_heat_no()
        {
            // Builds a ten-column request from the query panel and sends it to mmsm51_inq8,
            // filling efGrid1 with heats. F2 calls it, and F4, F5 and F6 call it after a
            // successful weighing request.
            EIInfo call_info = new EIInfo();
            EIInfo reply_info;
            string pono = "";
            string heat_no = "";
            // These defaults span every date the service could store, so an unchecked date box
            // means no date filter.
            string cjrq = "19000101";
            string cjrq2 = "99001231";
            string mat_no = "";
            string mat_status = "";
            string mat_from = "";
            // Only the first character of the source combo is sent, e.g. "D:电渣" gives "D" and
            // "R:三炼" gives "R". The text must be non-empty. An untouched combo sends the first
            // character of its placeholder text.
            mat_from = cb_mat_from.Text.Trim().Substring(0, 1);

            if (efCheckBox1.Checked == true)
            {
                // Both bounds are sent as yyyyMMdd strings, the same shape as the defaults above.
                cjrq = lt_date.Value.ToString("yyyyMMdd");
                cjrq2 = lt_date2.Value.ToString("yyyyMMdd");
            }
            pono = lt_pono_q.EFEnterText.Trim();
            heat_no = lt_heat_no_q.EFEnterText.Trim();
            mat_no = lt_mat_no_q.EFEnterText.Trim();
            // The status is whatever code the dropdown put in the combo, or empty if none was
            // picked.
            mat_status = cbo_mat_status.Text.Trim();
            call_info.SetColName(1, "pono"); call_info.SetColVal(1, 1, pono);
            call_info.SetColName(2, "heat_no"); call_info.SetColVal(1, 2, heat_no);
            call_info.SetColName(3, "cjrq"); call_info.SetColVal(1, 3, cjrq);
            call_info.SetColName(4, "cjrq2"); call_info.SetColVal(1, 4, cjrq2);
            call_info.SetColName(5, "mat_no"); call_info.SetColVal(1, 5, mat_no);
            call_info.SetColName(6, "mat_status"); call_info.SetColVal(1, 6, mat_status);
            call_info.SetColName(7, "factory_flag"); call_info.SetColVal(1, 7, " ");
            // wt_mode and complex_decide_code are fixed request values here, not taken from the
            // screen.
            call_info.SetColName(8, "wt_mode"); call_info.SetColVal(1, 8, "0");
            call_info.SetColName(9, "complex_decide_code"); call_info.SetColVal(1, 9, "1");
            call_info.SetColName(10, "mat_from"); call_info.SetColVal(1, 10, mat_from);
            reply_info = EITuxedo.CallService("mmsm51_inq8", call_info);
            reply_info.GetBlockVal(efGrid1, true);

            if (reply_info.sys_info.flag == -1)
            {
                MessageBox.Show(reply_info.sys_info.msg, "提示");
                return;
            }
            // Column setup runs only when at least one heat came back.
            if (reply_info.blk_info[0].Row >= 1)
            {
                efGrid1.Cols["check_option"].Visible = false;
                efGrid1.Cols["surface_decide_code"].DataMap = mmSource.surface_decide_code();
                efGrid1.Cols["pch_judge_code"].DataMap = mmSource.pch_judge_code();
                efGrid1.Cols["complex_decide_code"].DataMap = mmSource.complex_decide_code();
                efGrid1.Cols["heat_confm_flag"].DataMap = mmSource.heat_confm_flag();
                efGrid1.AutoSizeCols();
                mmSource.SetColEdit_first(efGrid1);
            }
            // Leaves only the header row in efGrid2, so materials of a heat from an earlier result
            // are not shown against the new list. This runs only when the query did not fail.
            efGrid2.Rows.Count = 1;
        }

        private void FormMMSM5080_EF_DO_F2(object sender, EF_Args e)
        {
            query_mmsm51_heat_no();
            // One is subtracted for the header row; e.g. a grid with 6 rows reports 5 heats.
            Int32 num = efGrid1.Rows.Count - 1;
            this.EFMsgInfo = "查询获得[" + num.ToString().Trim() + "]条不同的炉号信息";
        }

        private void FormMMSM5080_Load(object sender, EventArgs e)
        {
            // Starts with the date filter off. This matches the widest-range defaults used by both
            // queries.
            efCheckBox1.Checked = false;
            lt_date.Enabled = false;
            lt_date2.Enabled = false;
        }

        private void cbo_mat_status_Click(object sender, EventArgs e)
        {
            // Asks mmep02_inq for the codes of class MM08 and shows them as a dropdown at the
            // combo's screen rectangle.
            EIInfo callInfo = new EIInfo();
            callInfo.SetColName(1, "code_class"); callInfo.SetColVal(1, "code_class", "MM08");
            EIInfo replyInfo = EITuxedo.CallService("mmep02_inq", callInfo);
            if (replyInfo.sys_info.flag < 0)
            {
                MessageBox.Show(replyInfo.sys_info.msg.ToString(), "代码查询出错");
            }
            else
            {
                // The dropdown lists code and code_desc_1_content and returns the chosen row
                // index, or -1 when nothing is chosen. In that case the combo text is left as it
                // was.
                int i = replyInfo.GetDropDownChoice(EFFunction.EFGetRectangle(cbo_mat_status), 10, "code", "code_desc_1_content");
                if (i != -1)
                    cbo_mat_status.Text = replyInfo.GetColVal(i, "code");
            }
        }

        /// <summary>
        /// Any key clears the text, so a status can only be entered by picking it from the
        /// dropdown.
        /// </summary>
        private void cbo_mat_status_KeyUp(object sender, KeyEventArgs e)
        { cbo_mat_status.Text = ""; }

// 查询导入的物料信息
        private void FormMMSM5080_EF_DO_F3(object sender, EF_Args e)
        {
            // Builds the same request as query_mmsm51_heat_no but calls mmsm51_inq9. The status
            // sent is fixed at "20" rather than the combo value, and wt_mode is blank.
            EIInfo call_info = new EIInfo();
            EIInfo reply_info;
            string pono = "";
            string heat_no = "";
            string cjrq = "19000101";
            string cjrq2 = "99001231";
            string mat_no = "";
            string mat_status = "";
            string mat_from = "";
            // Same first-character rule as the heat query: the combo text must not be empty.
            mat_from = cb_mat_from.Text.Trim().Substring(0, 1);

            if (efCheckBox1.Checked == true)
            {
                cjrq = lt_date.Value.ToString("yyyyMMdd");
                cjrq2 = lt_date2.Value.ToString("yyyyMMdd");
            }
            pono = lt_pono_q.EFEnterText.Trim();
            heat_no = lt_heat_no_q.EFEnterText.Trim();
            mat_no = lt_mat_no_q.EFEnterText.Trim();
            mat_status = cbo_mat_status.Text.Trim();
            call_info.SetColName(1, "pono"); call_info.SetColVal(1, 1, pono);
            call_info.SetColName(2, "heat_no"); call_info.SetColVal(1, 2, heat_no);
            call_info.SetColName(3, "cjrq"); call_info.SetColVal(1, 3, cjrq);
            call_info.SetColName(4, "cjrq2"); call_info.SetColVal(1, 4, cjrq2);
            call_info.SetColName(5, "mat_no"); call_info.SetColVal(1, 5, mat_no);
            call_info.SetColName(6, "mat_status"); call_info.SetColVal(1, 6, "20");
            call_info.SetColName(7, "factory_flag"); call_info.SetColVal(1, 7, " ");
            call_info.SetColName(8, "wt_mode"); call_info.SetColVal(1, 8, " ");
            call_info.SetColName(9, "complex_decide_code"); call_info.SetColVal(1, 9, "1");
            call_info.SetColName(10, "mat_from"); call_info.SetColVal(1, 10, mat_from);
            reply_info = EITuxedo.CallService("mmsm51_inq9", call_info);
            // Loads into efGrid1, replacing whatever heat list F2 had shown.
            reply_info.GetBlockVal(efGrid1, true);

            if (reply_info.sys_info.flag == -1)
            {
                MessageBox.Show(reply_info.sys_info.msg, "提示");
                return;
            }
            if (reply_info.blk_info[0].Row >= 1)
            {
                efGrid1.Cols["check_option"].Visible = false;
                efGrid1.Cols["surface_decide_code"].DataMap = mmSource.surface_decide_code();
                efGrid1.Cols["pch_judge_code"].DataMap = mmSource.pch_judge_code();
                efGrid1.Cols["complex_decide_code"].DataMap = mmSource.complex_decide_code();
                efGrid1.Cols["heat_confm_flag"].DataMap = mmSource.heat_confm_flag();
                efGrid1.AutoSizeCols();
                mmSource.SetColEdit_first(efGrid1);
            }
            // Clears the material grid as the heat query does, then warns that the results are
            // semi-finished pieces. The warning appears whenever the query did not fail, even when
            // no rows came back.
            efGrid2.Rows.Count = 1;
            MessageBox.Show("本此查询出的为半成品件，请在核实实际情况后请求计量！", "提示");
        }

        private void efGrid1_Click(object sender, EventArgs e)
        {
            // Uses the current selection (RowSel, ColSel) as the clicked cell.
            int i, j, k;
            string pono = "";
            int color = 000000;
            string optSel = "";
            string heat_no = "";
            i = efGrid1.RowSel;
            j = efGrid1.ColSel;

            // A selection at row 1, column 1 is ignored, so checks and efGrid2 stay as they were.
            if ((i == 1) && (j == 1))
                return;

            // Unchecks every data row first, so at most one heat is checked at a time. The action
            // keys depend on this when they count checked rows.
            for (k = 1; k <= efGrid1.EFUserRows; k++)
            {
                efGrid1[k, "check_option"] = false;
            }
            
            // Rows with no PONO value only clear the checks and leave efGrid2 untouched.
            if ((efGrid1.EFUserRows >= 1) && (efGrid1[i, "pono"] != null))
            {
                efGrid1[i, "check_option"] = true;
                pono_public = efGrid1[i, "pono"].ToString();
                heat_no = efGrid1[i, "heat_no"].ToString();
                // form_para holds the heat number and form_para2 the PONO. They stay set until the
                // next valid row click and are what FA, FB and FC use to reload efGrid2 after
                // their dialogs close.
                mmSource.form_para = efGrid1[i, "heat_no"].ToString();
                mmSource.form_para2 = efGrid1[i, "pono"].ToString();
                lt_2.Text = "炉号【" + heat_no + "】对应的材料信息：";
                query_mmsm51(mmSource.form_para2, mmSource.form_para);
            }
           
        }
        //虚拟捆包计量请求
        private void FormMMSM5080_EF_DO_F4(object sender, EF_Args e)
        {
            // Sends a weighing request for the checked heat to mmsm51_jl2, using scale_type "1"
            // for source D after the user confirms.
            EIInfo call_info = new EIInfo();
            EIInfo reply_info;
            int i = 0, j = 0;
            string heat_no = "";
            string pono = "";
            string block_id = "";
            string mat_status = "";
            double mat_act_wt = 0.0;
            string keyvalue_1 = "";
            string strOprAction = "虚拟捆包计量请求";
            mmSource.form_para3 = "【虚拟捆包计量请求】";
            // Null check values are written back as false before the cast, since a fresh row may
            // hold no value there. j ends as the number of checked rows.
            for (i = 1; i <= efGrid1.EFUserRows; i++)
            {
                if (efGrid1[i, "check_option"] == null)
                    efGrid1[i, "check_option"] = false;
                if ((bool)efGrid1[i, "check_option"] == true)
                {
                    j++;
                }
            }
            if (j < 1)
            {
                MessageBox.Show("请选择一条［炉号］信息，进行" + mmSource.form_para3 + "操作！", "提示");
                return;
            }
           
            // efGrid2 must hold the clicked heat's materials. The checks below read its first row
            // only.
            if (efGrid2.EFUserRows < 1)
            {
                MessageBox.Show("没有炉号［" + mmSource.form_para + "］对应的材料信息，当前操作失败！", "提示");
                return;
            }
            mat_status = efGrid2[1, "mat_status"].ToString().Trim();
            keyvalue_1 = efGrid2[1, "keyvalue_1"].ToString().Trim();
            // mat_act_wt must parse as a number. Any value above 0 counts as already weighed and
            // stops the request.
            mat_act_wt = double.Parse(efGrid2[1, "mat_act_wt"].ToString());
            if (mat_act_wt > 0)
            {
                MessageBox.Show("炉号［" + mmSource.form_para + "］对应的材料实际重量【" + mat_act_wt.ToString().Trim() + "】已经存在，\n不需要进行" + mmSource.form_para3 + "操作！", "提示");
                return;
            }
            
            // Block 1 is all of efGrid1, including the hidden check_option column that marks the
            // chosen heat. Block 2 carries the scale_type column.
            call_info.SetBlockVal(efGrid1);
            call_info.AddNewBlock();
            call_info.BlockNow = 2;
            call_info.SetColName(1, "scale_type");
            //外卖电渣坯计量提示
            if (cb_mat_from.Text.Trim().Substring(0, 1) == "D")
            {
                DialogResult dlg = MessageBox.Show("外卖电渣坯将用平台称称重", "注意",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);

                if (dlg == DialogResult.OK)
                {
                    call_info.SetColVal(1, 1, "1");
                }
                else
                { return; }
            }

            reply_info = EITuxedo.CallService("mmsm51_jl2", call_info);
            // The service message goes to the status line whether or not the call failed.
            this.EFMsgInfo = reply_info.sys_info.msg;
            if (reply_info.sys_info.flag == -1)
            {
                MessageBox.Show(reply_info.sys_info.msg, "提示");
                return;
            }
            // On success the heat list is reloaded, which also empties efGrid2 until a row is
            // clicked again.
            query_mmsm51_heat_no();
        }

        private void FormMMSM5080_EF_DO_F9(object sender, EF_Args e)
        {
        }
        //成品捆包计量确认
        private void FormMMSM5080_EF_DO_FA(object sender, EF_Args e)
        {
            // Opens FormMMSM5085 to confirm weighing of the heat's materials, then reloads
            // efGrid2. Unlike F4, it does not check for a checked row in efGrid1.
            int i = 0, j = 0;
            string heat_no = "";
            string pono = "";
            string block_id = "";
            string mat_status = "";
            double mat_act_wt = 0.0;
            string keyvalue_1 = "";
            mmSource.form_para3 = "【成品捆包计量确认】";

            if (efGrid2.EFUserRows < 1)
            {
                MessageBox.Show("没有炉号［" + mmSource.form_para + "］对应的材料信息，当前操作失败！", "提示");
                return;
            }
            mat_status = efGrid2[1, "mat_status"].ToString();
            keyvalue_1 = efGrid2[1, "keyvalue_1"].ToString().Trim();
            //如果没有请求计量的，不允许提前读取计量结果数据
            if (efGrid2[1, "app_decide_time"].ToString() == " ")
            {
                MessageBox.Show("炉号［" + mmSource.form_para + "］对应的材料没有申请计量请求，不能读取计量数据!", "提示");
                return;
            }
            mat_act_wt = double.Parse(efGrid2[1, "mat_act_wt"].ToString());
            if (mat_act_wt > 0)
            {
                MessageBox.Show("炉号［" + mmSource.form_para + "］对应的材料实际重量【" + mat_act_wt.ToString().Trim() + "】已经存在，不需要进行" + mmSource.form_para3 + "操作！", "提示");
                return;
            }
            FormMMSM5085 MMSM5085_form;
            MMSM5085_form = new FormMMSM5085();
            // ShowDialog blocks until the dialog closes. The reload below then shows any weight it
            // recorded.
            MMSM5085_form.ShowDialog();

            query_mmsm51(mmSource.form_para2, mmSource.form_para);
        }

        private void FormMMSM5080_EF_DO_F5(object sender, EF_Args e)
        {
            // Same steps as F4, but for source D it confirms a different scale and sends
            // scale_type "2" to mmsm51_jl2.
            EIInfo call_info = new EIInfo();
            EIInfo reply_info;
            int i = 0, j = 0;
            string heat_no = "";
            string pono = "";
            string block_id = "";
            string mat_status = "";
            double mat_act_wt = 0.0;
            string keyvalue_1 = "";
            string strOprAction = "虚拟捆包计量请求";
            mmSource.form_para3 = "【虚拟捆包计量请求】";
            
            for (i = 1; i <= efGrid1.EFUserRows; i++)
            {
                if (efGrid1[i, "check_option"] == null)
                    efGrid1[i, "check_option"] = false;
                if ((bool)efGrid1[i, "check_option"] == true)
                {
                    j++;
                }
            }
            if (j < 1)
            {
                MessageBox.Show("请选择一条［炉号］信息，进行" + mmSource.form_para3 + "操作！", "提示");
                return;
            }

            if (efGrid2.EFUserRows < 1)
            {
                MessageBox.Show("没有炉号［" + mmSource.form_para + "］对应的材料信息，当前操作失败！", "提示");
                return;
            }
            mat_status = efGrid2[1, "mat_status"].ToString().Trim();
            keyvalue_1 = efGrid2[1, "keyvalue_1"].ToString().Trim();
            mat_act_wt = double.Parse(efGrid2[1, "mat_act_wt"].ToString());
            if (mat_act_wt > 0)
            {
                MessageBox.Show("炉号［" + mmSource.form_para + "］对应的材料实际重量【" + mat_act_wt.ToString().Trim() + "】已经存在，\n不需要进行" + mmSource.form_para3 + "操作！", "提示");
                return;
            }
            
            call_info.SetBlockVal(efGrid1);
            call_info.AddNewBlock();
            call_info.BlockNow = 2;
            call_info.SetColName(1, "scale_type");
            //外卖电渣坯计量提示
            if (cb_mat_from.Text.Trim().Substring(0, 1) == "D")
            {
                DialogResult dlg = MessageBox.Show("外卖电渣坯将用地磅称称重", "注意",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);

                if (dlg == DialogResult.OK)
                {
                    // Only this value and the confirmation text differ from F4.
                    call_info.SetColVal(1, 1, "2");
                }
                else
                { return; }
            }

            reply_info = EITuxedo.CallService("mmsm51_jl2", call_info);
            this.EFMsgInfo = reply_info.sys_info.msg;
            if (reply_info.sys_info.flag == -1)
            {
                MessageBox.Show(reply_info.sys_info.msg, "提示");
                return;
            }
            query_mmsm51_heat_no();
        }
        //注明电渣锭人工计量
        private void FormMMSM5080_EF_DO_FB(object sender, EF_Args e)
        {
            // Opens FormMMSM5082 for manual weighing after the material and weight checks, then
            // reloads efGrid2. It neither checks the efGrid1 selection nor looks at the status.
            int i = 0, j = 0;
            string pono = "";
            string mat_status = "";
            double mat_act_wt = 0.0;
            string keyvalue_1 = "";
            string strOprAction = "电渣锭人工计量确认";
            mmSource.form_para3 = "【电渣锭人工计量确认】";

            if (efGrid2.EFUserRows < 1)
            {
                MessageBox.Show("没有炉号［" + mmSource.form_para + "］对应的材料信息，当前操作失败！", "提示");
                return;
            }
            mat_status = efGrid2[1, "mat_status"].ToString().Trim();
            keyvalue_1 = efGrid2[1, "keyvalue_1"].ToString().Trim();
            mat_act_wt = double.Parse(efGrid2[1, "mat_act_wt"].ToString());
            if (mat_act_wt > 0)
            {
                MessageBox.Show("炉号［" + mmSource.form_para + "］对应的材料实际重量【" + mat_act_wt.ToString().Trim() + "】已经存在，\n不需要进行" + mmSource.form_para3 + "操作！", "提示");
                return;
            }

            // Modal, so the reload of efGrid2 waits until the dialog is closed.
            FormMMSM5082 MMSM5082_form;
            MMSM5082_form = new FormMMSM5082();
            MMSM5082_form.ShowDialog();

            query_mmsm51(mmSource.form_para2, mmSource.form_para);
        }

        private void FormMMSM5080_EF_DO_F7(object sender, EF_Args e)
        {
        }

        private void FormMMSM5080_EF_DO_F8(object sender, EF_Args e)
        {

        }

      

        private void cb_mat_from_KeyUp(object sender, KeyEventArgs e)
        {
           // Any key replaces the text with the R source, so the heat queries then send "R".
           // Source D can only be chosen from the list.
           cb_mat_from.Text = "R:三炼";
        }

        private void FormMMSM5080_EF_DO_F6(object sender, EF_Args e)
        {
            // Whole-heat weighing request for semi-finished material: same checks as F4, plus a
            // status check. It always sends scale_type "2" to mmsm51_jl.
            EIInfo call_info = new EIInfo();
            EIInfo reply_info;
            int i = 0, j = 0;
            string heat_no = "";
            string pono = "";
            string block_id = "";
            string mat_status = "";
            double mat_act_wt = 0.0;
            mmSource.form_para3 = "【半成品整炉计量请求】";
            for (i = 1; i <= efGrid1.EFUserRows; i++)
            {
                if (efGrid1[i, "check_option"] == null)
                    efGrid1[i, "check_option"] = false;
                if ((bool)efGrid1[i, "check_option"] == true)
                {
                    j++;
                }
            }
            if (j < 1)
            {
                MessageBox.Show("请选择一条［炉号］信息，进行" + mmSource.form_para3 + "操作！", "提示");
                return;
            }
            
            if (efGrid2.EFUserRows < 1)
            { 
                MessageBox.Show("没有炉号［" + mmSource.form_para + "］对应的材料信息，当前操作失败！", "提示");
                return; 
            }
            // The status is not trimmed, and its first character must not be "2"; e.g. "20" is
            // rejected.
            mat_status = efGrid2[1, "mat_status"].ToString();
            if (mat_status.Substring(0, 1) == "2")
            {
                MessageBox.Show("炉号［" + mmSource.form_para + "］对应的材料状态是【" + mat_status + "】，不允许进行" + mmSource.form_para3 + "操作！", "提示");
                return; 
            }

            mat_act_wt = double.Parse(efGrid2[1, "mat_act_wt"].ToString());
            if (mat_act_wt > 0)
            {
                MessageBox.Show("炉号［" + mmSource.form_para + "］对应的材料实际重量【" + mat_act_wt.ToString().Trim() + "】已经存在，不需要进行" + mmSource.form_para3 + "操作！", "提示");
                return;
            }

            call_info.SetBlockVal(efGrid1);
            call_info.AddNewBlock();
            call_info.BlockNow = 2;
            // scale_type is always "2" here, with no confirmation and no dependence on the
            // material source.
            call_info.SetColName(1, "scale_type"); call_info.SetColVal(1, 1, "2");

            // Uses mmsm51_jl, not mmsm51_jl2 as in F4 and F5.
            reply_info = EITuxedo.CallService("mmsm51_jl", call_info);
            this.EFMsgInfo = reply_info.sys_info.msg;
            if (reply_info.sys_info.flag == -1)
            {
                MessageBox.Show(reply_info.sys_info.msg, "提示");
                return;
            }
            // On success the heat list reloads and efGrid2 is emptied.
            query_mmsm51_heat_no();
        }

        private void FormMMSM5080_EF_DO_FC(object sender, EF_Args e)
        {
            // Whole-heat weighing confirmation. It applies the same status-first-character and
            // actual-weight checks as F6, then opens FormMMSM5040 and reloads efGrid2 when it
            // closes.
            int i = 0, j = 0;
            string heat_no = "";
            string pono = "";
            string block_id = "";
            string mat_status = "";
            double mat_act_wt = 0.0;
            mmSource.form_para3 = "【半成品整炉计量确认】";
            if (efGrid2.EFUserRows < 1)
            { 
                MessageBox.Show("没有炉号［" + mmSource.form_para + "］对应的材料信息，当前操作失败！", "提示");
                return; 
            }
            mat_status = efGrid2[1, "mat_status"].ToString();
            // The status must be at least one character long for this check, e.g. "20" is refused.
            if (mat_status.Substring(0, 1) == "2")
            {
                MessageBox.Show("炉号［" + mmSource.form_para + "］对应的材料状态是【" + mat_status + "】，不允许进行" + mmSource.form_para3 + "操作！", "提示");
                return; 
            }

            mat_act_wt = double.Parse(efGrid2[1, "mat_act_wt"].ToString());
            if (mat_act_wt > 0)
            {
                MessageBox.Show("炉号［" + mmSource.form_para + "］对应的材料实际重量【" + mat_act_wt.ToString().Trim() + "】已经存在，不需要进行" + mmSource.form_para3 + "操作！", "提示");
                return;
            }

            FormMMSM5040 MMSM5040_form;
            MMSM5040_form = new FormMMSM5040();
            MMSM5040_form.ShowDialog();

            // Reloads for the heat and PONO stored by the last valid row click in efGrid1.
            query_mmsm51(mmSource.form_para2, mmSource.form_para);
        }
    }
}
