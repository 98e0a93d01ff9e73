/*
 * Windows form for recording surface decisions on electroslag steel, grouped by heat number. F2
 * reads the filter fields and fills efGrid1 with one row per heat from "mmsm51_inq3". Clicking a
 * heat row loads that heat's materials into efGrid2 from "mmsm51_inq2". F3 sends efGrid1 plus the
 * chosen surface code and remark to "mmsm51_biaop", and F4 sends efGrid1 to "mmsm51_by"; after
 * either succeeds, the heat query runs again. The two code combo boxes are filled only by picking
 * from a service-backed drop-down, because any key release clears them.
 */
using System;
using System.Windows.Forms;
using EF;
using EI;

namespace MM
{
    public partial class FormMMSM5D24 : EFForm
    {
        /// <summary>
        /// Holds the pono of the last heat row clicked in efGrid1; efGrid1_Click sets it and passes
        /// it to query_mmsm51.
        /// </summary>
        public string pono_public = "";
        public int sm_backlog_seq_public = 0;
        public FormMMSM5D24()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The two date pickers are editable only while the box is checked, which matches
        /// query_mmsm51_heat_no reading them only when it is checked.
        /// </summary>
        private void efCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (efCheckBox1.Checked==true)
            {
                lt_date.Enabled=true;
                lt_date2.Enabled=true;
            }
            else
            {
                lt_date.Enabled=false;
                lt_date2.Enabled=false;

            }

        }





        /// <summary>
        /// Builds a one-row request of pono, heat_no and factory flag "D", calls "mmsm51_inq2" and
        /// loads the reply into efGrid2. If no rows come back, the grid keeps its default layout.
        /// </summary>
        private void query_mmsm51(string pono,string heat_no)
        {

            EIInfo inStruct = new EIInfo();

            inStruct.SetColName(1, "pono");
            inStruct.SetColVal(1, 1, pono);
            inStruct.SetColName(2, "heat_no");
            inStruct.SetColVal(1, 2, heat_no);

            inStruct.SetColName(3, "factory_flag");
            inStruct.SetColVal(1, 3, "D");

            //调用服务
            efGrid2.Subtotal(C1.Win.C1FlexGrid.AggregateEnum.Clear);

            EIInfo outStruct = EITuxedo.CallService("mmsm51_inq2", inStruct);
            // The grid is filled before the error flag is checked, so it already shows the reply
            // when the error box appears.
            outStruct.GetBlockVal(efGrid2);

            if (outStruct.sys_info.flag == -1)
            {
                MessageBox.Show(outStruct.sys_info.msg, "提示");
                return;
            }
            else
            {
                if (outStruct.blk_info[0].Row < 1)
                {

                }
                else
                {
                    // Hides the bookkeeping columns. This and the lines below run only when at
                    // least one row came back, because the named columns are needed.
                    efGrid2.Cols["check_option"].Visible = false;
                    efGrid2.Cols["rec_creator"].Visible = false;
                    efGrid2.Cols["rec_create_time"].Visible = false;
                    efGrid2.Cols["rec_revisor"].Visible = false;
                    efGrid2.Cols["rec_revise_time"].Visible = false;
                    efGrid2.Cols["archive_flag"].Visible = false;
                    mmSource.grid_time(efGrid2, "prod_time");
                    mmSource.grid_time(efGrid2, "complex_decide_time");
                    mmSource.grid_time(efGrid2, "surface_decide_time");
                    mmSource.grid_time(efGrid2, "pch_judge_time");
                    mmSource.grid_time(efGrid2, "cost_time");
                    mmSource.grid_time(efGrid2, "heat_confm_time");
                    mmSource.grid_time(efGrid2, "heat_fin_time");
                    mmSource.grid_time(efGrid2, "old_complex_decide_time");

                    // Adds totals for the quantity and weight columns.
                    efGrid2.Sum("qty", "mat_theory_wt", "mat_act_wt", "sum_qty", "sum_wt", "enable_plan_num", "enable_plan_wt");

                    // DataMaps show code text in place of stored codes. The old and current
                    // complex decision columns share one map, and mat_from and mat_dest share
                    // another.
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
                    
                }

            }


        }







        /// <summary>
        /// Reads every filter field, sends them with factory flag "D" to "mmsm51_inq3", and loads
        /// one row per heat into efGrid1.
        /// </summary>
        private void query_mmsm51_heat_no()
        {
            EIInfo inStruct = new EIInfo();
            EIInfo outStruct;
            string pono = "";
            string heat_no = "";
            // Wide default bounds used when the date box is unchecked, so the date range then
            // filters nothing out.
            string cjrq = "19000101"; string cjrq2 = "99001231";

            string mat_no = "";
            string mat_status = "";
            if (efCheckBox1.Checked==true)
            {
                // Only the date part is sent, as eight digits yyyyMMdd. Any time of day in the
                // pickers is dropped.
                cjrq = lt_date.Value.ToString("yyyyMMdd");
                cjrq2 = lt_date2.Value.ToString("yyyyMMdd");
            }

            // Blank fields are sent as empty strings. The service decides what an empty filter
            // means.
            pono = lt_pono_q.EFEnterText.Trim();
            heat_no = lt_heat_no_q.EFEnterText.Trim();

            mat_no = lt_mat_no_q.EFEnterText.Trim();
            // Comes from the drop-down pick, since typing clears this box.
            mat_status = cbo_mat_status.Text.Trim();

            inStruct.SetColName(1, "pono");
            inStruct.SetColVal(1, 1, pono);
            inStruct.SetColName(2, "heat_no");
            inStruct.SetColVal(1, 2, heat_no);

            inStruct.SetColName(3, "cjrq");
            inStruct.SetColVal(1, 3, cjrq);
            inStruct.SetColName(4, "cjrq2");
            inStruct.SetColVal(1, 4, cjrq2); 
            inStruct.SetColName(5, "mat_no");
            inStruct.SetColVal(1, 5, mat_no);
            inStruct.SetColName(6, "mat_status");
            inStruct.SetColVal(1, 6, mat_status);
            inStruct.SetColName(7, "factory_flag");
            inStruct.SetColVal(1, 7, "D");

            //调用服务
            outStruct = EITuxedo.CallService("mmsm51_inq3", inStruct);
            outStruct.GetBlockVal(efGrid1, true);

            if (outStruct.sys_info.flag == -1)
            {
                MessageBox.Show(outStruct.sys_info.msg, "提示");
                return;

            }
            else
            {
                if (outStruct.blk_info[0].Row < 1)
                {

                }
                else
                { 
                    efGrid1.Cols["surface_decide_code"].DataMap = mmSource.surface_decide_code();
                    efGrid1.Cols["pch_judge_code"].DataMap = mmSource.pch_judge_code();
                    efGrid1.Cols["complex_decide_code"].DataMap = mmSource.complex_decide_code();
                    efGrid1.Cols["heat_confm_flag"].DataMap = mmSource.heat_confm_flag();
                    efGrid1.AutoSizeCols();

                    // Applied only when rows came back.
                    mmSource.SetColEdit_first(efGrid1);

                

                }
                // Leaves efGrid2 with only its header row, so materials of a previously clicked
                // heat no longer show next to the new heat list. This is skipped when the service
                // reports an error.
                efGrid2.Rows.Count = 1;
            }


        }



        
        

        
        /// <summary>
        /// Runs the heat query, then reports the row count minus the header row. For example, 5
        /// grid rows give 4 heats. The count is shown even if the query failed.
        /// </summary>
        private void FormMMSM5D24_EF_DO_F2(object sender, EF_Args e)
        {
            query_mmsm51_heat_no();
            int int_temp = efGrid1.Rows.Count-1;
            EFMsgInfo = "查询获得["+int_temp.ToString()+"]条不同的炉号信息";
        }

        /// <summary>
        /// Starts with the date filter on, from the previous day to today. The 20:00 time in the
        /// text does not reach the query, which keeps only the date.
        /// </summary>
        private void FormMMSM5D24_Load(object sender, EventArgs e)
        {
            efCheckBox1.Checked = true;
            lt_date.Enabled = true;
            lt_date2.Enabled = true;
            lt_date.Text = DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd ") + "20:00:00";
            lt_date2.Text = DateTime.Today.ToString("yyyy-MM-dd ") + "20:00:00";


        }






        #region 材料状态下拉选单
        /// <summary>
        /// Each click fetches the code list of class "MM08" and shows it as a drop-down. If the
        /// user picks a row, its "code" goes into the box. A result of -1 means nothing was picked,
        /// and the text stays unchanged.
        /// </summary>
        private void cbo_mat_status_Click(object sender, EventArgs e)
        {
            EIInfo inStruct = new EIInfo();
            EIInfo outStruct;
            int int_temp = 0;
            inStruct.SetColName(1, "code_class");
            inStruct.SetColVal(1, "code_class", "MM08");
            outStruct = EITuxedo.CallService("mmep02_inq", inStruct);
            if (outStruct.sys_info.flag < 0)
            {
                MessageBox.Show(outStruct.sys_info.msg.ToString(), "代码查询出错");
            }
            else
            {
                int_temp = outStruct.GetDropDownChoice(EF.EFFunction.EFGetRectangle(cbo_mat_status), 10, new object[] { "code", "code_desc_1_content" });
                if (int_temp != -1)
                    cbo_mat_status.Text = outStruct.GetColVal(int_temp, "code");
            }
        }

        /// <summary>
        /// Any key release empties the box, so a typed value is never kept and the value can only
        /// come from the drop-down.
        /// </summary>
        private void cbo_mat_status_KeyUp(object sender, KeyEventArgs e)
        {
            cbo_mat_status.Text = "";
        }
        #endregion






        //表面判定
        private void FormMMSM5D24_EF_DO_F3(object sender, EF_Args e)
        {
            // F3 handler. It needs at least one checked heat row and a surface decision code, then
            // submits the decision and refreshes the heat list.
            EIInfo inStruct = new EIInfo();
            EIInfo outStruct;
            int int_row = 0; int count_sel = 0;
            string GRID1_HEAT_NO = "";

            string surface_decide_code="";string surface_decide_remark="";

            //判断 效果图1 那一块的数据被选中，
            for (int_row = 1; int_row <= efGrid1.EFUserRows; int_row++)
            {
                // Unset check cells are stored as false, because casting a null cell to bool on
                // the next line would throw.
                if (efGrid1[int_row, "check_option"] == null) { efGrid1[int_row, "check_option"] = false; }
                if ((bool)efGrid1[int_row, "check_option"] == true)
                {
                    count_sel = count_sel + 1;
                }
            }

            if (count_sel < 1)
            {
                MessageBox.Show("请至少选择一条材料信息，进行［表面判定］操作！", "提示");
                return;

            }
            // Stops if mmSource.chk_cbBox rejects the surface decision combo box.
            if(!mmSource.chk_cbBox(cbo_surface_decide_code,"表判结果"))return;
         
            surface_decide_code = cbo_surface_decide_code.Text.Trim();
            surface_decide_remark = lt_surface_decide_remark.EFEnterText.Trim();

            // Block 1 carries efGrid1 with its check column. A second block is added and made
            // current before the column calls below, so the code and remark go into block 2 and do
            // not overwrite the grid block.
            inStruct.SetBlockVal(efGrid1);
            inStruct.AddNewBlock();
            inStruct.BlockNow = 2;

            inStruct.SetColName(1, "surface_decide_code");
            inStruct.SetColVal(1, 1, surface_decide_code);
            inStruct.SetColName(2, "surface_decide_remark");
            inStruct.SetColVal(1, 2, surface_decide_remark);




            //调用服务
            outStruct = EITuxedo.CallService("mmsm51_biaop", inStruct);
            // The service message appears in the status area whether the call succeeded or failed.
            this.EFMsgInfo = outStruct.sys_info.msg;

            if (outStruct.sys_info.flag == -1)
            {
                MessageBox.Show(outStruct.sys_info.msg, "提示");
                return;

            }
            else

                query_mmsm51_heat_no();
     
        }

        /// <summary>
        /// Same rule as for the material status box: the decision code can only come from the
        /// drop-down pick.
        /// </summary>
        private void cbo_surface_decide_code_KeyUp(object sender, KeyEventArgs e)
        {
            cbo_surface_decide_code.Text = "";

        }


        #region 表面判定代码
        /// <summary>
        /// Same flow as cbo_mat_status_Click, but uses code class "MM09".
        /// </summary>
        private void cbo_surface_decide_code_Click(object sender, EventArgs e)
        {
            EIInfo inStruct = new EIInfo();
            EIInfo outStruct;
            int int_temp = 0;
            inStruct.SetColName(1, "code_class");
            inStruct.SetColVal(1, "code_class", "MM09");
            outStruct = EITuxedo.CallService("mmep02_inq", inStruct);
            if (outStruct.sys_info.flag < 0)
            {
                MessageBox.Show(outStruct.sys_info.msg.ToString(), "代码查询出错");
            }
            else
            {
                int_temp = outStruct.GetDropDownChoice(EF.EFFunction.EFGetRectangle(cbo_surface_decide_code), 10, new object[] { "code", "code_desc_1_content" });
                if (int_temp != -1)
                    cbo_surface_decide_code.Text = outStruct.GetColVal(int_temp, "code");
            }
        }

        #endregion







        //根据上方选中的炉号，在下方显示对应的材料明细信息
        private void efGrid1_Click(object sender, EventArgs e)
        {


            int row, col;
            string pono = "";
            int sm_backlog_seq = 0;
            String heat_no = "";
          

            // Uses the selected row, not the clicked cell's position in any other way.
            row = efGrid1.RowSel;
            col = efGrid1.ColSel;
            // Acts only when the grid has data rows and the selected row has a pono, which skips
            // empty rows.
            if (efGrid1.EFUserRows >= 1)
            {
                if (efGrid1[row, "pono"] != null)
                {

                    pono_public = (efGrid1[row, "pono"]).ToString();
                    heat_no = efGrid1[row, "heat_no"].ToString();
                    // The caption is updated before efGrid2 is reloaded for this heat.
                    lt_2.Text = "炉号【" + heat_no + "】对应的材料信息：";
                    query_mmsm51(pono_public,heat_no);//根据块中的标示查找material的信息

                }

            }

        }






        #region by
        /// <summary>
        /// F4 handler. It uses the same checked-row rule as F3, but sends only efGrid1 as a single
        /// block with no extra fields, and re-runs the heat query on success.
        /// </summary>
        private void FormMMSM5D24_EF_DO_F4(object sender, EF_Args e)
        {
            //1. 创建符合定义的一个EIInfo的结构体

            EIInfo inStruct = new EIInfo();
            EIInfo outStruct;
            int int_row = 0; int count_sel = 0;

            string pono = "";
            string heat_no = "";
            string BY_MARK="";
            //判断 效果图1 那一块的数据被选中，

            for (int_row = 1; int_row <= efGrid1.EFUserRows; int_row++)
            {
                // Same null-to-false step as in F3, so the bool cast cannot throw.
                if (efGrid1[int_row, "check_option"] == null) { efGrid1[int_row, "check_option"] = false; }
                if ((bool)efGrid1[int_row, "check_option"] == true)
                {
                    count_sel = count_sel + 1;


                }
            }

            if (count_sel < 1)
            {
                MessageBox.Show("请至少选择一条［炉号］信息，进行［报验请求］操作！", "提示");
                return;

            }
           
            inStruct.SetBlockVal(efGrid1); 
            outStruct = EITuxedo.CallService("mmsm51_by", inStruct);
            // The service message goes to the status area whatever the outcome.
            this.EFMsgInfo = outStruct.sys_info.msg;

            if (outStruct.sys_info.flag == -1)
            {
                MessageBox.Show(outStruct.sys_info.msg, "提示");
                return;

            }
            else
 
                query_mmsm51_heat_no();
            
        }
        #endregion


     

 


        

     

    }
}
