/*
 * Shows a form for recording surface decisions on steelmaking material, one heat at a time. F2
 * reads the filter fields and fills the upper grid with one row per heat. Clicking a heat row
 * loads that heat's material rows into the lower grid, where they are read-only. F3 sends the
 * checked heat rows together with the chosen decision code and remark, and F4 sends the heat rows
 * to a second service. After either call succeeds, the form runs the heat query again so the grid
 * shows the server's new state.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using EF;
using EI;
using C1.Win.C1FlexGrid;

namespace MM
{
    public class FormMMSM5024 : EFForm
    {
        private EF.EFGroupBox efGroupBox1;
        private EF.EFLabelText lt_pono_q;
        private EF.EFLabelText lt_heat_no_q;
        private EF.EFCheckBox efCheckBox1;
        private EF.EFLabelText efLabelText3;
        private EF.EFDateTimePicker lt_date2;
        private EF.EFDateTimePicker lt_date;
        private EF.EFGrid efGrid1;
        private EF.EFLabelText efLabelText2;
        private EF.EFComboBox cbo_mat_status;
        private EF.EFLabelText lt_mat_no_q;
        private EF.EFGroupBox efGroupBox2;
        private EF.EFLabelText lt_surface_decide_remark;
        private EF.EFLabelText efLabelText1;
        private EF.EFComboBox cbo_surface_decide_code;
        private EF.EFLabel efLabel1;
        private EF.EFLabel lt_2;
        private EF.EFGrid efGrid2;
        /// <summary>
        /// Holds the pono of the heat row last clicked in efGrid1; efGrid1_Click sets it before
        /// loading the detail grid.
        /// </summary>
        public string pono_public = "";
        public int sm_backlog_seq_public = 0;
        private System.ComponentModel.IContainer components = null;
        public FormMMSM5024()
        {
            InitializeComponent();
        }

        private void efCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            // The date pickers are usable only while the box is checked, and query_mmsm51_heat_no
            // reads them only in that same case.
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

        #region query_mmsm51 材料型值查询
        /// <summary>
        /// Fills efGrid2 with the material rows for one pono and heat number. It is called from
        /// efGrid1_Click with values from the clicked row.
        /// </summary>
        private void query_mmsm51(string pono, string heat_no)
        {
            EIInfo in_area = new EIInfo();
            in_area.SetColName(1, "pono");
            in_area.SetColVal(1, 1, pono);
            in_area.SetColName(2, "heat_no");
            in_area.SetColVal(1, 2, heat_no);
            //查询范围 3表示炼钢部
            in_area.SetColName(3, "factory_flag");
            in_area.SetColVal(1, 3, "3");
            // Clears subtotal rows left by the previous load, so the totals that Sum adds below do
            // not pile up across clicks.
            efGrid2.Subtotal(AggregateEnum.Clear);
            EIInfo out_area = EITuxedo.CallService("mmsm51_inq2", in_area);
            out_area.GetBlockVal(efGrid2);
            if (out_area.sys_info.flag == -1)
            {
                MessageBox.Show(out_area.sys_info.msg, "提示");
            }
            else
            {
                // The column hiding, time formatting, totals and code maps run only when rows came
                // back. An empty result leaves the grid exactly as GetBlockVal filled it.
                if (out_area.blk_info[0].Row > 0)
                {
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
                    
                    efGrid2.Sum("qty", "mat_theory_wt", "mat_act_wt", "sum_qty", "sum_wt",
						"enable_plan_num","enable_plan_wt");
                    // Each DataMap shows a description in place of the stored code. The two
                    // complex-decision columns share one map, and mat_from and mat_dest share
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
        #endregion

        #region query_mmsm51_heat_no 按炉号 查询 MMSM51
        /// <summary>
        /// Builds the seven query fields from the filter controls and fills efGrid1 with one row
        /// per heat. Every text filter is trimmed, and an empty filter is sent as an empty string.
        /// </summary>
        private void query_mmsm51_heat_no()
        {
            EIInfo in_area = new EIInfo();

            //查询范围 3表示炼钢部
            string pono = "";
            string heat_no = "";
            // These bounds stand when the date box is unchecked, so the range then covers every
            // date the service can store.
            string cjrq_from = "19000101";
            string cjrq_to = "99001231";
            string mat_no = "";
            string mat_status = "";



            if (efCheckBox1.Checked == true)
            {
                // Only the date part is sent, as yyyyMMdd, so the 20:00 time that the Load handler
                // sets is dropped here.
                cjrq_from = lt_date.Value.ToString("yyyyMMdd");
                cjrq_to = lt_date2.Value.ToString("yyyyMMdd");
            }

            pono = lt_pono_q.EFEnterText.Trim();
            heat_no = lt_heat_no_q.EFEnterText.Trim();
            mat_no = lt_mat_no_q.EFEnterText.Trim();
            mat_status = cbo_mat_status.Text.Trim();

            in_area.SetColName(1, "pono");
            in_area.SetColVal(1, 1, pono);
            in_area.SetColName(2, "heat_no");
            in_area.SetColVal(1, 2, heat_no);
            in_area.SetColName(3, "cjrq");
            in_area.SetColVal(1, 3, cjrq_from);
            in_area.SetColName(4, "cjrq2");
            in_area.SetColVal(1, 4, cjrq_to);
            in_area.SetColName(5, "mat_no");
            in_area.SetColVal(1, 5, mat_no);
            in_area.SetColName(6, "mat_status");
            in_area.SetColVal(1, 6, mat_status);
            in_area.SetColName(7, "factory_flag");
            in_area.SetColVal(1, 7, "3");

            EIInfo out_area = EITuxedo.CallService("mmsm51_inq3", in_area);
            out_area.GetBlockVal(efGrid1, true);
            if (out_area.sys_info.flag == -1)
            {
                MessageBox.Show(out_area.sys_info.msg, "提示");
            }
            else
            {
                if (out_area.blk_info[0].Row > 0)
                {
                    efGrid1.Cols["surface_decide_code"].DataMap = mmSource.surface_decide_code();
                    efGrid1.Cols["pch_judge_code"].DataMap = mmSource.pch_judge_code();
                    efGrid1.Cols["complex_decide_code"].DataMap = mmSource.complex_decide_code();
                    efGrid1.Cols["heat_confm_flag"].DataMap = mmSource.heat_confm_flag();                    
                    efGrid1.AutoSizeCols();
                    mmSource.SetColEdit_first(efGrid1);
                }
                // Cutting the detail grid to one row drops the material rows of any heat clicked
                // earlier, so they never appear next to a fresh heat list. This runs even when the
                // query finds no heats.
                efGrid2.Rows.Count = 1;
            }
        }
        #endregion

        #region FormMMSM5024_EF_DO_F2查询
        private void FormMMSM5024_EF_DO_F2(object sender, EF_Args e)
        {
            query_mmsm51_heat_no();
            // Rows.Count includes the header row, which is why one is taken away. For example, 5
            // heats give 6 rows and a message reporting 5.
            int k = efGrid1.Rows.Count - 1;
            EFMsgInfo = "查询获得[" + k.ToString() + "]条不同的炉号信息";
        }
        #endregion

        private void FormMMSM5024_Load(object sender, EventArgs e)
        {
            efCheckBox1.Checked = true;
            lt_date.Enabled = true;
            lt_date2.Enabled = true;
            // The pickers default to a window from 20:00 yesterday to 20:00 today, but their
            // yyyy-MM-dd format shows only the date.
            lt_date.Text = System.DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd ") + "20:00:00";
            lt_date2.Text = System.DateTime.Today.ToString("yyyy-MM-dd ") + "20:00:00";
        }

        /// <summary>
        /// Opens a pick list of code class MM08 under the combo box. The chosen row's code becomes
        /// the material status filter, and a return of -1 means nothing was picked, so the text is
        /// left unchanged.
        /// </summary>
        private void cbo_mat_status_Click(object sender, EventArgs e)
        {
            EIInfo in_area = new EIInfo();
            EIInfo out_area;
            int out_flag;
            in_area.SetColName(1, "code_class");
            in_area.SetColVal(1, "code_class", "MM08");
            out_area = EITuxedo.CallService("mmep02_inq", in_area);
            if (out_area.sys_info.flag < 0)
            {
                MessageBox.Show(out_area.sys_info.msg.ToString(), "代码查询出错");
            }
            else
            {
                out_flag = out_area.GetDropDownChoice(EFFunction.EFGetRectangle(cbo_mat_status),10, "code", "code_desc_1_content");
                if (out_flag != -1)
                {
                    cbo_mat_status.Text = out_area.GetColVal(out_flag, "code");
                }
            }
        }

        private void cbo_mat_status_KeyUp(object sender, KeyEventArgs e)
        {
            // Any key press wipes the text, so this filter only holds a value chosen from the pick
            // list.
            cbo_mat_status.Text = "";
        }

        #region 表判方法
        /// <summary>
        /// Sends the surface decision for the checked heats to mmsm51_biaop, then reloads the heat
        /// grid on success.
        /// </summary>
        private void FormMMSM5024_EF_DO_F3(object sender, EF_Args e)
        {
            EIInfo in_area = new EIInfo();
            EIInfo out_area;
            int i = 0, j = 0;
            string pono="";

            string surface_decide_code = "" ,surface_decide_remark = "";

            //检查选择的数量
            for (i = 1; i <= efGrid1.EFUserRows; i++)
            {
                // Unboxing a null cell to bool would throw, so unset check cells are first written
                // as false. Because of this, the grid block sent below has a bool in every row.
                if (efGrid1[i, "check_option"] == null)
                    efGrid1[i, "check_option"] = false;
                if ((bool)efGrid1[i, "check_option"])
                {
                    j++;
                }
            }
            if (j < 1)
            {
                MessageBox.Show("请至少选择一条材料信息，进行［表面判定］操作！", "提示");
                return;
            }

            // Stops the operation when the decision combo fails the shared check. The label passed
            // in is what the check uses in its message.
            if (mmSource.chk_cbBox(cbo_surface_decide_code, "表判结果") == false)    //表面判定
                return;
            surface_decide_code = cbo_surface_decide_code.Text.Trim();
            surface_decide_remark = lt_surface_decide_remark.EFEnterText.Trim();

            // Block 1 carries the entire grid, unchecked rows included. BlockNow must be switched
            // to the new block 2 before the column writes, or the code and remark would go into
            // the grid block.
            in_area.SetBlockVal(efGrid1);
            in_area.AddNewBlock();
            in_area.BlockNow = 2;
            in_area.SetColName(1, "surface_decide_code");
            in_area.SetColVal(1, 1, surface_decide_code);
            in_area.SetColName(2, "surface_decide_remark");
            in_area.SetColVal(1, 2, surface_decide_remark);

            out_area = EITuxedo.CallService("mmsm51_biaop", in_area);
            // The service message is copied to the status line before the flag is tested, so it
            // shows whether the call failed or succeeded.
            EFMsgInfo = out_area.sys_info.msg;
            if (out_area.sys_info.flag == -1)
            {
                MessageBox.Show(out_area.sys_info.msg, "提示");
            }
            else
                query_mmsm51_heat_no();
        }
        #endregion

        private void cbo_surface_decide_code_KeyUp(object sender, KeyEventArgs e)
        {
            // Any key press clears the text, the same as for the material status combo, so only a
            // picked code can be submitted by F3.
            cbo_surface_decide_code.Text = "";
        }

        /// <summary>
        /// Same pick-list flow as cbo_mat_status_Click, but it reads code class MM09 and fills the
        /// surface decision combo.
        /// </summary>
        private void cbo_surface_decide_code_Click(object sender, EventArgs e)
        {
            EIInfo in_area = new EIInfo();
            EIInfo out_area;
            int out_flag;
            in_area.SetColName(1, "code_class");
            in_area.SetColVal(1, "code_class", "MM09");
            out_area = EITuxedo.CallService("mmep02_inq", in_area);
            if (out_area.sys_info.flag < 0)
            {
                MessageBox.Show(out_area.sys_info.msg.ToString(), "代码查询出错");
            }
            else
            {
                out_flag = out_area.GetDropDownChoice(EFFunction.EFGetRectangle(cbo_surface_decide_code), 10, "code", "code_desc_1_content");
                if (out_flag != -1)
                {
                    cbo_surface_decide_code.Text = out_area.GetColVal(out_flag, "code");
                }
            }
        }

        private void efGrid1_Click(object sender, EventArgs e)
        {
            int i, j;
            // Only the selected row is used; the selected column is read but plays no part.
            i = efGrid1.RowSel;
            j = efGrid1.ColSel;
            string pono = "";
            int sm_backlog_seq = 0;
            string heat_no="";
            // Rows with no pono are skipped. This also covers the single blank user row the grid
            // starts with.
            if (efGrid1.EFUserRows >= 1 && efGrid1[i, "pono"] != null)
            {
                pono_public = efGrid1[i, "pono"].ToString();
                heat_no = efGrid1[i, "heat_no"].ToString();
                // The caption above efGrid2 names the heat whose materials are now shown.
                lt_2.Text = "炉号【" + heat_no + "】对应的材料信息：";
                query_mmsm51(pono_public, heat_no);
            }
        }

        #region 提交 MMSM51_BYSQ
        /// <summary>
        /// Requires at least one checked heat row, then sends the whole efGrid1 block to mmsm51_by.
        /// On success it reloads the heat grid; on failure it shows the service message.
        /// </summary>
        private void FormMMSM5024_EF_DO_F4(object sender, EF_Args e)
        {
            EIInfo in_area = new EIInfo();
            EIInfo out_area;
            int i = 0, j = 0;
            string pono = "";
            int sm_backlog_seq = 0;
            string heat_no="";
            //检查选择的数量
            for (i = 1; i <= efGrid1.EFUserRows; i++)
            {
                // Same null-to-false step as in F3, so the bool cast cannot throw.
                if (efGrid1[i, "check_option"] == null)
                    efGrid1[i, "check_option"] = false;
                if ((bool)efGrid1[i, "check_option"])
                {
                    j++;
                }
            }
            if (j < 1)
            {
                MessageBox.Show("请至少选择一条［炉号］信息，进行［报验请求］操作！", "提示");
                return;
            }
            // Unlike F3, only the grid block is sent here, with no decision code or remark block.
            in_area.SetBlockVal(efGrid1);

            out_area = EITuxedo.CallService("mmsm51_by", in_area);
            EFMsgInfo = out_area.sys_info.msg;
            if (out_area.sys_info.flag == -1)
            {
                MessageBox.Show(out_area.sys_info.msg, "提示");
            }
            else
                query_mmsm51_heat_no();
        }
        #endregion

        /// <summary>
        /// Releases the components container made in InitializeComponent along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// Creates and lays out the filter group, the two grids and the decision input group. It
        /// also wires the combo, grid and checkbox events and the F2, F3 and F4 buttons to the
        /// handlers above. Both grids load their column layouts from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMMSM5024));
            this.efGroupBox1 = new EF.EFGroupBox(this.components);
            this.efLabelText2 = new EF.EFLabelText();
            this.cbo_mat_status = new EF.EFComboBox(this.components);
            this.lt_mat_no_q = new EF.EFLabelText();
            this.efCheckBox1 = new EF.EFCheckBox();
            this.efLabelText3 = new EF.EFLabelText();
            this.lt_date2 = new EF.EFDateTimePicker();
            this.lt_date = new EF.EFDateTimePicker();
            this.lt_heat_no_q = new EF.EFLabelText();
            this.lt_pono_q = new EF.EFLabelText();
            this.efGrid1 = new EF.EFGrid(this.components);
            this.efGroupBox2 = new EF.EFGroupBox(this.components);
            this.efLabel1 = new EF.EFLabel();
            this.cbo_surface_decide_code = new EF.EFComboBox(this.components);
            this.lt_surface_decide_remark = new EF.EFLabelText();
            this.efLabelText1 = new EF.EFLabelText();
            this.lt_2 = new EF.EFLabel();
            this.efGrid2 = new EF.EFGrid(this.components);
            this.efGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.efGrid1)).BeginInit();
            this.efGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.efGrid2)).BeginInit();
            this.SuspendLayout();
            // 
            // efGroupBox1
            // 
            this.efGroupBox1.Controls.Add(this.efLabelText2);
            this.efGroupBox1.Controls.Add(this.cbo_mat_status);
            this.efGroupBox1.Controls.Add(this.lt_mat_no_q);
            this.efGroupBox1.Controls.Add(this.efCheckBox1);
            this.efGroupBox1.Controls.Add(this.efLabelText3);
            this.efGroupBox1.Controls.Add(this.lt_date2);
            this.efGroupBox1.Controls.Add(this.lt_date);
            this.efGroupBox1.Controls.Add(this.lt_heat_no_q);
            this.efGroupBox1.Controls.Add(this.lt_pono_q);
            this.efGroupBox1.Location = new System.Drawing.Point(12, 41);
            this.efGroupBox1.Name = "efGroupBox1";
            this.efGroupBox1.Size = new System.Drawing.Size(982, 77);
            this.efGroupBox1.TabIndex = 3;
            this.efGroupBox1.TabStop = false;
            this.efGroupBox1.Text = "查询条件：";
            // 
            // efLabelText2
            // 
            this.efLabelText2.EFArrange = EF.ArrangeMode.Across;
            this.efLabelText2.EFCname = "材料状态：";
            this.efLabelText2.EFEname = null;
            this.efLabelText2.EFEnterText = "";
            this.efLabelText2.EFLeaveExpression = ".*";
            this.efLabelText2.EFLen = 32767;
            this.efLabelText2.EFType = EF.ValueType.String;
            this.efLabelText2.EFUpperCase = false;
            this.efLabelText2.Location = new System.Drawing.Point(225, 45);
            this.efLabelText2.Name = "efLabelText2";
            this.efLabelText2.Size = new System.Drawing.Size(63, 21);
            this.efLabelText2.TabIndex = 11;
            // 
            // cbo_mat_status
            // 
            this.cbo_mat_status.EFCname = "";
            this.cbo_mat_status.EFDropDown = false;
            this.cbo_mat_status.FormattingEnabled = true;
            this.cbo_mat_status.Location = new System.Drawing.Point(294, 47);
            this.cbo_mat_status.Name = "cbo_mat_status";
            this.cbo_mat_status.Size = new System.Drawing.Size(102, 20);
            this.cbo_mat_status.TabIndex = 10;
            this.cbo_mat_status.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cbo_mat_status_KeyUp);
            this.cbo_mat_status.Click += new System.EventHandler(this.cbo_mat_status_Click);
            // 
            // lt_mat_no_q
            // 
            this.lt_mat_no_q.EFArrange = EF.ArrangeMode.Across;
            this.lt_mat_no_q.EFCname = "材料号：";
            this.lt_mat_no_q.EFEname = null;
            this.lt_mat_no_q.EFEnterText = "";
            this.lt_mat_no_q.EFLeaveExpression = ".*";
            this.lt_mat_no_q.EFLen = 10;
            this.lt_mat_no_q.EFType = EF.ValueType.String;
            this.lt_mat_no_q.EFUpperCase = true;
            this.lt_mat_no_q.Location = new System.Drawing.Point(23, 47);
            this.lt_mat_no_q.Name = "lt_mat_no_q";
            this.lt_mat_no_q.Size = new System.Drawing.Size(176, 21);
            this.lt_mat_no_q.TabIndex = 9;
            // 
            // efCheckBox1
            // 
            this.efCheckBox1.AutoSize = true;
            this.efCheckBox1.Location = new System.Drawing.Point(443, 25);
            this.efCheckBox1.Name = "efCheckBox1";
            this.efCheckBox1.Size = new System.Drawing.Size(85, 16);
            this.efCheckBox1.TabIndex = 8;
            this.efCheckBox1.Text = "生产日期：";
            this.efCheckBox1.UseVisualStyleBackColor = true;
            this.efCheckBox1.CheckedChanged += new System.EventHandler(this.efCheckBox1_CheckedChanged);
            // 
            // efLabelText3
            // 
            this.efLabelText3.EFArrange = EF.ArrangeMode.Across;
            this.efLabelText3.EFCname = "--";
            this.efLabelText3.EFEname = null;
            this.efLabelText3.EFEnterText = "";
            this.efLabelText3.EFLeaveExpression = ".*";
            this.efLabelText3.EFLen = 32767;
            this.efLabelText3.EFType = EF.ValueType.String;
            this.efLabelText3.EFUpperCase = false;
            this.efLabelText3.Location = new System.Drawing.Point(623, 20);
            this.efLabelText3.Name = "efLabelText3";
            this.efLabelText3.Size = new System.Drawing.Size(20, 21);
            this.efLabelText3.TabIndex = 7;
            // 
            // lt_date2
            // 
            this.lt_date2.CustomFormat = "yyyy-MM-dd";
            this.lt_date2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.lt_date2.Location = new System.Drawing.Point(649, 20);
            this.lt_date2.Name = "lt_date2";
            this.lt_date2.Size = new System.Drawing.Size(98, 21);
            this.lt_date2.TabIndex = 6;
            // 
            // lt_date
            // 
            this.lt_date.CustomFormat = "yyyy-MM-dd";
            this.lt_date.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.lt_date.Location = new System.Drawing.Point(527, 20);
            this.lt_date.Name = "lt_date";
            this.lt_date.Size = new System.Drawing.Size(93, 21);
            this.lt_date.TabIndex = 5;
            // 
            // lt_heat_no_q
            // 
            this.lt_heat_no_q.EFArrange = EF.ArrangeMode.Across;
            this.lt_heat_no_q.EFCname = "炉号：";
            this.lt_heat_no_q.EFEname = null;
            this.lt_heat_no_q.EFEnterText = "";
            this.lt_heat_no_q.EFLeaveExpression = ".*";
            this.lt_heat_no_q.EFLen = 11;
            this.lt_heat_no_q.EFType = EF.ValueType.String;
            this.lt_heat_no_q.EFUpperCase = true;
            this.lt_heat_no_q.Location = new System.Drawing.Point(244, 20);
            this.lt_heat_no_q.Name = "lt_heat_no_q";
            this.lt_heat_no_q.Size = new System.Drawing.Size(152, 21);
            this.lt_heat_no_q.TabIndex = 1;
            // 
            // lt_pono_q
            // 
            this.lt_pono_q.EFArrange = EF.ArrangeMode.Across;
            this.lt_pono_q.EFCname = "PONO号：";
            this.lt_pono_q.EFEname = null;
            this.lt_pono_q.EFEnterText = "";
            this.lt_pono_q.EFLeaveExpression = ".*";
            this.lt_pono_q.EFLen = 7;
            this.lt_pono_q.EFType = EF.ValueType.String;
            this.lt_pono_q.EFUpperCase = true;
            this.lt_pono_q.Location = new System.Drawing.Point(23, 20);
            this.lt_pono_q.Name = "lt_pono_q";
            this.lt_pono_q.Size = new System.Drawing.Size(176, 21);
            this.lt_pono_q.TabIndex = 0;
            // 
            // efGrid1
            // 
            this.efGrid1.ColumnInfo = resources.GetString("efGrid1.ColumnInfo");
            this.efGrid1.EFAllowMenu = true;
            this.efGrid1.EFAllowMenuChoice = true;
            this.efGrid1.EFAllowMenuChoiceAll = true;
            this.efGrid1.EFAllowMenuNew = true;
            this.efGrid1.EFAllowMenuSaveAs = true;
            this.efGrid1.EFChoiceCount = 0;
            this.efGrid1.EFCols = 3;
            this.efGrid1.EFRows = 2;
            this.efGrid1.EFUserCols = 2;
            this.efGrid1.EFUserRows = 1;
            this.efGrid1.Location = new System.Drawing.Point(12, 124);
            this.efGrid1.Name = "efGrid1";
            this.efGrid1.Rows.Count = 2;
            this.efGrid1.Rows.DefaultSize = 18;
            this.efGrid1.ShowCursor = true;
            this.efGrid1.Size = new System.Drawing.Size(982, 137);
            this.efGrid1.TabIndex = 4;
            this.efGrid1.Click += new System.EventHandler(this.efGrid1_Click);
            // 
            // efGroupBox2
            // 
            this.efGroupBox2.Controls.Add(this.efLabel1);
            this.efGroupBox2.Controls.Add(this.cbo_surface_decide_code);
            this.efGroupBox2.Controls.Add(this.lt_surface_decide_remark);
            this.efGroupBox2.Controls.Add(this.efLabelText1);
            this.efGroupBox2.Location = new System.Drawing.Point(12, 520);
            this.efGroupBox2.Name = "efGroupBox2";
            this.efGroupBox2.Size = new System.Drawing.Size(982, 102);
            this.efGroupBox2.TabIndex = 5;
            this.efGroupBox2.TabStop = false;
            this.efGroupBox2.Text = "表判信息输入区域:";
            // 
            // efLabel1
            // 
            this.efLabel1.AutoSize = true;
            this.efLabel1.ForeColor = System.Drawing.Color.Red;
            this.efLabel1.Location = new System.Drawing.Point(21, 17);
            this.efLabel1.Name = "efLabel1";
            this.efLabel1.Size = new System.Drawing.Size(197, 12);
            this.efLabel1.TabIndex = 3;
            this.efLabel1.Text = "表面判定的单位以<炉号>为管理单位";
            // 
            // cbo_surface_decide_code
            // 
            this.cbo_surface_decide_code.EFCname = "";
            this.cbo_surface_decide_code.EFDropDown = false;
            this.cbo_surface_decide_code.FormattingEnabled = true;
            this.cbo_surface_decide_code.Location = new System.Drawing.Point(136, 40);
            this.cbo_surface_decide_code.Name = "cbo_surface_decide_code";
            this.cbo_surface_decide_code.Size = new System.Drawing.Size(152, 20);
            this.cbo_surface_decide_code.TabIndex = 2;
            this.cbo_surface_decide_code.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cbo_surface_decide_code_KeyUp);
            this.cbo_surface_decide_code.Click += new System.EventHandler(this.cbo_surface_decide_code_Click);
            // 
            // lt_surface_decide_remark
            // 
            this.lt_surface_decide_remark.EFArrange = EF.ArrangeMode.Across;
            this.lt_surface_decide_remark.EFCname = "表判备注:(50个字)";
            this.lt_surface_decide_remark.EFEname = null;
            this.lt_surface_decide_remark.EFEnterText = "";
            this.lt_surface_decide_remark.EFLeaveExpression = ".*";
            this.lt_surface_decide_remark.EFLen = 50;
            this.lt_surface_decide_remark.EFType = EF.ValueType.String;
            this.lt_surface_decide_remark.EFUpperCase = false;
            this.lt_surface_decide_remark.Location = new System.Drawing.Point(23, 66);
            this.lt_surface_decide_remark.Name = "lt_surface_decide_remark";
            this.lt_surface_decide_remark.Size = new System.Drawing.Size(885, 21);
            this.lt_surface_decide_remark.TabIndex = 1;
            // 
            // efLabelText1
            // 
            this.efLabelText1.EFArrange = EF.ArrangeMode.Across;
            this.efLabelText1.EFCname = "表判结果：";
            this.efLabelText1.EFEname = null;
            this.efLabelText1.EFEnterText = "";
            this.efLabelText1.EFLeaveExpression = ".*";
            this.efLabelText1.EFLen = 32767;
            this.efLabelText1.EFType = EF.ValueType.String;
            this.efLabelText1.EFUpperCase = false;
            this.efLabelText1.Location = new System.Drawing.Point(23, 39);
            this.efLabelText1.Name = "efLabelText1";
            this.efLabelText1.Size = new System.Drawing.Size(66, 21);
            this.efLabelText1.TabIndex = 0;
            // 
            // lt_2
            // 
            this.lt_2.AutoSize = true;
            this.lt_2.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lt_2.Location = new System.Drawing.Point(11, 274);
            this.lt_2.Name = "lt_2";
            this.lt_2.Size = new System.Drawing.Size(149, 12);
            this.lt_2.TabIndex = 7;
            this.lt_2.Text = "炉号【】对应的材料信息：";
            // 
            // efGrid2
            // 
            this.efGrid2.ColumnInfo = resources.GetString("efGrid2.ColumnInfo");
            this.efGrid2.EFAllowMenu = true;
            this.efGrid2.EFAllowMenuChoice = true;
            this.efGrid2.EFAllowMenuChoiceAll = true;
            this.efGrid2.EFAllowMenuNew = true;
            this.efGrid2.EFAllowMenuSaveAs = true;
            this.efGrid2.EFChoiceCount = 0;
            this.efGrid2.EFCols = 135;
            this.efGrid2.EFRows = 2;
            this.efGrid2.EFUserCols = 134;
            this.efGrid2.EFUserRows = 1;
            this.efGrid2.Location = new System.Drawing.Point(12, 295);
            this.efGrid2.Name = "efGrid2";
            this.efGrid2.Rows.Count = 2;
            this.efGrid2.Rows.DefaultSize = 18;
            this.efGrid2.ShowCursor = true;
            this.efGrid2.Size = new System.Drawing.Size(982, 215);
            this.efGrid2.TabIndex = 8;
            // 
            // FormMMSM5024
            // 
            this.ClientSize = new System.Drawing.Size(1016, 724);
            this.Controls.Add(this.efGrid2);
            this.Controls.Add(this.lt_2);
            this.Controls.Add(this.efGroupBox2);
            this.Controls.Add(this.efGrid1);
            this.Controls.Add(this.efGroupBox1);
            this.EFCName = "炼钢物料表面判定";
            this.Name = "FormMMSM5024";
            this.Text = "炼钢物料表面判定";
            this.EF_DO_F3 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM5024_EF_DO_F3);
            this.EF_DO_F4 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM5024_EF_DO_F4);
            this.Load += new System.EventHandler(this.FormMMSM5024_Load);
            this.EF_DO_F2 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM5024_EF_DO_F2);
            this.Controls.SetChildIndex(this.efGroupBox1, 0);
            this.Controls.SetChildIndex(this.efGrid1, 0);
            this.Controls.SetChildIndex(this.efGroupBox2, 0);
            this.Controls.SetChildIndex(this.lt_2, 0);
            this.Controls.SetChildIndex(this.efGrid2, 0);
            this.efGroupBox1.ResumeLayout(false);
            this.efGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.efGrid1)).EndInit();
            this.efGroupBox2.ResumeLayout(false);
            this.efGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.efGrid2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
