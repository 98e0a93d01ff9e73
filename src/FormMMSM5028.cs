/*
 * Lets the user list heats in efGrid1 through the query filters, click one heat to load its
 * materials into efGrid2, and then either send a weighing request to the mmsm51_jl service or open
 * a follow-up dialog. The usual order is F2 to query, then a click on an efGrid1 row, then an
 * action key. The click stores the heat number and PONO in mmSource.form_para and form_para2,
 * which the action handlers use in their messages and in the refresh after a dialog closes. Each
 * handler puts its operation label in mmSource.form_para3 first. Every action validates only the
 * first data row of efGrid2, which stands in for the whole heat. A fresh F2 query empties efGrid2,
 * so the user must click a heat again before any action passes its checks.
 */
using System;
using System.Windows.Forms;
using EF;
using EI;
using MM;

namespace MM
{
    public partial class FormMMSM5028 : EFForm
    {
        #region 变量
        /// <summary>
        /// Set to the PONO of the efGrid1 row that was last clicked with a non-null pono.
        /// </summary>
        public String pono_public = "";
        public Int32 sm_backlog_seq_public = 0;
        #endregion
        #region 方法
        public FormMMSM5028()
        {
            InitializeComponent();
        }

        //时间范围复选框
        private void efCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            // The pickers are enabled only while the box is checked; query_mmsm51_heat_no reads
            // their values only in that state and otherwise sends a fixed wide date range.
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
        /// Loads the materials of one heat into efGrid2 through service mmsm51_inq2, keyed by PONO
        /// and heat number, with factory_flag set to a single space. When at least one row comes
        /// back, it hides bookkeeping columns, formats time columns, totals the quantity and weight
        /// columns, attaches code lookup maps and makes the grid read-only. It is called from
        /// efGrid1_Click and again after each confirmation dialog closes, so the grid shows values
        /// from after the dialog.
        /// </summary>
        private void query_mmsm51(String pono, String heat_no)
        {
            EIInfo EITblIn = new EIInfo();
            EIInfo EITblOut;

            EITblIn.SetColName(1, "pono");
            EITblIn.SetColVal(1, 1, pono);
            EITblIn.SetColName(2, "heat_no");
            EITblIn.SetColVal(1, 2, heat_no);
            EITblIn.SetColName(3, "factory_flag");
            EITblIn.SetColVal(1, 3, " ");

            // Clears the subtotal rows before the grid is refilled, so a totals row from an
            // earlier load does not stay among the new data.
            efGrid2.Subtotal(C1.Win.C1FlexGrid.AggregateEnum.Clear);

            EITblOut = EITuxedo.CallService("mmsm51_inq2", EITblIn);
            EITblOut.GetBlockVal(efGrid2);
            // A flag of -1 marks a service error: only the message is shown and no column setup is
            // done.
            if (EITblOut.sys_info.flag == -1)
            {
                MessageBox.Show(EITblOut.sys_info.msg, "提示");
            }
            else
            {
                // With zero rows the column visibility, maps and totals are not applied, so the
                // grid keeps whatever settings it had before.
                if (EITblOut.blk_info[0].Row >= 1)//blk_info[0].Row 返回行数
                {
                    efGrid2.Cols["check_option"].Visible = false;
                    efGrid2.Cols["rec_creator"].Visible = false;
                    efGrid2.Cols["rec_create_time"].Visible = false;
                    efGrid2.Cols["rec_revisor"].Visible = false;
                    efGrid2.Cols["rec_revise_time"].Visible = false;
                    efGrid2.Cols["archive_flag"].Visible = false;
                    efGrid2.Cols["mat_track_no"].Visible = false;

                    mmSource.grid_time(efGrid2, "prod_time");
                    mmSource.grid_time(efGrid2, "complex_decide_time");
                    mmSource.grid_time(efGrid2, "surface_decide_time");
                    mmSource.grid_time(efGrid2, "pch_judge_time");
                    mmSource.grid_time(efGrid2, "cost_time");
                    mmSource.grid_time(efGrid2, "heat_confm_time");
                    mmSource.grid_time(efGrid2, "heat_fin_time");
                    mmSource.grid_time(efGrid2, "old_complex_decide_time");

                    // Totals the listed quantity and weight columns over all material rows of the
                    // heat.
                    efGrid2.Sum("qty", "mat_theory_wt", "mat_act_wt", "sum_qty", "sum_wt", "enable_plan_num", "enable_plan_wt");

                    //combo

                    efGrid2.Cols["keyvalue_2"].DataMap = mmSource.MM55();
                    efGrid2.Cols["heat_confm_flag"].DataMap = mmSource.heat_confm_flag();
                    efGrid2.Cols["wt_mode"].DataMap = mmSource.wt_mode();//定尺非定尺
                    efGrid2.Cols["mat_status"].DataMap = mmSource.mat_status();//材料状态
                    efGrid2.Cols["cross_shp_code"].DataMap = mmSource.cross_shp_code();//断面形状
                    efGrid2.Cols["surface_decide_code"].DataMap = mmSource.surface_decide_code();
                    efGrid2.Cols["pch_judge_code"].DataMap = mmSource.pch_judge_code();//炉次批次判定
                    efGrid2.Cols["complex_decide_code"].DataMap = mmSource.complex_decide_code();//综合判定
                    efGrid2.Cols["hold_flag"].DataMap = mmSource.hold_flag();
                    // The old and current decision codes share one map, and mat_from and mat_dest
                    // below both use ym03, so one code displays the same text in each pair.
                    efGrid2.Cols["old_complex_decide_code"].DataMap = mmSource.complex_decide_code();
                    efGrid2.Cols["product_flag"].DataMap = mmSource.product_flag();
                    efGrid2.Cols["mat_from"].DataMap = mmSource.ym03();
                    efGrid2.Cols["mat_dest"].DataMap = mmSource.ym03();


                    efGrid2.AutoSizeCols();
                    efGrid2.AllowEditing = false; //不可编辑
                    //查看材料
                    efGrid2.AutoSizeCols();
                    efGrid2.AllowEditing = false; //不可编辑

                }
            }
        }
        /// <summary>
        /// Builds the heat query from the filter controls and fills efGrid1 through service
        /// mmsm51_inq4. Ten parameters go in one row, including the fixed filters wt_mode "0",
        /// complex_decide_code "1" and factory_flag " ". On success efGrid2 is always emptied,
        /// whether or not any heats come back.
        /// </summary>
        private void query_mmsm51_heat_no()
        {
            EIInfo EITblIn = new EIInfo();
            EIInfo EITblOut;
            String pono = "";
            String heat_no = "";
            // Default range for when the date box is unchecked: it spans 19000101 to 99001231,
            // which leaves production date unrestricted.
            String cjrq = "19000101";
            String cjrq2 = "99001231";
            String mat_no = "";
            String mat_status = "";
            String mat_from = "";
            // Keeps only the first character of the source combo, for example "R:三炼" gives "R".
            // Untouched, the combo sends "请" from its "请选择" text. An empty Text makes Substring
            // throw ArgumentOutOfRangeException.
            mat_from = cb_mat_from.Text.Trim().Substring(0, 1);
            if (efCheckBox1.Checked)
            {
                // Both pickers are formatted as yyyyMMdd, the same eight-digit form as the
                // defaults above.
                cjrq = lt_date.Value.ToString("yyyyMMdd");
                cjrq2 = lt_date2.Value.ToString("yyyyMMdd");

            }
            pono = this.lt_pono_q.EFEnterText.Trim();
            heat_no = this.lt_heat_no_q.EFEnterText.Trim();
            mat_no = this.lt_mat_no_q.EFEnterText.Trim();
            // Holds the code put there by the cbo_mat_status_Click lookup, or is empty, because
            // cbo_mat_status_KeyUp clears anything typed.
            mat_status = cbo_mat_status.Text.Trim();

            EITblIn.SetColName(1, "pono");
            EITblIn.SetColVal(1, 1, pono);
            EITblIn.SetColName(2, "heat_no");
            EITblIn.SetColVal(1, 2, heat_no);
            EITblIn.SetColName(3, "cjrq");
            EITblIn.SetColVal(1, 3, cjrq);
            EITblIn.SetColName(4, "cjrq2");
            EITblIn.SetColVal(1, 4, cjrq2);
            EITblIn.SetColName(5, "mat_no");
            EITblIn.SetColVal(1, 5, mat_no);
            EITblIn.SetColName(6, "mat_status");
            EITblIn.SetColVal(1, 6, mat_status);
            EITblIn.SetColName(7, "factory_flag");
            EITblIn.SetColVal(1, 7, " ");
            EITblIn.SetColName(8, "wt_mode");
            EITblIn.SetColVal(1, 8, "0");
            EITblIn.SetColName(9, "complex_decide_code");
            EITblIn.SetColVal(1, 9, "1");
            EITblIn.SetColName(10, "mat_from");
            EITblIn.SetColVal(1, 10, mat_from);

            EITblOut = EITuxedo.CallService("mmsm51_inq4", EITblIn);
            EITblOut.GetBlockVal(efGrid1, true);
            if (EITblOut.sys_info.flag == -1)
            {
                MessageBox.Show(EITblOut.sys_info.msg, "提示");
            }
            else
            {
                // Column setup runs only when heats were returned; the hidden check_option column
                // still carries the row selection that the action handlers read.
                if (EITblOut.blk_info[0].Row >= 1)//blk_info[0].Row 返回行数
                {

                    efGrid1.Cols["check_option"].Visible = false;

                    //combo

                    efGrid1.Cols["surface_decide_code"].DataMap = mmSource.surface_decide_code();
                    efGrid1.Cols["pch_judge_code"].DataMap = mmSource.pch_judge_code();//炉次批次判定
                    efGrid1.Cols["complex_decide_code"].DataMap = mmSource.complex_decide_code();//综合判定
                    efGrid1.Cols["heat_confm_flag"].DataMap = mmSource.heat_confm_flag();//炉次确认



                    efGrid1.AutoSizeCols();

                    mmSource.SetColEdit_first(efGrid1);

                }
                // Count 1 leaves only the header row, so materials of a previously clicked heat no
                // longer show against the new heat list and EFUserRows drops below 1 until a heat
                // is clicked again.
                efGrid2.Rows.Count = 1;
            }
        }


        /// <summary>
        /// Runs the heat query, then reports the number of heats in the status bar.
        /// </summary>
        private void FormMMSM5028_EF_DO_F2(object sender, EF_Args e)
        {
            query_mmsm51_heat_no();
            // Subtracts the header row: for example, a grid with 6 rows reports 5 heats.
            Int32 aa = efGrid1.Rows.Count - 1;
            EFMsgInfo = "查询获得[" + aa.ToString() + "]条不同的炉号信息";
        }

        /// <summary>
        /// Starts with no date filter. The pickers are disabled directly because setting Checked to
        /// false when it is already false does not raise CheckedChanged.
        /// </summary>
        private void FormMMSM5028_Load(object sender, EventArgs e)
        {
            efCheckBox1.Checked = false;
            lt_date.Enabled = false;
            lt_date2.Enabled = false;
        }

        /// <summary>
        /// Fills the status combo from code class MM08 through service mmep02_inq. A drop-down then
        /// lists each code with its description, and the chosen code is written into the combo.
        /// </summary>
        private void cbo_mat_status_Click(object sender, EventArgs e)
        {
            EIInfo EITblIn = new EIInfo();
            EIInfo EITblOut;
            int blk1_vccb_choice;
            EITblIn.SetColName(1, "code_class");
            EITblIn.SetColVal(1, "code_class", "MM08");
            EITblOut = EITuxedo.CallService("mmep02_inq", EITblIn);

            if (EITblOut.sys_info.flag < 0)
            {
                MessageBox.Show(EITblOut.sys_info.msg.ToString(), "代码查询出错");
            }
            else
            {
                blk1_vccb_choice = EITblOut.GetDropDownChoice(EFFunction.EFGetRectangle(cbo_mat_status), 10, "code",
                    "code_desc_1_content");
                // -1 means the user closed the list without choosing, so the current text is kept.
                if (blk1_vccb_choice != -1)
                    cbo_mat_status.Text = EITblOut.GetColVal(blk1_vccb_choice, "code");

            }
        }

        /// <summary>
        /// Any key release empties the combo, so a status can only come from the lookup list or be
        /// left empty.
        /// </summary>
        private void cbo_mat_status_KeyUp(object sender, KeyEventArgs e)
        {
            cbo_mat_status.Text = "";
        }
        #endregion

        #region 整炉计量操作
        //半成品整炉计量
        private void FormMMSM5028_EF_DO_F3(object sender, EF_Args e)
        {
            // F3, half-finished whole-heat weighing request. At least one efGrid1 row must be
            // checked. The first efGrid2 row must have a status starting with "2" and no positive
            // actual weight. The request then goes to mmsm51_jl with scale_type "2", and on
            // success the heat list is queried again.
            EIInfo EITblIn = new EIInfo();
            EIInfo EITblOut;

            int i = 0;
            int sel_count = 0; //记录种类大于1
            String pono = "";
            String heat_no = "";
            String sub_pro_flag = "";
            String mat_status = "";
            Double mat_act_wt = 0;
            mmSource.form_para3 = "【半成品整炉计量请求】";

            for (i = 1; i <= efGrid1.EFUserRows; i++)
            {
                // Empty check cells are written back as false, so the (bool) unboxing cast below
                // does not fail on null.
                if ((efGrid1[i, "check_option"] == null))
                    efGrid1[i, "check_option"] = false;

                if ((bool)efGrid1[i, "check_option"] == true)
                {
                    sel_count++;
                }
            }
            if (sel_count<1)
            {
                MessageBox.Show("请选择一条［炉号］信息，进行" + mmSource.form_para3 + "操作！", "提示");
                return;
            }
            if (efGrid2.EFUserRows < 1)
            {
                MessageBox.Show("没有炉号［" + mmSource.form_para + "］对应的材料信息，当前操作失败！", "提示");
                return;
            }
            mat_status = efGrid2[1, "mat_status"].ToString();
            // Only the first character counts: for example "23" passes and "30" is rejected.
            if (mat_status.Substring(0, 1) != "2")
            {
                MessageBox.Show("炉号［" + mmSource.form_para + "］对应的材料状态是【" + mat_status + "】，不允许进行" + mmSource.form_para3 + "操作！", "提示");
                return;
            }
            // Double.Parse throws FormatException if the cell is not numeric text; a weight of 0
            // lets the request go on.
            mat_act_wt = Double.Parse(efGrid2[1, "mat_act_wt"].ToString());
            if (mat_act_wt > 0)
            {
                MessageBox.Show("炉号［" + mmSource.form_para + "］对应的材料实际重量【" + mat_act_wt + "】已经存在，不需要进行" + mmSource.form_para3 + "操作！", "提示");
                return;
            }

            // Block 1 carries efGrid1's data, including the check_option flags; block 2 carries a
            // single scale_type value.
            EITblIn.SetBlockVal(efGrid1);
            EITblIn.AddNewBlock();
            // Makes block 2 current so the column name and value below are written to the new
            // block and not into the grid data in block 1.
            EITblIn.BlockNow = 2;
            EITblIn.SetColName(1, "scale_type");
            EITblIn.SetColVal(1, 1, "2");
            EITblOut = EITuxedo.CallService("mmsm51_jl", EITblIn);
            // The service message goes to the status bar on success and on failure alike.
            EFMsgInfo = EITblOut.sys_info.msg;
            if (EITblOut.sys_info.flag == -1)
            {
                MessageBox.Show(EITblOut.sys_info.msg, "提示");
            }
            else
            {
                // Requerying also empties efGrid2, so a heat must be clicked again before the next
                // action.
                query_mmsm51_heat_no();
            }
        }
        //点击grid1查询grid2
        private void efGrid1_Click(object sender, EventArgs e)
        {
            // Makes the clicked row the only checked heat, records its PONO and heat number in
            // mmSource, relabels the material caption and loads the heat's materials into efGrid2.
            // A click on row 1, column 1 returns at once and changes nothing.
            int row, col;
            int i;
            String sub_pro_flag_dest = "";
            int grid2_flag = 0;
            String pono_heat_no;
            row = efGrid1.RowSel;
            col = efGrid1.ColSel; 
            if ((row == 1) && (col == 1))
                return;
            // Clears every check first, so at most one row stays checked after the click.
            for (i = 1; i <= efGrid1.EFUserRows; i++)
                efGrid1[i, "check_option"] = false;
            // Needs at least one data row and a non-null pono in the clicked row; otherwise all
            // checks stay cleared and efGrid2 is not reloaded.
            if (efGrid1.EFUserRows >= 1 && efGrid1[row, "pono"] != null)
            {
                efGrid1[row, "check_option"] = true;
                pono_public = efGrid1[row, "pono"].ToString();
                pono_heat_no = efGrid1[row, "heat_no"].ToString();

                // form_para gets the heat number and form_para2 the PONO; both are read by the
                // action handlers and by the refresh after each dialog.
                mmSource.form_para = efGrid1[row, "heat_no"].ToString();
                mmSource.form_para2 = efGrid1[row, "pono"].ToString();
                lt_2.Text = "炉号【" + pono_heat_no + "】对应的材料信息：";
                query_mmsm51(mmSource.form_para2, mmSource.form_para);
            }
        }
        //成品捆包计量请求
        private void FormMMSM5028_EF_DO_F4(object sender, EF_Args e)
        {
            // F4, finished-bundle weighing request. Same flow as F3, except the status must start
            // with "3", keyvalue_1 must be empty, and scale_type "1" is sent.
            EIInfo EITblIn = new EIInfo();
            EIInfo EITblOut;

            int i = 0;
            int sel_count = 0; //记录种类大于1
            String pono = "";
            String heat_no = "";
            String mat_status = "";
            Double mat_act_wt = 0;
            String keyvalue_1 = "";
            mmSource.form_para3 = "【成品捆包计量请求】";

            for (i = 1; i <= efGrid1.EFUserRows; i++)
            {
                if ((efGrid1[i, "check_option"] == null))
                    efGrid1[i, "check_option"] = false;

                if ((bool)efGrid1[i, "check_option"] == true)
                {
                    sel_count++;
                }
            }
            if (sel_count < 1)
            {
                MessageBox.Show("请至少选择一条［炉号］信息，进行" + mmSource.form_para3 + "操作！", "提示");
                return;
            }
            if (efGrid2.EFUserRows < 1)
            {
                MessageBox.Show("没有炉号［" + mmSource.form_para + "］对应的材料信息，当前操作失败！", "提示");
                return;
            }
            mat_status = efGrid2[1, "mat_status"].ToString();
            // Trimmed so that a value of only blanks counts as empty in the check below.
            keyvalue_1 = efGrid2[1, "keyvalue_1"].ToString().Trim();
            if (mat_status.Substring(0, 1) != "3")
            {
                MessageBox.Show("炉号［" + mmSource.form_para + "］对应的材料状态是【" + mat_status + "】，不允许进行" + mmSource.form_para3 + "操作！", "提示");
                return;
            }
            // Any non-empty keyvalue_1 blocks the request, whatever its value.
            if (keyvalue_1 != "")
            {
                MessageBox.Show("炉号［" + mmSource.form_para + "］对应的材料是【在制品转成品流程】，\n不允许进行" + mmSource.form_para3 + "操作！", "提示");
                return;
            }
            mat_act_wt = Double.Parse(efGrid2[1, "mat_act_wt"].ToString());
            if (mat_act_wt > 0)
            {
                MessageBox.Show("炉号［" + mmSource.form_para + "］对应的材料实际重量【" + mat_act_wt + "】已经存在，不需要进行" + mmSource.form_para3 + "操作！", "提示");
                return;
            }

            EITblIn.SetBlockVal(efGrid1);
            EITblIn.AddNewBlock();
            EITblIn.BlockNow = 2;
            EITblIn.SetColName(1, "scale_type");
            // "1" here, against "2" in the F3 and F5 requests; this is the only difference in what
            // the three requests send.
            EITblIn.SetColVal(1, 1, "1");
            EITblOut = EITuxedo.CallService("mmsm51_jl", EITblIn);
            EFMsgInfo = EITblOut.sys_info.msg;
            if (EITblOut.sys_info.flag == -1)
            {
                MessageBox.Show(EITblOut.sys_info.msg, "提示");
            }
            else
            {
                query_mmsm51_heat_no();
            }
        }
        //半成品整炉计量确认
        private void FormMMSM5028_EF_DO_F9(object sender, EF_Args e)
        {  
            // F9, half-finished whole-heat confirmation. It checks only that materials are loaded
            // and that the first status starts with "2". No efGrid1 selection is checked and an
            // existing actual weight does not stop it. It then opens FormMMSM5040.
            int i = 0;
            int sel_count = 0; //记录种类大于1
            String mat_status = "";
            Double mat_act_wt=0;
            mmSource.form_para3 = "【半成品整炉计量确认】";
            if (efGrid2.EFUserRows < 1)
            {
                MessageBox.Show("没有炉号［" + mmSource.form_para + "］对应的材料信息，当前操作失败！", "提示");
                return;
            }
            mat_status = efGrid2[1, "mat_status"].ToString();
            if (mat_status.Substring(0, 1) != "2")
            {
                MessageBox.Show("炉号［" + mmSource.form_para + "］对应的材料状态是【" + mat_status + "】，不允许进行" + mmSource.form_para3 + "操作！", "提示");
                return;
            }
            mat_act_wt = Double.Parse(efGrid2[1, "mat_act_wt"].ToString());


            FormMMSM5040 f2 = new FormMMSM5040();
            // ShowDialog blocks until the dialog closes, so the reload below shows values from
            // after it.
            f2.ShowDialog();              
            query_mmsm51(mmSource.form_para2, mmSource.form_para);

        }
        //成品捆包计量确认
        private void FormMMSM5028_EF_DO_FA(object sender, EF_Args e)
        {
            // FA, finished-bundle confirmation. It has the same status, keyvalue_1 and
            // actual-weight checks as F4 but no efGrid1 selection check, and it then opens
            // FormMMSM5041 and reloads efGrid2.
            int i = 0;
            int sel_count = 0; //记录种类大于1
            String mat_status = "";
            Double mat_act_wt=0;
            String keyvalue_1 ="";
            mmSource.form_para3 = "【成品捆包计量确认】";
            if (efGrid2.EFUserRows < 1)
            {
                MessageBox.Show("没有炉号［" + mmSource.form_para + "］对应的材料信息，当前操作失败！", "提示");
                return;
            }
            mat_status = efGrid2[1, "mat_status"].ToString();
            keyvalue_1 = efGrid2[1, "keyvalue_1"].ToString().Trim();
            if (mat_status.Substring(0, 1) != "3")
            {
                MessageBox.Show("炉号［" + mmSource.form_para + "］对应的材料状态是【" + mat_status + "】，不允许进行" + mmSource.form_para3 + "操作！", "提示");
                return;
            }
            if (keyvalue_1 != "")
            {
                MessageBox.Show("炉号［" + mmSource.form_para + "］对应的材料是【在制品转成品流程】，\n不允许进行" + mmSource.form_para3 + "操作！", "提示");
                return;
            }
            mat_act_wt = Double.Parse(efGrid2[1, "mat_act_wt"].ToString());
            if (mat_act_wt > 0)
            {
                MessageBox.Show("炉号［" + mmSource.form_para + "］对应的材料实际重量【" + mat_act_wt + "】已经存在，不需要进行" + mmSource.form_para3 + "操作！", "提示");
                return;
            }

            FormMMSM5041 f2 = new FormMMSM5041();
            f2.ShowDialog();
            query_mmsm51(mmSource.form_para2, mmSource.form_para);


        
        }
        #endregion
        #region 虚拟捆包计量
        /// <summary>
        /// F5, virtual-bundle weighing request. It needs a checked heat, a first status starting
        /// with "3", keyvalue_1 exactly "2-3" after trimming, and no positive actual weight. It
        /// then sends scale_type "2" to mmsm51_jl and requeries the heats.
        /// </summary>
        private void FormMMSM5028_EF_DO_F5(object sender, EF_Args e)
        {
            EIInfo EITblIn = new EIInfo();
            EIInfo EITblOut;

            int i = 0;
            int sel_count = 0; //记录种类大于1
            String pono = "";
            String heat_no = "";
            String sub_pro_flag = "";
            String mat_status = "";
            Double mat_act_wt = 0;
            String first_step = "虚拟捆包计量请求";
            String keyvalue_1 = "";
            mmSource.form_para3 = "【虚拟捆包计量请求】";

            for (i = 1; i <= efGrid1.EFUserRows; i++)
            {
                if ((efGrid1[i, "check_option"] == null))
                    efGrid1[i, "check_option"] = false;

                if ((bool)efGrid1[i, "check_option"] == true)
                {
                    sel_count++;
                }
            }
            if (sel_count < 1)
            {
                MessageBox.Show("请选择一条［炉号］信息，进行" + mmSource.form_para3 + "操作！", "提示");
                return;
            }
            if (efGrid2.EFUserRows < 1)
            {
                MessageBox.Show("没有炉号［" + mmSource.form_para + "］对应的材料信息，当前操作失败！", "提示");
                return;
            }
            // The status is trimmed before its first character is tested, so leading blanks do not
            // affect the check.
            mat_status = efGrid2[1, "mat_status"].ToString().Trim();
            keyvalue_1 = efGrid2[1, "keyvalue_1"].ToString().Trim();

            if (mat_status.Substring(0, 1)!= "3")
            {
                MessageBox.Show("炉号［" + mmSource.form_para + "］对应的材料状态是【" + mat_status + "】，\n不允许进行" + mmSource.form_para3 + "操作！", "提示");
                return;
            }
            // Exact match: for example " 2-3 " passes after trimming, but "2-3A" or an empty value
            // is rejected.
            if (keyvalue_1 != "2-3")
            {
                MessageBox.Show("炉号［" + mmSource.form_para + "］对应的材料不是【方坯外卖流程】，\n不允许进行" + mmSource.form_para3 + "操作！", "提示");
                return;
            }
            mat_act_wt = Double.Parse(efGrid2[1, "mat_act_wt"].ToString());
            if (mat_act_wt > 0)
            {
                MessageBox.Show("炉号［" + mmSource.form_para + "］对应的材料实际重量【" + mat_act_wt + "】已经存在，\n不需要进行" + mmSource.form_para3 + "操作！", "提示");
                return;
            }

            EITblIn.SetBlockVal(efGrid1);
            EITblIn.AddNewBlock();
            EITblIn.BlockNow = 2;
            EITblIn.SetColName(1, "scale_type");
            EITblIn.SetColVal(1, 1, "2");
            EITblOut = EITuxedo.CallService("mmsm51_jl", EITblIn);
            EFMsgInfo = EITblOut.sys_info.msg;
            if (EITblOut.sys_info.flag == -1)
            {
                MessageBox.Show(EITblOut.sys_info.msg, "提示");
            }
            else
            {
                query_mmsm51_heat_no();
            } 
        }
        //虚拟捆包计量确认
        private void FormMMSM5028_EF_DO_FB(object sender, EF_Args e)
        {
            // FB, confirmation for the "2-3" flow. It applies the same status and keyvalue_1
            // checks as F5, with no selection or actual-weight check, then opens FormMMSM5042 and
            // reloads efGrid2.
            int i = 0;
            int sel_count = 0; //记录种类大于1
            String mat_status = "";
            Double mat_act_wt = 0;
            String keyvalue_1 = "";
            String first_step = "方坯整炉外卖计量确认";
            mmSource.form_para3 = "【方坯整炉外卖计量确认】";
            if (efGrid2.EFUserRows < 1)
            {
                MessageBox.Show("没有炉号［" + mmSource.form_para + "］对应的材料信息，当前操作失败！", "提示");
                return;
            }
            mat_status = efGrid2[1, "mat_status"].ToString().Trim();
            keyvalue_1 = efGrid2[1, "keyvalue_1"].ToString().Trim();
            if (mat_status.Substring(0, 1) != "3")
            {
                MessageBox.Show("炉号［" + mmSource.form_para + "］对应的材料状态是【" + mat_status + "】，\n不允许进行" + mmSource.form_para3 + "操作！", "提示");
                return;
            }
            if (keyvalue_1 != "2-3")
            {
                MessageBox.Show("炉号［" + mmSource.form_para + "］对应的材料不是【方坯外卖流程】，\n不允许进行" + mmSource.form_para3 + "操作！", "提示");
                return;
            }

            mat_act_wt = Double.Parse(efGrid2[1, "mat_act_wt"].ToString());
            FormMMSM5042 f2 = new FormMMSM5042();
            f2.ShowDialog();
            query_mmsm51(mmSource.form_para2, mmSource.form_para);


        }
        #endregion

        /// <summary>
        /// Any key release resets the source to "R:三炼", so from the keyboard the query can only
        /// send "R".
        /// </summary>
        private void cb_mat_from_KeyUp(object sender, KeyEventArgs e)
        {
            cb_mat_from.Text = "R:三炼";
        }


        /// <summary>
        /// F6 rejects materials whose first cross_shp_code character is "B" and checks no status or
        /// weight before opening FormMMSM5043. An empty code makes Substring throw.
        /// </summary>
        private void FormMMSM5028_EF_DO_F6(object sender, EF_Args e)
        {
            int i = 0;
            int sel_count = 0; //记录种类大于1
            String mat_status = "";
            Double mat_act_wt = 0;
            String cross_shp_code = "";
            String first_step = "方坯部分外卖计量确认";
            mmSource.form_para3 = "【方坯部分外卖计量确认】";
            if (efGrid2.EFUserRows < 1)
            {
                MessageBox.Show("没有炉号［" + mmSource.form_para + "］对应的材料信息，当前操作失败！", "提示");
                return;
            }
            cross_shp_code = efGrid2[1, "cross_shp_code"].ToString().Trim();
            if (cross_shp_code.Substring(0, 1) == "B")
            {
                MessageBox.Show("炉号［" + mmSource.form_para + "］对应的材料截面形状是【" + cross_shp_code + "】，\n不允许进行" + mmSource.form_para3 + "操作！", "提示");
                return;
            }

            FormMMSM5043 f2 = new FormMMSM5043();
            f2.ShowDialog();
            query_mmsm51(mmSource.form_para2, mmSource.form_para);

        }

        /// <summary>
        /// FC requires only that efGrid2 has materials before it opens FormMMSM5044 and then
        /// reloads efGrid2.
        /// </summary>
        private void FormMMSM5028_EF_DO_FC(object sender, EF_Args e)
        {
            int i = 0;
            int sel_count = 0; //记录种类大于1
            String mat_status = "";
            Double mat_act_wt = 0;
            String cross_shp_code = "";
            String first_step = "半成品部分计量确认";
            mmSource.form_para3 = "【半成品部分计量确认】";
            if (efGrid2.EFUserRows < 1)
            {
                MessageBox.Show("没有炉号［" + mmSource.form_para + "］对应的材料信息，当前操作失败！", "提示");
                return;
            }

            FormMMSM5044 f2 = new FormMMSM5044();
            f2.ShowDialog();
            query_mmsm51(mmSource.form_para2, mmSource.form_para);
        }

        /// <summary>
        /// Bound to the F7 button-bar event; the body is empty, so the key has no effect.
        /// </summary>
        private void FormMMSM5028_EF_DO_F7(object sender, EF_Args e)
        {
      

        }

        /// <summary>
        /// Bound to the F8 button-bar event; the body is empty, so the key has no effect.
        /// </summary>
        private void FormMMSM5028_EF_DO_F8(object sender, EF_Args e)
        {
           
        }

    }
}
