/*
 * Query-and-submit screen for material movement history records. F2 reads the filter fields into
 * one EIInfo row and calls service "mmsm99_inq", which fills efGrid1; the grid then gets audit
 * columns hidden, time columns formatted and code maps attached. F6 sends the grid block to
 * "mmsm51_by" once at least one row is checked, then reruns the same query to refresh the grid.
 * The two date pickers only affect the query while efCheckBox1 is checked; Load starts them
 * disabled and the checkbox handler toggles them. The status combo is filled by a code lookup on
 * click.
 */
using System;
using System.Windows.Forms;
using EF;
using EI;

namespace MM
{
    public partial class FormMMSM5029 : EFForm
    {
        public string pono_public = "";
        public int sm_backlog_seq_public = 0;

        public FormMMSM5029()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Keeps both date pickers enabled exactly when the production-date checkbox is checked, so
        /// the pickers never look active while their values are being ignored.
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

        private void query_mmsm99()
        {
            EIInfo eI = new EIInfo();
            EIInfo gi_result_eiInfo;
            String str_pono = "";
            String str_heat_no = "";
            // These wide defaults are what the service receives when the date filter is off; a
            // checked box replaces both with the picker values in the same yyyyMMdd form.
            String str_date = "19000101";
            String str_date2 = "99001231";
            String Str_matNo = "";
            String Str_matStatus = "";

            if (efCheckBox1.Checked == true)
            {
                str_date = lt_date.Value.ToString("yyyyMMdd");
                str_date2 = lt_date2.Value.ToString("yyyyMMdd");
            }

            str_pono = lt_pono_q.EFEnterText.Trim();
            str_heat_no = lt_heat_no_q.EFEnterText.Trim();

            Str_matNo = lt_mat_no_q.EFEnterText.Trim();
            Str_matStatus = cbo_mat_status.Text.Trim();

            // Each filter is a named column (1 to 6) in data row 1; blank fields are sent as empty
            // strings rather than left out.
            eI.SetColName(1, "pono");
            eI.SetColVal(1, 1, str_pono);
            eI.SetColName(2, "heat_no");
            eI.SetColVal(1, 2, str_heat_no);
            eI.SetColName(3, "cjrq");
            eI.SetColVal(1, 3, str_date);
            eI.SetColName(4, "cjrq2");
            eI.SetColVal(1, 4, str_date2);

            eI.SetColName(5, "mat_no");
            eI.SetColVal(1, 5, Str_matNo);
            eI.SetColName(6, "mat_status");
            eI.SetColVal(1, 6, Str_matStatus);

            this.efGrid1.Subtotal(C1.Win.C1FlexGrid.AggregateEnum.Count);

            gi_result_eiInfo = EITuxedo.CallService("mmsm99_inq", eI);
            
            // The grid is loaded from the reply before the flag is checked, so the load happens on
            // both success and error replies.
            gi_result_eiInfo.GetBlockVal(efGrid1, true);

            if (gi_result_eiInfo.sys_info.flag == -1)
            {
                MessageBox.Show(gi_result_eiInfo.sys_info.msg, "提示");
            }
            else
            {
                // Column setup only runs when the first returned block has at least one row; an
                // empty result leaves the grid columns untouched.
                if (gi_result_eiInfo.blk_info[0].Row >= 1)
                {
                    this.efGrid1.Cols["check_option"].Visible = false;
                    this.efGrid1.Cols["rec_creator"].Visible = false;
                    this.efGrid1.Cols["rec_create_time"].Visible = false;
                    this.efGrid1.Cols["rec_revisor"].Visible = false;
                    this.efGrid1.Cols["rec_revise_time"].Visible = false;

                    mmSource.grid_time(efGrid1, "prod_time");
                    mmSource.grid_time(efGrid1, "complex_decide_time");
                    mmSource.grid_time(efGrid1, "surface_decide_time");
                    mmSource.grid_time(efGrid1, "pch_judge_time");
                    mmSource.grid_time(efGrid1, "cost_time");
                    mmSource.grid_time(efGrid1, "heat_confm_time");
                    mmSource.grid_time(efGrid1, "heat_fin_time");
                    mmSource.grid_time(efGrid1, "old_complex_decide_time");

                    this.efGrid1.Cols["keyvalue_2"].DataMap = mmSource.MM55();
                    this.efGrid1.Cols["heat_confm_flag"].DataMap = mmSource.heat_confm_flag();
                    this.efGrid1.Cols["wt_mode"].DataMap = mmSource.wt_mode();
                    this.efGrid1.Cols["mat_status"].DataMap = mmSource.mat_status();
                    this.efGrid1.Cols["cross_shp_code"].DataMap = mmSource.cross_shp_code();
                    this.efGrid1.Cols["surface_decide_code"].DataMap = mmSource.surface_decide_code();
                    this.efGrid1.Cols["pch_judge_code"].DataMap = mmSource.pch_judge_code();
                    this.efGrid1.Cols["complex_decide_code"].DataMap = mmSource.complex_decide_code();

                    this.efGrid1.Cols["hold_flag"].DataMap = mmSource.hold_flag();
                    // The old complex-decision column reuses the current complex-decision code
                    // map, and mat_from and mat_dest share the ym03 map.
                    this.efGrid1.Cols["old_complex_decide_code"].DataMap = mmSource.complex_decide_code();
                    this.efGrid1.Cols["product_flag"].DataMap = mmSource.product_flag();
                    this.efGrid1.Cols["mat_from"].DataMap = mmSource.ym03();
                    this.efGrid1.Cols["mat_dest"].DataMap = mmSource.ym03();


                    efGrid1.AutoSizeCols();

                    // Called last, after the maps and column widths are in place.
                    mmSource.SetColEdit_first(efGrid1);
                }
            }
        }
        private void FormMMSM5029_EF_DO_F2(object sender, EF.EF_Args e)
        {
            query_mmsm99();
            // Rows.Count includes the single header row (the designer pairs Rows.Count 2 with one
            // user row), so 6 grid rows are reported as 5 records.
            int rowCount = efGrid1.Rows.Count - 1;  
            base.EFMsgInfo = "查询获得[" + rowCount.ToString() + "]条物料异动履历信息";

        }

        private void FormMMSM5029_Load(object sender, EventArgs e)
        {
            // Unchecking may not raise CheckedChanged if the box is already unchecked, so the
            // pickers are also disabled directly.
            efCheckBox1.Checked = false;
            lt_date.Enabled = false;
            lt_date2.Enabled = false;
        }

        /// <summary>
        /// Each click queries code class MM08 through "mmep02_inq" and opens a choice list under
        /// the combo; the chosen row's "code" value becomes the combo text, and a return of -1
        /// leaves the text unchanged.
        /// </summary>
        private void cbo_mat_status_Click(object sender, EventArgs e)
        {
            EIInfo code = new EIInfo();
            EIInfo eIInfo2;
            int li_rtn = 0;

            code.SetColName(1, "code_class");
            code.SetColVal(1, "code_class", "MM08");
            eIInfo2 = EITuxedo.CallService("mmep02_inq", code);
            if (eIInfo2.sys_info.flag < 0)
            {
                MessageBox.Show(eIInfo2.sys_info.msg.ToString(), "代码查询出错");


            }
            else
            {
                li_rtn = eIInfo2.GetDropDownChoice(EFFunction.EFGetRectangle(cbo_mat_status), 10, "code", "code_desc_1_content");
                if (li_rtn != -1) cbo_mat_status.Text = eIInfo2.GetColVal(li_rtn, "code");

            }

        }

        /// <summary>
        /// Any key release wipes the text, so the status can only be set through the lookup list or
        /// cleared.
        /// </summary>
        private void cbo_mat_status_KeyUp(object sender, KeyEventArgs e)
        {
            cbo_mat_status.Text = "";
        }

        private void FormMMSM5029_EF_DO_F6(object sender, EF.EF_Args e)
        {
            EIInfo eI_send = new EIInfo();
            EIInfo eI_recv;
            int li_row = 0;
            int li_rowsSelected = 0;        //  选择的行数

            String lsHeatNo = "";
            String lsUserCheck = "";
            String lsUserName = "";

            #region 是否选择行
            //  是否选择了行
            for (li_row = 1; li_row <= efGrid1.EFUserRows; li_row++)
            {
                if (efGrid1[li_row, "check_option"] == null)
                {
                    efGrid1[li_row, "check_option"] = false;
                }
                if ((Boolean)efGrid1[li_row, "check_option"] == true)
                {
                    li_rowsSelected++;
                }
            }

            //  选择空行报错退出
            if (li_rowsSelected < 1)
            {
                MessageBox.Show("请至少选择一条材料信息，进行［报验请求］操作！", "提示");
                return;
            }

            #endregion

            // The whole grid block is sent; the count above only decides whether the call is made.
            eI_send.SetBlockVal(efGrid1);
            eI_recv = EITuxedo.CallService("mmsm51_by", eI_send);
            // The service message goes to the status bar before the flag is checked, so it appears
            // for both success and failure.
            base.EFMsgInfo = eI_recv.sys_info.msg;


            if (eI_recv.sys_info.flag == -1)
            {
                MessageBox.Show(eI_recv.sys_info.msg, "提示");
                return;
            }

            // Re-queries with the current filters so the grid reflects the result of the
            // submission; skipped on error by the early return.
            query_mmsm99();

        }


    }
}
