/*
 * Provides a screen that looks up material records, splits one record into a given count and
 * merges two records, with every change made by a remote service call. F2 runs query_mmsm51, which
 * sends the filter fields to "mmsm51_inq" and loads the same reply into both grids. Clicking a row
 * in efGrid1 ticks it and copies its mat_no and qty into the input boxes below. F3 reads those
 * boxes and calls "mmsm51_cp". F4 takes the two ticked rows of efGrid2 and calls "mmsm51_bp". A
 * successful split or merge re-runs the query so both grids show the new state.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using EF;
using EI;

namespace MM
{
    /// <summary>
    /// Inherits the function-key bar from EFForm; F2, F3 and F4 are bound to query, split and merge
    /// in InitializeComponent.
    /// </summary>
    public class FormMMSM5025 : EFForm
    {
        private EF.EFGroupBox efGroupBox1;
        /// <summary>
        /// The _q fields, the status combo and the date pickers are the query filters read by
        /// query_mmsm51.
        /// </summary>
        private EF.EFLabelText lt_pono_q;
        private EF.EFLabelText lt_heat_no_q;
        private EF.EFCheckBox efCheckBox1;
        private EF.EFLabelText efLabelText3;
        private EF.EFDateTimePicker lt_date2;
        private EF.EFDateTimePicker lt_date;
        private EF.EFLabelText efLabelText2;
        private EF.EFComboBox cbo_mat_status;
        private EF.EFLabelText lt_mat_no_q;
        private EF.EFGroupBox efGroupBox2;
        /// <summary>
        /// Filled by efGrid1_Click and then disabled, so the split in F3 always uses the clicked
        /// row's material number rather than typed text.
        /// </summary>
        private EF.EFLabelText lt_mat_no;
        /// <summary>
        /// Split count typed by the user; F3 checks it with mmSource.chk_zero before parsing it as
        /// an int.
        /// </summary>
        private EF.EFLabelText lt_num;
        private EF.EFLabelText lt_num_old;
        private EF.EFGroupBox efGroupBox3;
        private EF.EFGrid efGrid1;
        private EF.EFGrid efGrid2;

        private System.ComponentModel.IContainer components = null;

        public string pono_public = "";
        public int sm_backlog_seq_public = 0;

        public FormMMSM5025()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the three group boxes and wires the events: the combo's Click and KeyUp, the
        /// checkbox, the efGrid1 click, Load, and the F2/F3/F4 keys.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMMSM5025));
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
            this.efGroupBox2 = new EF.EFGroupBox(this.components);
            this.efGrid1 = new EF.EFGrid(this.components);
            this.lt_num_old = new EF.EFLabelText();
            this.lt_num = new EF.EFLabelText();
            this.lt_mat_no = new EF.EFLabelText();
            this.efGroupBox3 = new EF.EFGroupBox(this.components);
            this.efGrid2 = new EF.EFGrid(this.components);
            this.efGroupBox1.SuspendLayout();
            this.efGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.efGrid1)).BeginInit();
            this.efGroupBox3.SuspendLayout();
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
            this.efLabelText2.EFArrange = EF.ArrangeMode.Horizontal;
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
            this.lt_mat_no_q.EFArrange = EF.ArrangeMode.Horizontal;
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
            this.efCheckBox1.Size = new System.Drawing.Size(84, 16);
            this.efCheckBox1.TabIndex = 8;
            this.efCheckBox1.Text = "生产日期：";
            this.efCheckBox1.UseVisualStyleBackColor = true;
            this.efCheckBox1.CheckedChanged += new System.EventHandler(this.efCheckBox1_CheckedChanged);
            // 
            // efLabelText3
            // 
            this.efLabelText3.EFArrange = EF.ArrangeMode.Horizontal;
            this.efLabelText3.EFCname = "--";
            this.efLabelText3.EFEname = null;
            this.efLabelText3.EFEnterText = "";
            this.efLabelText3.EFLeaveExpression = ".*";
            this.efLabelText3.EFLen = 32767;
            this.efLabelText3.EFType = EF.ValueType.String;
            this.efLabelText3.EFUpperCase = false;
            this.efLabelText3.Location = new System.Drawing.Point(673, 20);
            this.efLabelText3.Name = "efLabelText3";
            this.efLabelText3.Size = new System.Drawing.Size(20, 21);
            this.efLabelText3.TabIndex = 7;
            // 
            // lt_date2
            // 
            this.lt_date2.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.lt_date2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.lt_date2.Location = new System.Drawing.Point(699, 20);
            this.lt_date2.Name = "lt_date2";
            this.lt_date2.Size = new System.Drawing.Size(146, 21);
            this.lt_date2.TabIndex = 6;
            // 
            // lt_date
            // 
            this.lt_date.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.lt_date.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.lt_date.Location = new System.Drawing.Point(527, 20);
            this.lt_date.Name = "lt_date";
            this.lt_date.Size = new System.Drawing.Size(145, 21);
            this.lt_date.TabIndex = 5;
            // 
            // lt_heat_no_q
            // 
            this.lt_heat_no_q.EFArrange = EF.ArrangeMode.Horizontal;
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
            this.lt_pono_q.EFArrange = EF.ArrangeMode.Horizontal;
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
            // efGroupBox2
            // 
            this.efGroupBox2.Controls.Add(this.efGrid1);
            this.efGroupBox2.Controls.Add(this.lt_num_old);
            this.efGroupBox2.Controls.Add(this.lt_num);
            this.efGroupBox2.Controls.Add(this.lt_mat_no);
            this.efGroupBox2.Location = new System.Drawing.Point(12, 124);
            this.efGroupBox2.Name = "efGroupBox2";
            this.efGroupBox2.Size = new System.Drawing.Size(982, 258);
            this.efGroupBox2.TabIndex = 5;
            this.efGroupBox2.TabStop = false;
            this.efGroupBox2.Text = "材料拆批信息输入区域:";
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
            this.efGrid1.EFCols = 135;
            this.efGrid1.EFRows = 2;
            this.efGrid1.EFUserCols = 134;
            this.efGrid1.EFUserRows = 1;
            this.efGrid1.Location = new System.Drawing.Point(8, 20);
            this.efGrid1.Name = "efGrid1";
            this.efGrid1.Rows.Count = 2;
            this.efGrid1.Rows.DefaultSize = 18;
            this.efGrid1.ShowCursor = true;
            this.efGrid1.Size = new System.Drawing.Size(968, 191);
            this.efGrid1.TabIndex = 5;
            this.efGrid1.Click += new System.EventHandler(this.efGrid1_Click);
            // 
            // lt_num_old
            // 
            this.lt_num_old.EFArrange = EF.ArrangeMode.Horizontal;
            this.lt_num_old.EFCname = "源材料支数:";
            this.lt_num_old.EFEname = null;
            this.lt_num_old.EFEnterText = "";
            this.lt_num_old.EFLeaveExpression = ".*";
            this.lt_num_old.EFLen = 50;
            this.lt_num_old.EFType = EF.ValueType.String;
            this.lt_num_old.EFUpperCase = false;
            this.lt_num_old.Location = new System.Drawing.Point(262, 229);
            this.lt_num_old.Name = "lt_num_old";
            this.lt_num_old.Size = new System.Drawing.Size(193, 21);
            this.lt_num_old.TabIndex = 3;
            // 
            // lt_num
            // 
            this.lt_num.EFArrange = EF.ArrangeMode.Horizontal;
            this.lt_num.EFCname = "拆批支数:";
            this.lt_num.EFEname = null;
            this.lt_num.EFEnterText = "";
            this.lt_num.EFLeaveExpression = ".*";
            this.lt_num.EFLen = 3;
            this.lt_num.EFType = EF.ValueType.Number;
            this.lt_num.EFUpperCase = false;
            this.lt_num.Location = new System.Drawing.Point(518, 229);
            this.lt_num.Name = "lt_num";
            this.lt_num.Size = new System.Drawing.Size(154, 21);
            this.lt_num.TabIndex = 2;
            // 
            // lt_mat_no
            // 
            this.lt_mat_no.EFArrange = EF.ArrangeMode.Horizontal;
            this.lt_mat_no.EFCname = "源材料号:";
            this.lt_mat_no.EFEname = null;
            this.lt_mat_no.EFEnterText = "";
            this.lt_mat_no.EFLeaveExpression = ".*";
            this.lt_mat_no.EFLen = 50;
            this.lt_mat_no.EFType = EF.ValueType.String;
            this.lt_mat_no.EFUpperCase = false;
            this.lt_mat_no.Location = new System.Drawing.Point(8, 229);
            this.lt_mat_no.Name = "lt_mat_no";
            this.lt_mat_no.Size = new System.Drawing.Size(193, 21);
            this.lt_mat_no.TabIndex = 1;
            // 
            // efGroupBox3
            // 
            this.efGroupBox3.Controls.Add(this.efGrid2);
            this.efGroupBox3.Location = new System.Drawing.Point(12, 388);
            this.efGroupBox3.Name = "efGroupBox3";
            this.efGroupBox3.Size = new System.Drawing.Size(982, 233);
            this.efGroupBox3.TabIndex = 6;
            this.efGroupBox3.TabStop = false;
            this.efGroupBox3.Text = "材料并批信息区域:";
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
            this.efGrid2.Location = new System.Drawing.Point(8, 20);
            this.efGrid2.Name = "efGrid2";
            this.efGrid2.Rows.Count = 2;
            this.efGrid2.Rows.DefaultSize = 18;
            this.efGrid2.ShowCursor = true;
            this.efGrid2.Size = new System.Drawing.Size(968, 207);
            this.efGrid2.TabIndex = 5;
            // 
            // FormMMSM5025
            // 
            this.ClientSize = new System.Drawing.Size(1016, 724);
            this.Controls.Add(this.efGroupBox3);
            this.Controls.Add(this.efGroupBox2);
            this.Controls.Add(this.efGroupBox1);
            this.EFCName = "炼钢物料拆批";
            this.Name = "FormMMSM5025";
            this.Text = "炼钢物料拆、并批管理";
            this.EF_DO_F3 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM5024_EF_DO_F3);
            this.EF_DO_F4 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM5025_EF_DO_F4);
            this.Load += new System.EventHandler(this.FormMMSM5024_Load);
            this.EF_DO_F2 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM5024_EF_DO_F2);
            this.Controls.SetChildIndex(this.efGroupBox1, 0);
            this.Controls.SetChildIndex(this.efGroupBox2, 0);
            this.Controls.SetChildIndex(this.efGroupBox3, 0);
            this.efGroupBox1.ResumeLayout(false);
            this.efGroupBox1.PerformLayout();
            this.efGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.efGrid1)).EndInit();
            this.efGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.efGrid2)).EndInit();
            this.ResumeLayout(false);
        }



        /// <summary>
        /// The date pickers are enabled only while the box is ticked; query_mmsm51 reads them only
        /// in that case.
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


        //--------------------------根据查询条件查询--------------------------
        private void query_mmsm51()
        {
            EIInfo onlyEiInfo = new EIInfo();
            EIInfo outEiInfo;
            string pono = "";
            string heat_no = "";
            // When the date box is unticked these wide defaults are sent, so the date filter
            // matches almost any date.
            string cjrq = "190001010000";
            string cjrq2 = "990012310000";
            string mat_no = "";
            string mat_status = "";

            //----检查时间段是否录入----------------------
            if (this.efCheckBox1.Checked == true)
            {
                // Formats both pickers as 14-digit yyyyMMddHHmmss strings, e.g. 2 PM becomes
                // ...140000.
                cjrq = lt_date.Value.ToString("yyyyMMddHHmmss");
                cjrq2 = lt_date2.Value.ToString("yyyyMMddHHmmss");
            }

            // Empty filter fields are sent as empty strings; the service decides how blanks are
            // matched.
            pono = lt_pono_q.EFEnterText.Trim();
            heat_no = lt_heat_no_q.EFEnterText.Trim();
            mat_no = lt_mat_no_q.EFEnterText.Trim();
            mat_status = cbo_mat_status.Text.Trim();

            onlyEiInfo.SetColName(1, "pono");
            onlyEiInfo.SetColVal(1, 1, pono); //pono
            onlyEiInfo.SetColName(2, "heat_no");
            onlyEiInfo.SetColVal(1, 2, heat_no); //heat_no
            onlyEiInfo.SetColName(3, "cjrq");
            onlyEiInfo.SetColVal(1, 3, cjrq); //开始时间
            onlyEiInfo.SetColName(4, "cjrq2");
            onlyEiInfo.SetColVal(1, 4, cjrq2); //结束时间
            onlyEiInfo.SetColName(5, "mat_no"); //源材料号
            onlyEiInfo.SetColVal(1, 5, mat_no);
            onlyEiInfo.SetColName(6, "mat_status"); //材料状态
            onlyEiInfo.SetColVal(1, 6, mat_status);
            // These two filters are fixed constants for this screen and are not taken from any
            // control.
            onlyEiInfo.SetColName(7, "in_flag"); //区分材料库  入库材料 机组在途材料
            onlyEiInfo.SetColVal(1, 7, "0"); //入库材料 机组在途材料
            onlyEiInfo.SetColName(8, "factory_flag");
            onlyEiInfo.SetColVal(1, 8, "3"); //区分材料类别
            //同时查询源材料、拆批材料、并批材料信息
            efGrid1.Subtotal(AggregateEnum.Clear);
            // Removes the subtotal rows that the previous Sum added to each grid, so a reload does
            // not stack totals.
            efGrid2.Subtotal(AggregateEnum.Clear);
            outEiInfo = EITuxedo.CallService("mmsm51_inq", onlyEiInfo);
            // The same reply is loaded into both grids, one call each.
            outEiInfo.GetBlockVal(efGrid1);
            outEiInfo.GetBlockVal(efGrid2);



            // On an error flag only a message is shown. When the first block has no rows, the
            // formatting below is skipped and the grids keep what GetBlockVal loaded.
            if (outEiInfo.sys_info.flag == -1)
            {
                MessageBox.Show(outEiInfo.sys_info.msg, "提示");
            }
            else if (outEiInfo.blk_info[0].Row >= 1)
            {
                //---------------------------------表一中的材料信息的格式定义----------------------------------
                efGrid1.Cols["check_option"].Visible = false;
                // Hides record-keeping columns. efGrid1 also hides check_option, because
                // efGrid1_Click sets the tick itself.
                efGrid1.Cols["rec_creator"].Visible = false;
                efGrid1.Cols["rec_create_time"].Visible = false;
                efGrid1.Cols["rec_revisor"].Visible = false;
                efGrid1.Cols["rec_revise_time"].Visible = false;
                efGrid1.Cols["archive_flag"].Visible = false;
                efGrid1.Cols["mat_track_no"].Visible = false;
                // Each time column is passed to mmSource.grid_time, once per column name.
                mmSource.grid_time(efGrid1, "prod_time");
                mmSource.grid_time(efGrid1, "complex_decide_time");
                mmSource.grid_time(efGrid1, "surface_decide_time");
                mmSource.grid_time(efGrid1, "pch_judge_time");
                mmSource.grid_time(efGrid1, "cost_time");
                mmSource.grid_time(efGrid1, "heat_confm_time");
                mmSource.grid_time(efGrid1, "heat_fin_time");
                mmSource.grid_time(efGrid1, "old_complex_decide_time");

                // Each DataMap makes the column show mapped text in place of the stored code. The
                // old decide code reuses the complex_decide_code map, and mat_from and mat_dest
                // share ym03.
                efGrid1.Cols["keyvalue_2"].DataMap = mmSource.MM55();
                efGrid1.Cols["heat_confm_flag"].DataMap = mmSource.heat_confm_flag();
                efGrid1.Cols["wt_mode"].DataMap = mmSource.wt_mode();
                efGrid1.Cols["mat_status"].DataMap = mmSource.mat_status();
                efGrid1.Cols["cross_shp_code"].DataMap = mmSource.cross_shp_code();
                efGrid1.Cols["surface_decide_code"].DataMap = mmSource.surface_decide_code();
                efGrid1.Cols["pch_judge_code"].DataMap = mmSource.pch_judge_code();
                efGrid1.Cols["complex_decide_code"].DataMap = mmSource.complex_decide_code();
                efGrid1.Cols["hold_flag"].DataMap = mmSource.hold_flag();
                efGrid1.Cols["old_complex_decide_code"].DataMap = mmSource.complex_decide_code();
                efGrid1.Cols["product_flag"].DataMap = mmSource.product_flag();
                efGrid1.Cols["mat_from"].DataMap = mmSource.ym03();
                efGrid1.Cols["mat_dest"].DataMap = mmSource.ym03();

                // Only efGrid1 gets totals for these quantity and weight columns; efGrid2 is not
                // summed.
                efGrid1.Sum("qty", "mat_theory_wt", "mat_act_wt", "sum_qty", "sum_wt", "enable_plan_num", "enable_plan_wt");
                efGrid1.AutoSizeCols();
                // Column sizes are fitted before mmSource.SetColEdit_first is applied.
                mmSource.SetColEdit_first(efGrid1);


                //---------------------------------表二中的材料信息的格式定义----------------------------------
                efGrid2.Cols["rec_creator"].Visible = false;
                // efGrid2 keeps check_option visible, because F4 reads the user's ticks from this
                // grid.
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
                mmSource.SetColEdit_first(efGrid2);
            }

        }




        private void FormMMSM5024_EF_DO_F2(object sender, EF_Args e)
        {
            query_mmsm51();
            // Reports the grid row count minus two, clamped at zero. For example, 2 rows report 0
            // and 7 rows report 5.
            int num = Math.Max(0, efGrid1.Rows.Count - 2);
            EFMsgInfo = "查询获得[" + num.ToString() + "]条物料主档信息";
        }//query_Fn


        private void FormMMSM5024_Load(object sender, EventArgs e)
        {
            // Ticks the date filter and sets a 24-hour window from 20:00:00 yesterday to 20:00:00
            // today.
            efCheckBox1.Checked = true;
            lt_date.Enabled = true;
            lt_date2.Enabled = true;
            lt_date.Text = System.DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd ") + "20:00:00";
            lt_date2.Text = System.DateTime.Today.ToString("yyyy-MM-dd ") + "20:00:00";
        }



        //---------------------------------cbo_mat_status事件----------------------------------
        //  材料状态
        private void cbo_mat_status_Click(object sender, EventArgs e)
        {
            // Looks up code class MM08 through "mmep02_inq" every time the combo is clicked.
            EIInfo eiInfoOut = new EIInfo();
            EIInfo outEiInfo;
            int index = 0;

            eiInfoOut.SetColName(1, "code_class");
            eiInfoOut.SetColVal(1, "code_class", "MM08");
            outEiInfo = EITuxedo.CallService("mmep02_inq", eiInfoOut);
            if (outEiInfo.sys_info.flag >= 0)
            {
                // Shows a pick list at the combo's screen rectangle with the code and description
                // columns. It returns the chosen row's index, or -1 when nothing is picked.
                index = outEiInfo.GetDropDownChoice(EFFunction.EFGetRectangle(cbo_mat_status), 10,
                "code",
                "code_desc_1_content");
                if (index != -1)
                    cbo_mat_status.Text = outEiInfo.GetColVal(index, "code");
            }
            else
            {
                MessageBox.Show(outEiInfo.sys_info.msg.ToString(), "代码查询出错");
            }
        }
        private void cbo_mat_status_KeyUp(object sender, KeyEventArgs e)
        {
            // Releasing any key clears the text, so the filter only ever holds a code picked from
            // the list or nothing.
            cbo_mat_status.Text = "";
        }




        //---------材料拆批--------------
        private void FormMMSM5024_EF_DO_F3(object sender, EF_Args e)
        {
            EIInfo onlyEiInfo = new EIInfo();
            EIInfo inEIInfo;
            int i = 0;
            int j = 0;
            string mat_no = "";
            int num = 0;

            // Counts ticked rows in efGrid1; the split needs at least one.
            for (i = 1; i <= efGrid1.EFUserRows; i++)
            {
                // An empty tick cell is written back as false, so the bool cast below never
                // unboxes null.
                if (efGrid1[i, "check_option"] == null)
                    efGrid1[i, "check_option"] = false;
                if ((bool)efGrid1[i, "check_option"])
                {
                    j++;
                }
            }

            if (j < 1)
            {
                MessageBox.Show("请选择一条材料信息，进行［材料拆批］操作！", "提示");
                return;
            }

            //检查拆批支数 拆批支数	不能为空，且必须大于等于1
            if (!mmSource.chk_zero(this.lt_num, "拆批支数", "1"))
                return;

            // Takes the material from the box filled by efGrid1_Click, not from the ticked row
            // directly.
            mat_no = this.lt_mat_no.EFEnterText.Trim();
            // Parsing comes after the chk_zero gate, which returns early on a bad count.
            num = int.Parse(this.lt_num.EFEnterText.Trim());

            onlyEiInfo.SetColName(1, "mat_no");
            onlyEiInfo.SetColVal(1, 1, mat_no); //mat_no
            onlyEiInfo.SetColName(2, "num");
            onlyEiInfo.SetColVal(1, 2, num); //拆批支数


            // The reply's message goes to the status bar whether or not the call succeeded.
            inEIInfo = EITuxedo.CallService("mmsm51_cp", onlyEiInfo);
            EFMsgInfo = inEIInfo.sys_info.msg;
            // Only flag -1 counts as failure. Any other flag re-queries both grids so the split
            // result appears.
            if (inEIInfo.sys_info.flag == -1)
            {
                MessageBox.Show(inEIInfo.sys_info.msg, "提示");
            }
            else
                query_mmsm51();
        }



        //------------------------告诉系统确定的行数------------------------
        private void efGrid1_Click(object sender, EventArgs e)
        {
            int r_sel, c_sel, i;
            string mat_no = "";
            int num = 0;
            string pro_flag = "0";

            // RowSel is read before the loop below changes any cell.
            r_sel = efGrid1.RowSel;
            c_sel = efGrid1.ColSel;

            //--------清除grid里面的所有选项信息，只容许保留一条记录--------------
            for (i = 1; i <= efGrid1.EFUserRows; i++)
            {
                // Clears every tick, so at most one row in efGrid1 stays ticked.
                efGrid1[i, "check_option"] = false;
            }

            // A row is ticked only when the grid has user rows, its mat_no is not null, and it is
            // not the last user row. Clicking the last row clears all ticks and leaves the input
            // boxes unchanged.
            if (efGrid1.EFUserRows >= 1 && ((efGrid1[r_sel, "mat_no"]) != null) && r_sel != efGrid1.EFUserRows)
            {
                efGrid1[r_sel, "check_option"] = true;
                mat_no = (efGrid1[r_sel, "mat_no"]).ToString();
                // Despite its name, pro_flag holds the row's qty; it is shown as the source count.
                pro_flag = (efGrid1[r_sel, "qty"]).ToString();

                this.lt_mat_no.EFEnterText = mat_no;
                this.lt_num_old.EFEnterText = pro_flag;
                this.lt_mat_no.Enabled = false;
                this.lt_num_old.Enabled = false;
                // The group title names the chosen material so the user can see which record F3
                // will split.
                this.efGroupBox2.Text = "材料号[" + mat_no + "]的[材料拆批]信息输入区域：";
            }
        }




        //---------材料并批--------------
        private void FormMMSM5025_EF_DO_F4(object sender, EF_Args e)
        {
            EIInfo onlyEiInfo = new EIInfo();
            EIInfo inEIInfo;
            int i = 0;
            int j = 0;
            string mat_no = "";
            string mat_no2 = "";

            // Walks efGrid2 in row order, keeping the mat_no of the first and second ticked rows.
            // Null ticks are set to false, as in F3.
            for (i = 1; i <= efGrid2.EFUserRows; i++)
            {
                if (efGrid2[i, "check_option"] == null)
                    efGrid2[i, "check_option"] = false;
                if ((bool)efGrid2[i, "check_option"])
                {
                    j++;
                    if (j == 1)
                        mat_no = (efGrid2[i, "mat_no"]).ToString();
                    if (j == 2)
                        mat_no2 = (efGrid2[i, "mat_no"]).ToString();
                }
            }



            // Exactly two ticks are required; zero, one, or three or more rows stop here without a
            // call.
            if (j != 2)
            {
                MessageBox.Show("请选择2条材料信息，进行［材料并批］操作！", "提示");
                return;
            }

            onlyEiInfo.SetColName(1, "mat_no");
            onlyEiInfo.SetColVal(1, 1, mat_no); //mat_no
            onlyEiInfo.SetColName(2, "mat_no2");
            onlyEiInfo.SetColVal(1, 2, mat_no2); //mat_no


            // The first ticked row is sent as mat_no and the second as mat_no2, in grid order. On
            // success both grids are re-queried, just as after a split.
            inEIInfo = EITuxedo.CallService("mmsm51_bp", onlyEiInfo);
            EFMsgInfo = inEIInfo.sys_info.msg;
            if (inEIInfo.sys_info.flag == -1)
            {
                MessageBox.Show(inEIInfo.sys_info.msg, "提示");
            }
            else
                query_mmsm51();
        }
    }
}
