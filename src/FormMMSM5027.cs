/*
 * Lets a user search material records by PONO, heat number, material number, status and an
 * optional production-date range, then split one material's heat through a back-end service.
 * Pressing F2 runs query_mmsm51, which sends the filters to "mmsm51_inq" and loads the reply into
 * efGrid1. Clicking a grid row marks it as the only checked row and copies its material number,
 * quantity and heat number into the lower input area. Pressing F3 then checks that a row is marked
 * and the split fields are valid, sends "mmsm51_lhcf", and re-runs the query when it succeeds. The
 * status and split-code combo boxes get their values only from code-table popups loaded from
 * "mmep02_inq".
 */
namespace MM
{
    using C1.Win.C1FlexGrid;
    using EF;
    using EI;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class FormMMSM5027 : EFForm
    {
        private EFGroupBox efGroupBox1;
        /// <summary>
        /// The four *_q controls plus cbo_mat_status and the two date pickers are the query filters
        /// that query_mmsm51 reads.
        /// </summary>
        private EFLabelText lt_pono_q;
        private EFLabelText lt_heat_no_q;
        private EFCheckBox efCheckBox1;
        private EFLabelText efLabelText3;
        private EFDateTimePicker lt_date2;
        /// <summary>
        /// lt_date and lt_date2 are the lower and upper bounds of the production-date filter, and
        /// they are used only while efCheckBox1 is checked.
        /// </summary>
        private EFDateTimePicker lt_date;
        private EFLabelText efLabelText2;
        private EFComboBox cbo_mat_status;
        private EFLabelText lt_mat_no_q;
        private EFGroupBox efGroupBox2;
        /// <summary>
        /// lt_mat_no, lt_num_old and lt_heat_no are filled from the clicked grid row and then
        /// disabled, so the split request always names the row last clicked rather than one typed
        /// in.
        /// </summary>
        private EFLabelText lt_mat_no;
        private EFLabelText lt_num;
        private EFLabelText lt_num_old;
        private EFComboBox cbo_heat_no;
        private EFLabelText efLabelText1;
        private EFLabelText lt_heat_no;
        private EFGrid efGrid1;

        public string pono_public = "";
        public int sm_backlog_seq_public = 0;
        private System.ComponentModel.IContainer components = null;

        public FormMMSM5027()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Enables the date pickers exactly when the box is checked, which matches the condition
        /// query_mmsm51 uses to send their values.
        /// </summary>
        private void efCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (this.efCheckBox1.Checked)
            {
                this.lt_date.Enabled = true;
                this.lt_date2.Enabled = true;
            }
            else
            {
                this.lt_date.Enabled = false;
                this.lt_date2.Enabled = false;
            }
        }

        /// <summary>
        /// Builds a one-row EIInfo with seven named columns, calls the query service and, on a
        /// non-empty result, formats the grid for display. It runs both for F2 and after a
        /// successful split, so a split shows up as a refreshed list.
        /// </summary>
        private void query_mmsm51()
        {
            EIInfo in_info = new EIInfo();
            string pono = "";
            string heat_no = "";
            // These fixed bounds are sent when the date filter is off, so the service always
            // receives both range values.
            string cjrq = "190001010000";
            string cjrq2 = "990012310000";
            string mat_no = "";
            string mat_status = "";
            if (this.efCheckBox1.Checked)
            {
                // Formats the pickers as year to second, so a picker showing 20:00:00 on a day is
                // sent as that day's digits followed by 200000.
                cjrq = this.lt_date.Value.ToString("yyyyMMddHHmmss");
                cjrq2 = this.lt_date2.Value.ToString("yyyyMMddHHmmss");
            }
            pono = this.lt_pono_q.EFEnterText.Trim();
            heat_no = this.lt_heat_no_q.EFEnterText.Trim();
            mat_no = this.lt_mat_no_q.EFEnterText.Trim();
            mat_status = this.cbo_mat_status.Text.Trim();
            in_info.SetColName(1, "pono");
            in_info.SetColVal(1, 1, pono);
            in_info.SetColName(2, "heat_no");
            in_info.SetColVal(1, 2, heat_no);
            in_info.SetColName(3, "cjrq");
            in_info.SetColVal(1, 3, cjrq);
            in_info.SetColName(4, "cjrq2");
            in_info.SetColVal(1, 4, cjrq2);
            in_info.SetColName(5, "mat_no");
            in_info.SetColVal(1, 5, mat_no);
            in_info.SetColName(6, "mat_status");
            in_info.SetColVal(1, 6, mat_status);
            in_info.SetColName(7, "factory_flag");
            // Every query carries the fixed value "3" in factory_flag; no control on the form
            // changes it.
            in_info.SetColVal(1, 7, "3");
            // Clears the subtotal rows left by the previous query's Sum before new data is loaded,
            // so old totals are not mixed into the new block.
            this.efGrid1.Subtotal(AggregateEnum.Clear);
            EIInfo out_info = EITuxedo.CallService("mmsm51_inq", in_info);
            out_info.GetBlockVal(this.efGrid1);
            // A flag of -1 reports a service error. With no error and zero rows, the grid keeps
            // what GetBlockVal loaded and no formatting is applied.
            if (out_info.sys_info.flag == -1)
            {
                MessageBox.Show(out_info.sys_info.msg, "提示");
            }
            else if (out_info.blk_info[0].Row >= 1)
            {
                // Hides the bookkeeping columns so that only material data shows.
                this.efGrid1.Cols["check_option"].Visible = false;
                this.efGrid1.Cols["rec_creator"].Visible = false;
                this.efGrid1.Cols["rec_create_time"].Visible = false;
                this.efGrid1.Cols["rec_revisor"].Visible = false;
                this.efGrid1.Cols["rec_revise_time"].Visible = false;
                this.efGrid1.Cols["archive_flag"].Visible = false;
                this.efGrid1.Cols["mat_track_no"].Visible = false;
                mmSource.grid_time(this.efGrid1, "prod_time");
                mmSource.grid_time(this.efGrid1, "complex_decide_time");
                mmSource.grid_time(this.efGrid1, "surface_decide_time");
                mmSource.grid_time(this.efGrid1, "pch_judge_time");
                mmSource.grid_time(this.efGrid1, "cost_time");
                mmSource.grid_time(this.efGrid1, "heat_confm_time");
                mmSource.grid_time(this.efGrid1, "heat_fin_time");
                mmSource.grid_time(this.efGrid1, "old_complex_decide_time");
                // Adds totals for the quantity and weight columns. This is the extra row that the
                // F2 count and the grid click both leave out.
                this.efGrid1.Sum("qty", "mat_theory_wt", "mat_act_wt", "sum_qty", "sum_wt", "enable_plan_num", "enable_plan_wt");
                // Data maps show code values through mmSource lookups. The old and new
                // complex-decision columns share one map, and so do mat_from and mat_dest.
                this.efGrid1.Cols["keyvalue_2"].DataMap = mmSource.MM55();
                this.efGrid1.Cols["heat_confm_flag"].DataMap = mmSource.heat_confm_flag();
                this.efGrid1.Cols["wt_mode"].DataMap = mmSource.wt_mode();
                this.efGrid1.Cols["mat_status"].DataMap = mmSource.mat_status();
                this.efGrid1.Cols["cross_shp_code"].DataMap = mmSource.cross_shp_code();
                this.efGrid1.Cols["surface_decide_code"].DataMap = mmSource.surface_decide_code();
                this.efGrid1.Cols["pch_judge_code"].DataMap = mmSource.pch_judge_code();
                this.efGrid1.Cols["complex_decide_code"].DataMap = mmSource.complex_decide_code();
                this.efGrid1.Cols["hold_flag"].DataMap = mmSource.hold_flag();
                this.efGrid1.Cols["old_complex_decide_code"].DataMap = mmSource.complex_decide_code();
                this.efGrid1.Cols["product_flag"].DataMap = mmSource.product_flag();
                this.efGrid1.Cols["mat_from"].DataMap = mmSource.ym03();
                this.efGrid1.Cols["mat_dest"].DataMap = mmSource.ym03();
                this.efGrid1.AutoSizeCols();
                mmSource.SetColEdit_first(this.efGrid1);
            }
        }

        private void FormMMSM5024_EF_DO_F2(object sender, EF_Args e)
        {
            this.query_mmsm51();
            // Subtracts the header row and the totals row, and clamps at zero for an empty grid.
            // For example, 12 grid rows report 10 records.
            int rec_count = Math.Max(0, this.efGrid1.Rows.Count - 2);
            base.EFMsgInfo = "查询获得[" + rec_count.ToString() + "]条物料主档信息";
        }

        /// <summary>
        /// Turns the date filter on by default, with a range from 20:00:00 on the previous day to
        /// 20:00:00 today.
        /// </summary>
        private void FormMMSM5024_Load(object sender, EventArgs e)
        {
            this.efCheckBox1.Checked = true;
            this.lt_date.Enabled = true;
            this.lt_date2.Enabled = true;
            this.lt_date.Text = DateTime.Today.AddDays(-1.0).ToString("yyyy-MM-dd ") + "20:00:00";
            this.lt_date2.Text = DateTime.Today.ToString("yyyy-MM-dd ") + "20:00:00";
        }

        /// <summary>
        /// Asks the code-table service for class "MM08" and shows a pick list next to the combo
        /// box. A return of -1 means nothing was picked, so the current text is kept.
        /// </summary>
        private void cbo_mat_status_Click(object sender, EventArgs e)
        {
            EIInfo in_info = new EIInfo();
            in_info.SetColName(1, "code_class");
            in_info.SetColVal(1, "code_class", "MM08");
            EIInfo out_info = EITuxedo.CallService("mmep02_inq", in_info);
            if (out_info.sys_info.flag < 0)
            {
                MessageBox.Show(out_info.sys_info.msg.ToString(), "代码查询出错");
            }
            else
            {
                int select_last = out_info.GetDropDownChoice(EFFunction.EFGetRectangle(this.cbo_mat_status), 10, "code", "code_desc_1_content");
                if (select_last != -1)
                {
                    this.cbo_mat_status.Text = out_info.GetColVal(select_last, "code");
                }
            }
        }

        /// <summary>
        /// Any key release wipes the text, so typed input cannot survive; the status can only be
        /// set through the click popup or left empty.
        /// </summary>
        private void cbo_mat_status_KeyUp(object sender, KeyEventArgs e)
        {
            this.cbo_mat_status.Text = "";
        }

        /// <summary>
        /// Requires at least one checked row. The material sent comes from lt_mat_no, which the
        /// grid click fills, and not from the checked rows themselves.
        /// </summary>
        private void FormMMSM5024_EF_DO_F3(object sender, EF_Args e)
        {
            EIInfo in_info = new EIInfo();
            int i = 0;
            int sel_count = 0;
            string mat_no = "";
            int split_num = 0;
            string heat_split_code = "";
            i = 1;
            while (i <= this.efGrid1.EFUserRows)
            {
                // Unset check cells are null; they are stored as false before the cast, because
                // unboxing null to bool would throw.
                if (this.efGrid1[i, "check_option"] == null)
                {
                    this.efGrid1[i, "check_option"] = false;
                }
                if ((bool)this.efGrid1[i, "check_option"])
                {
                    sel_count++;
                }
                i++;
            }
            if (sel_count < 1)
            {
                MessageBox.Show("请选择一条材料信息，进行［炉号拆分］操作！", "提示");
            }
            else
            {
                // Each mmSource check returns false when its field fails, which stops the split
                // before any service call.
                if (!mmSource.chk_cbBox(this.cbo_heat_no, "炉号拆分代码"))
                {
                    return;
                }
                if (!mmSource.chk_zero(this.lt_num, "拆批支数", "1"))
                {
                    return;
                }
                mat_no = this.lt_mat_no.EFEnterText.Trim();
                // int.Parse runs only after chk_zero has accepted lt_num. lt_num is a numeric
                // field of at most three characters, so the value fits in an int.
                split_num = int.Parse(this.lt_num.EFEnterText.Trim());
                heat_split_code = this.cbo_heat_no.Text.Trim();
                in_info.SetColName(1, "mat_no");
                in_info.SetColVal(1, 1, mat_no);
                in_info.SetColName(2, "num");
                in_info.SetColVal(1, 2, split_num);
                in_info.SetColName(3, "heat_no");
                in_info.SetColVal(1, 3, heat_split_code);
                EIInfo out_info = EITuxedo.CallService("mmsm51_lhcf", in_info);
                // The service message is shown in the status bar whether the call succeeded or
                // failed.
                base.EFMsgInfo = out_info.sys_info.msg;
                if (out_info.sys_info.flag == -1)
                {
                    MessageBox.Show(out_info.sys_info.msg, "提示");
                }
                else
                {
                    this.query_mmsm51();
                }
            }
        }

        /// <summary>
        /// Clears every check mark and then checks only the clicked row, so at most one row is
        /// selected for F3.
        /// </summary>
        private void efGrid1_Click(object sender, EventArgs e)
        {
            int row = this.efGrid1.RowSel;
            int col = this.efGrid1.ColSel;
            string mat_no = "";
            string qty = "0";
            string heat_no = "";
            for (int i = 1; i <= this.efGrid1.EFUserRows; i++)
            {
                this.efGrid1[i, "check_option"] = false;
            }
            // Needs at least one user row and a non-null material number. The last user row, where
            // the totals sit after a query, is excluded.
            if (((this.efGrid1.EFUserRows >= 1) && (this.efGrid1[row, "mat_no"] != null)) && (row != this.efGrid1.EFUserRows))
            {
                this.efGrid1[row, "check_option"] = true;
                mat_no = this.efGrid1[row, "mat_no"].ToString();
                qty = this.efGrid1[row, "qty"].ToString();
                heat_no = this.efGrid1[row, "heat_no"].ToString();
                this.lt_mat_no.EFEnterText = mat_no;
                this.lt_num_old.EFEnterText = qty;
                this.lt_heat_no.EFEnterText = heat_no;
                this.lt_mat_no.Enabled = false;
                this.lt_num_old.Enabled = false;
                this.lt_heat_no.Enabled = false;
                this.efGroupBox2.Text = "炉号【" + heat_no + "】材料号【" + mat_no + "】的【炉号拆分】信息输入区域：";
            }
        }

        /// <summary>
        /// Works like the status popup, but uses code class "MM63" and fills the split-code combo
        /// that F3 validates.
        /// </summary>
        private void cbo_heat_no_Click(object sender, EventArgs e)
        {
            EIInfo in_info = new EIInfo();
            in_info.SetColName(1, "code_class");
            in_info.SetColVal(1, "code_class", "MM63");
            EIInfo out_info = EITuxedo.CallService("mmep02_inq", in_info);
            if (out_info.sys_info.flag < 0)
            {
                MessageBox.Show(out_info.sys_info.msg.ToString(), "代码查询出错");
            }
            else
            {
                int select_last = out_info.GetDropDownChoice(EFFunction.EFGetRectangle(this.cbo_heat_no), 10, "code", "code_desc_1_content");
                if (select_last != -1)
                {
                    this.cbo_heat_no.Text = out_info.GetColVal(select_last, "code");
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the two group boxes, loads the grid's column layout from the form resources, and
        /// connects F2 to the query, F3 to the split and Load to the default date range.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMMSM5027));
            this.efGroupBox1 = new EFGroupBox(this.components);
            this.efLabelText2 = new EFLabelText();
            this.cbo_mat_status = new EFComboBox(this.components);
            this.lt_mat_no_q = new EFLabelText();
            this.efCheckBox1 = new EFCheckBox();
            this.efLabelText3 = new EFLabelText();
            this.lt_date2 = new EFDateTimePicker();
            this.lt_date = new EFDateTimePicker();
            this.lt_heat_no_q = new EFLabelText();
            this.lt_pono_q = new EFLabelText();
            this.efGroupBox2 = new EFGroupBox(this.components);
            this.efGrid1 = new EFGrid(this.components);
            this.cbo_heat_no = new EFComboBox(this.components);
            this.efLabelText1 = new EFLabelText();
            this.lt_heat_no = new EFLabelText();
            this.lt_num_old = new EFLabelText();
            this.lt_num = new EFLabelText();
            this.lt_mat_no = new EFLabelText();
            this.efGroupBox1.SuspendLayout();
            this.efGroupBox2.SuspendLayout();
            this.efGrid1.BeginInit();
            base.SuspendLayout();
            this.efGroupBox1.Controls.Add(this.efLabelText2);
            this.efGroupBox1.Controls.Add(this.cbo_mat_status);
            this.efGroupBox1.Controls.Add(this.lt_mat_no_q);
            this.efGroupBox1.Controls.Add(this.efCheckBox1);
            this.efGroupBox1.Controls.Add(this.efLabelText3);
            this.efGroupBox1.Controls.Add(this.lt_date2);
            this.efGroupBox1.Controls.Add(this.lt_date);
            this.efGroupBox1.Controls.Add(this.lt_heat_no_q);
            this.efGroupBox1.Controls.Add(this.lt_pono_q);
            this.efGroupBox1.Location = new Point(12, 41);
            this.efGroupBox1.Name = "efGroupBox1";
            this.efGroupBox1.Size = new Size(982, 77);
            this.efGroupBox1.TabIndex = 3;
            this.efGroupBox1.TabStop = false;
            this.efGroupBox1.Text = "查询条件：";
            this.efLabelText2.EFArrange = ArrangeMode.Horizontal;
            this.efLabelText2.EFCname = "材料状态：";
            this.efLabelText2.EFEname = null;
            this.efLabelText2.EFEnterText = "";
            this.efLabelText2.EFLeaveExpression = @".*";
            this.efLabelText2.EFLen = 32767;
            this.efLabelText2.EFType=EF.ValueType.CHARACTER;
            this.efLabelText2.EFUpperCase = false;
            this.efLabelText2.Location = new Point(225, 45);
            this.efLabelText2.Name = "efLabelText2";
            this.efLabelText2.Size = new Size(63, 21);
            this.efLabelText2.TabIndex = 11;
            this.cbo_mat_status.EFCname = "";
            this.cbo_mat_status.EFDropDown = false;
            this.cbo_mat_status.FormattingEnabled = true;
            this.cbo_mat_status.Location = new Point(294, 47);
            this.cbo_mat_status.Name = "cbo_mat_status";
            this.cbo_mat_status.Size = new Size(102, 20);
            this.cbo_mat_status.TabIndex = 10;
            this.cbo_mat_status.KeyUp += new KeyEventHandler(this.cbo_mat_status_KeyUp);
            this.cbo_mat_status.Click += new EventHandler(this.cbo_mat_status_Click);
            this.lt_mat_no_q.EFArrange = ArrangeMode.Horizontal;
            this.lt_mat_no_q.EFCname = "材料号：";
            this.lt_mat_no_q.EFEname = null;
            this.lt_mat_no_q.EFEnterText = "";
            this.lt_mat_no_q.EFLeaveExpression = @".*";
            this.lt_mat_no_q.EFLen = 10;
            this.lt_mat_no_q.EFType = EF.ValueType.CHARACTER;
            this.lt_mat_no_q.EFUpperCase = true;
            this.lt_mat_no_q.Location = new Point(23, 47);
            this.lt_mat_no_q.Name = "lt_mat_no_q";
            this.lt_mat_no_q.Size = new Size(176, 21);
            this.lt_mat_no_q.TabIndex = 9;
            this.efCheckBox1.AutoSize = true;
            this.efCheckBox1.Location = new Point(443, 25);
            this.efCheckBox1.Name = "efCheckBox1";
            this.efCheckBox1.Size = new Size(84, 16);
            this.efCheckBox1.TabIndex = 8;
            this.efCheckBox1.Text = "生产日期：";
            this.efCheckBox1.UseVisualStyleBackColor = true;
            this.efCheckBox1.CheckedChanged += new EventHandler(this.efCheckBox1_CheckedChanged);
            this.efLabelText3.EFArrange = ArrangeMode.Horizontal;
            this.efLabelText3.EFCname = "--";
            this.efLabelText3.EFEname = null;
            this.efLabelText3.EFEnterText = "";
            this.efLabelText3.EFLeaveExpression = @".*";
            this.efLabelText3.EFLen = 32767;
            this.efLabelText3.EFType=EF.ValueType.CHARACTER;
            this.efLabelText3.EFUpperCase = false;
            this.efLabelText3.Location = new Point(671, 20);
            this.efLabelText3.Name = "efLabelText3";
            this.efLabelText3.Size = new Size(20, 21);
            this.efLabelText3.TabIndex = 7;
            this.lt_date2.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.lt_date2.Format = DateTimePickerFormat.Custom;
            this.lt_date2.Location = new Point(697, 20);
            this.lt_date2.Name = "lt_date2";
            this.lt_date2.Size = new Size(147, 21);
            this.lt_date2.TabIndex = 6;
            this.lt_date.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.lt_date.Format = DateTimePickerFormat.Custom;
            this.lt_date.Location = new Point(527, 20);
            this.lt_date.Name = "lt_date";
            this.lt_date.Size = new Size(142, 21);
            this.lt_date.TabIndex = 5;
            this.lt_heat_no_q.EFArrange = ArrangeMode.Horizontal;
            this.lt_heat_no_q.EFCname = "炉号：";
            this.lt_heat_no_q.EFEname = null;
            this.lt_heat_no_q.EFEnterText = "";
            this.lt_heat_no_q.EFLeaveExpression = @".*";
            this.lt_heat_no_q.EFLen = 11;
            this.lt_heat_no_q.EFType = EF.ValueType.CHARACTER;
            this.lt_heat_no_q.EFUpperCase = true;
            this.lt_heat_no_q.Location = new Point(244, 20);
            this.lt_heat_no_q.Name = "lt_heat_no_q";
            this.lt_heat_no_q.Size = new Size(152, 21);
            this.lt_heat_no_q.TabIndex = 1;
            this.lt_pono_q.EFArrange = ArrangeMode.Horizontal;
            this.lt_pono_q.EFCname = "PONO号：";
            this.lt_pono_q.EFEname = null;
            this.lt_pono_q.EFEnterText = "";
            this.lt_pono_q.EFLeaveExpression = @".*";
            this.lt_pono_q.EFLen = 7;
            this.lt_pono_q.EFType = EF.ValueType.CHARACTER;
            this.lt_pono_q.EFUpperCase = true;
            this.lt_pono_q.Location = new Point(23, 20);
            this.lt_pono_q.Name = "lt_pono_q";
            this.lt_pono_q.Size = new Size(176, 21);
            this.lt_pono_q.TabIndex = 0;
            this.efGroupBox2.Controls.Add(this.efGrid1);
            this.efGroupBox2.Controls.Add(this.cbo_heat_no);
            this.efGroupBox2.Controls.Add(this.efLabelText1);
            this.efGroupBox2.Controls.Add(this.lt_heat_no);
            this.efGroupBox2.Controls.Add(this.lt_num_old);
            this.efGroupBox2.Controls.Add(this.lt_num);
            this.efGroupBox2.Controls.Add(this.lt_mat_no);
            this.efGroupBox2.Location = new Point(12, 124);
            this.efGroupBox2.Name = "efGroupBox2";
            this.efGroupBox2.Size = new Size(982, 500);
            this.efGroupBox2.TabIndex = 5;
            this.efGroupBox2.TabStop = false;
            this.efGroupBox2.Text = "炉号拆分信息输入区域:";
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
            this.efGrid1.Location = new Point(11, 29);
            this.efGrid1.Name = "efGrid1";
            this.efGrid1.Rows.Count = 2;
            this.efGrid1.Rows.DefaultSize = 18;
            this.efGrid1.ShowCursor = true;
            this.efGrid1.Size = new Size(959, 372);
            this.efGrid1.TabIndex = 9;
            this.efGrid1.Click += new EventHandler(this.efGrid1_Click);
            this.cbo_heat_no.EFCname = "";
            this.cbo_heat_no.EFDropDown = false;
            this.cbo_heat_no.FormattingEnabled = true;
            this.cbo_heat_no.Location = new Point(325, 462);
            this.cbo_heat_no.Name = "cbo_heat_no";
            this.cbo_heat_no.Size = new Size(94, 20);
            this.cbo_heat_no.TabIndex = 8;
            this.cbo_heat_no.Click += new EventHandler(this.cbo_heat_no_Click);
            this.efLabelText1.EFArrange = ArrangeMode.Horizontal;
            this.efLabelText1.EFCname = "新炉号拆分代码：";
            this.efLabelText1.EFEname = null;
            this.efLabelText1.EFEnterText = "";
            this.efLabelText1.EFLeaveExpression = @".*";
            this.efLabelText1.EFLen = 32767;
            this.efLabelText1.EFType=EF.ValueType.CHARACTER;
            this.efLabelText1.EFUpperCase = false;
            this.efLabelText1.Location = new Point(227, 461);
            this.efLabelText1.Name = "efLabelText1";
            this.efLabelText1.Size = new Size(101, 21);
            this.efLabelText1.TabIndex = 7;
            this.lt_heat_no.EFArrange = ArrangeMode.Horizontal;
            this.lt_heat_no.EFCname = "源炉号：";
            this.lt_heat_no.EFEname = null;
            this.lt_heat_no.EFEnterText = "";
            this.lt_heat_no.EFLeaveExpression = @".*";
            this.lt_heat_no.EFLen = 32767;
            this.lt_heat_no.EFType=EF.ValueType.CHARACTER;
            this.lt_heat_no.EFUpperCase = false;
            this.lt_heat_no.Location = new Point(10, 425);
            this.lt_heat_no.Name = "lt_heat_no";
            this.lt_heat_no.Size = new Size(155, 21);
            this.lt_heat_no.TabIndex = 6;
            this.lt_num_old.EFArrange = ArrangeMode.Horizontal;
            this.lt_num_old.EFCname = "源材料支数:";
            this.lt_num_old.EFEname = null;
            this.lt_num_old.EFEnterText = "";
            this.lt_num_old.EFLeaveExpression = @".*";
            this.lt_num_old.EFLen = 50;
            this.lt_num_old.EFType = EF.ValueType.CHARACTER;
            this.lt_num_old.EFUpperCase = false;
            this.lt_num_old.Location = new Point(488, 425);
            this.lt_num_old.Name = "lt_num_old";
            this.lt_num_old.Size = new Size(193, 21);
            this.lt_num_old.TabIndex = 3;
            this.lt_num.EFArrange = ArrangeMode.Horizontal;
            this.lt_num.EFCname = "拆批支数:";
            this.lt_num.EFEname = null;
            this.lt_num.EFEnterText = "";
            this.lt_num.EFLeaveExpression = @".*";
            this.lt_num.EFLen = 3;
            this.lt_num.EFType = EF.ValueType.NUMERIC;
            this.lt_num.EFUpperCase = false;
            this.lt_num.Location = new Point(527, 461);
            this.lt_num.Name = "lt_num";
            this.lt_num.Size = new Size(154, 21);
            this.lt_num.TabIndex = 2;
            this.lt_mat_no.EFArrange = ArrangeMode.Horizontal;
            this.lt_mat_no.EFCname = "源材料号:";
            this.lt_mat_no.EFEname = null;
            this.lt_mat_no.EFEnterText = "";
            this.lt_mat_no.EFLeaveExpression = @".*";
            this.lt_mat_no.EFLen = 50;
            this.lt_mat_no.EFType = EF.ValueType.CHARACTER;
            this.lt_mat_no.EFUpperCase = false;
            this.lt_mat_no.Location = new Point(227, 425);
            this.lt_mat_no.Name = "lt_mat_no";
            this.lt_mat_no.Size = new Size(193, 21);
            this.lt_mat_no.TabIndex = 1;
            base.ClientSize = new Size(1016, 724);
            base.Controls.Add(this.efGroupBox2);
            base.Controls.Add(this.efGroupBox1);
            base.EFCName = "炼钢炉号拆分";
            base.Name = "FormMMSM5027";
            this.Text = "炼钢炉号拆分";
            base.EF_DO_F3 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM5024_EF_DO_F3);
            base.Load += new EventHandler(this.FormMMSM5024_Load);
            base.EF_DO_F2 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM5024_EF_DO_F2);
            base.Controls.SetChildIndex(this.efGroupBox1, 0);
            base.Controls.SetChildIndex(this.efGroupBox2, 0);
            this.efGroupBox1.ResumeLayout(false);
            this.efGroupBox1.PerformLayout();
            this.efGroupBox2.ResumeLayout(false);
            this.efGrid1.EndInit();
            base.ResumeLayout(false);
        }
    }
}
