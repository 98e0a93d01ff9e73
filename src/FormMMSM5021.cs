/*
 * Queries heat and material records through remote service calls and shows them in three grids. F2
 * runs query_mmsm52 with the PONO, the heat number and an optional production-time range, then
 * reports the row count. Clicking a row in efGrid1 stores that row's PONO in pono_public and loads
 * its material records into efGrid2 through query_mmsm51. The button on the second tab fills
 * efGrid3 from the PONO typed in the query box, and the other button sends that typed PONO to the
 * cost service. Each query copies the reply into its grid before checking the error flag, and
 * formats columns only when at least one row came back.
 */
using System;
using System.Windows.Forms;

using EF;
using EI;
using C1.Win.C1FlexGrid;

namespace MM
{ 
    public partial class FormMMSM5021 : EFForm
    {       
        public FormMMSM5021()
        {
            InitializeComponent();
        }

        /// <summary>
        /// PONO of the heat row last clicked in efGrid1; only efGrid1_Click sets it, and it then
        /// passes it to query_mmsm51.
        /// </summary>
        public string pono_public = "";
        public int sm_backlog_seq_public = 0;

        /*控制gorup box下的两个datepicker用不用*/
        private void efCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Both pickers are switched together; query_mmsm52 reads them only while this box is
            // checked.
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

        /*PMO数据明细显示*/
        private void query_pmoa01()
        {
            EIInfo outInfo = new EIInfo();
            EIInfo inInfo;

            string stringTemp_pono;

            // Takes the PONO from the query box, not pono_public, so efGrid3 can describe a
            // different PONO than the one shown in efGrid2.
            stringTemp_pono = lt_pono_q.EFEnterText.Trim();
            outInfo.SetColName(1, "pono");
            outInfo.SetColVal(1, 1, stringTemp_pono);            
            inInfo = EITuxedo.CallService("mmpmoa01_inq", outInfo);


            inInfo.GetBlockVal(efGrid3);

            if (inInfo.sys_info.flag == -1)
            {
                MessageBox.Show(inInfo.sys_info.msg, "提示");
                return;
            }
            else
            {
                // With zero rows returned, the grid is left without hiding columns, resizing or
                // locking.
                if (inInfo.blk_info[0].Row >= 1)
                {
                    efGrid3.Cols["check_option"].Visible = false;
                    efGrid3.Cols["rec_creator"].Visible = false;
                    efGrid3.Cols["rec_create_time"].Visible = false;
                    efGrid3.Cols["rec_revisor"].Visible = false;
                    efGrid3.Cols["rec_revise_time"].Visible = false;
                    efGrid3.Cols["archive_flag"].Visible = false;

                    //屏幕显示优化 自动列宽
                    efGrid3.AutoSizeCols();
                    efGrid3.AllowEditing = false;
                }
            }
        }
        /*屏幕显示*/
        private void query_mmsm51(string pono)
        {
            // Unlike the other queries, the PONO comes from the caller rather than the query box.
            EIInfo outInfo = new EIInfo();

            //查询条件
            outInfo.SetColName(1, "pono");
            outInfo.SetColVal(1, 1, pono);

            outInfo.SetColName(2, "factory_flag");
            // factory_flag is always sent as a single space from this form.
            outInfo.SetColVal(1, 2, " ");
                       
            // Removes the total rows added by the Sum call below on the previous load, so totals
            // don't pile up across queries.
            efGrid2.Subtotal(AggregateEnum.Clear);
            
            EIInfo inInfo = EITuxedo.CallService("mmsm51_v_inq2", outInfo);

            inInfo.GetBlockVal(efGrid2);

            if (inInfo.sys_info.flag == -1)
            {
                MessageBox.Show(inInfo.sys_info.msg, "提示");
                return;
            }
            else
            {
                if (inInfo.blk_info[0].Row >= 1)
                {
                    efGrid2.Cols["check_option"].Visible = false;
                    efGrid2.Cols["rec_creator"].Visible = false;
                    efGrid2.Cols["rec_create_time"].Visible = false;
                    efGrid2.Cols["rec_revisor"].Visible = false;
                    efGrid2.Cols["rec_revise_time"].Visible = false;

                    //Grid中显示HH:MM[格式：xxxx-xx-xx:hh:mm]
                    mmSource.grid_time(efGrid2, "prod_time");
                    mmSource.grid_time(efGrid2, "complex_decide_time");
                    mmSource.grid_time(efGrid2, "surface_decide_time");
                    mmSource.grid_time(efGrid2, "pch_judge_time");
                    mmSource.grid_time(efGrid2, "cost_time");
                    mmSource.grid_time(efGrid2, "heat_confm_time");
                    mmSource.grid_time(efGrid2, "heat_fin_time");
                    mmSource.grid_time(efGrid2, "old_complex_decide_time");

                    // Adds totals for these quantity and weight columns after the rows are loaded;
                    // the Clear call above removes them before the next load.
                    efGrid2.Sum("qty", "mat_theory_wt", "mat_act_wt",
                                       "sum_qty", "sum_wt",
                                       "enable_plan_num", "enable_plan_wt");

                    //把代码转换为显示的值
                    efGrid2.Cols["keyvalue_2"].DataMap = mmSource.MM55();
                    efGrid2.Cols["heat_confm_flag"].DataMap = mmSource.heat_confm_flag();//炉次确认状态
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

                    //屏幕显示优化 自动列宽
                    efGrid2.AutoSizeCols();
                    efGrid2.AllowEditing = false;
                }
            }
        
        }
        /*查询炉次主档*/
        private void query_mmsm52()
        {
            EIInfo outInfo = new EIInfo();

            string stringTemp_pono;
            string stringTemp_heat_no;

            //生产时间开始
            string stringTemp_cjrq;
            // Default start and end bounds, used when the production-date box is cleared.
            stringTemp_cjrq = "190001010000";

            //生产时间截至
            string stringTemp_cjrq2;
            stringTemp_cjrq2 = "990012310000";

            //选择code checkbox选中时，生产时间有效
            if (efCheckBox1.Checked)
            {
                // Picker values are sent as yyyyMMddHHmmss, so a picker at 20:00:00 yields a
                // string ending in "200000".
                stringTemp_cjrq = lt_date.Value.ToString("yyyyMMddHHmmss");
                stringTemp_cjrq2 = lt_date2.Value.ToString("yyyyMMddHHmmss");
            }

            // Both text filters are trimmed; empty strings are still sent to the service.
            stringTemp_pono = lt_pono_q.EFEnterText.Trim();
            stringTemp_heat_no = lt_heat_no_q.EFEnterText.Trim();

            //查询条件
            outInfo.SetColName(1, "pono");
            outInfo.SetColVal(1, 1, stringTemp_pono);
            outInfo.SetColName(2, "heat_no");
            outInfo.SetColVal(1, 2, stringTemp_heat_no);
            outInfo.SetColName(3, "cjrq");
            outInfo.SetColVal(1, 3, stringTemp_cjrq);
            outInfo.SetColName(4, "cjrq2");
            outInfo.SetColVal(1, 4, stringTemp_cjrq2);

            EIInfo inInfo = EITuxedo.CallService("mmsm52_inq", outInfo);
            
            inInfo.GetBlockVal(efGrid1);

            if (inInfo.sys_info.flag == -1)
            {
                MessageBox.Show(inInfo.sys_info.msg, "提示");
                return;
            }
            else
            {

                if (inInfo.blk_info[0].Row >= 1)
                {
                    efGrid1.Cols["check_option"].Visible = false;
                    efGrid1.Cols["rec_creator"].Visible = false;
                    efGrid1.Cols["rec_create_time"].Visible = false;
                    efGrid1.Cols["rec_revisor"].Visible = false;
                    efGrid1.Cols["rec_revise_time"].Visible = false;
                    efGrid1.Cols["archive_flag"].Visible = false;

                    //Grid中显示HH:MM[格式：xxxx-xx-xx:hh:mm]
                    mmSource.grid_time(efGrid1, "prod_time");
                    mmSource.grid_time(efGrid1, "heat_confm_time");
                    mmSource.grid_time(efGrid1, "heat_fin_time");

                    //把代码转换为显示的值
                    efGrid1.Cols["heat_confm_flag"].DataMap = mmSource.heat_confm_flag();//炉次确认状态

                    //屏幕显示优化 自动列宽
                    efGrid1.AutoSizeCols();
                    efGrid1.AllowEditing = false;
                }

                // Cuts efGrid2 down to its header row so materials from a previously clicked heat
                // are not left beside new heat results; this runs only when the service reports no
                // error.
                efGrid2.Rows.Count = 1;
    
            }
        }

        private void FormMMSM5021_EF_DO_F2(object sender, EF_Args e)
        {
            query_mmsm52();

            // Subtracts the header row, so a grid with one header and three data rows reports 3.
            int intRowCount = efGrid1.Rows.Count - 1;
            EFMsgInfo = "查询获得[" + intRowCount.ToString() + "]条炉次主档信息";
        }

        private void FormMMSM5021_Load(object sender, EventArgs e)
        {
            try
            {
                // Starts with the date filter on and a window from 20:00 yesterday to 20:00 today,
                // so a first F2 query is limited to that period.
                this.efCheckBox1.Checked = true;
                this.lt_date.Enabled = true;
                this.lt_date2.Enabled = true;
                this.lt_date.Text = DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd ") + "20:00:00";
                this.lt_date2.Text = DateTime.Today.ToString("yyyy-MM-dd ") + "20:00:00";
            }
            catch (Exception errStr)
            {
                // Any failure while setting the defaults is shown in full and the form keeps
                // loading.
                MessageBox.Show(errStr.ToString());
            }
        }

        private void efGrid1_Click(object sender, EventArgs e)
        {
            int rowSelect, i;
            // RowSel is the row the user just clicked; it is read before the check marks are
            // reset.
            rowSelect = efGrid1.RowSel;

            // Clears check_option on rows 1 to EFUserRows so at most one heat row stays marked
            // after the click.
            for (i = 1; i <= efGrid1.EFUserRows; i++)
            {
                efGrid1[i, "check_option"] = false;

            }


            if (efGrid1.EFUserRows >= 1)
            {
                // Rows whose pono cell is null trigger no material query, although their check
                // marks were still cleared above.
                if(efGrid1[rowSelect,"pono"] != null )
                {
                    efGrid1[rowSelect, "check_option"] = true;
                    pono_public = efGrid1[rowSelect, "pono"].ToString();
                    efLabel1.Text = "PONO["+pono_public + "]的物料主档信息：";
                    // Reloads efGrid2 for the clicked PONO, replacing its rows and totals.
                    query_mmsm51(pono_public);
                }

            }
        }

        private void efButton1_Click(object sender, EventArgs e)
        {
            EIInfo outInfo = new EIInfo();
            EIInfo inInfo;

            string stringTemp_pono;

            // Uses the PONO typed in the query box, not the heat row selected in efGrid1.
            stringTemp_pono = lt_pono_q.EFEnterText.Trim();

            outInfo.SetColName(1, "pono");
            outInfo.SetColVal(1, 1, stringTemp_pono);

            inInfo = EITuxedo.CallService("mmsmac_cost", outInfo);

            // Both branches show the service message; only the caption differs, "错误" on failure
            // and "提示" on success.
            if (inInfo.sys_info.flag == -1)
            {
                MessageBox.Show(inInfo.sys_info.msg, "错误");
                return;
            }
            else
            {
                MessageBox.Show(inInfo.sys_info.msg, "提示");
                return;               
            } 

        }

        private void efButton2_Click(object sender, EventArgs e)
        {
            // Runs a new PMO query on each click, so efGrid3 follows the current content of the
            // PONO box.
            query_pmoa01();
        }

    
    }
}
