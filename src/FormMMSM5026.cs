/*
 * Looks up grinding results with a filter of PONO, heat number, material number and an optional
 * date range, sends them to a remote service and shows the reply in two grids. F2 fills the detail
 * grid through one service and reports how many rows came back; F3 fills the summary grid through
 * a second service. Both queries build the same five-column request from the same filter controls.
 * On load, the date checkbox is ticked and the range is set from yesterday to today, and the
 * checkbox decides whether the date bounds are sent.
 */
namespace MM
{
    using C1.Win.C1FlexGrid;
    using EF;
    using EI;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class FormMMSM5026 : EFForm
    {
        private IContainer components = null;
        public string pono_public = "";
        public int sm_backlog_seq_public = 0;
        private EFGrid efGrid1;
        private EFGrid efGrid2;
        private EFGroupBox efGroupBox1;
        private EFLabel efLabel1;
        private EFLabelText efLabelText3;
        private EFLabelText lt_heat_no_q;
        private EFLabelText lt_mat_no_q;
        private EFLabelText lt_pono_q;
        private EFDateTimePicker lt_date;
        private EFDateTimePicker lt_date2;
        private EFCheckBox efCheckBox1;

        public FormMMSM5026()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormMMSM5026));
            this.efGroupBox1 = new EFGroupBox(this.components);
            this.lt_mat_no_q = new EFLabelText();
            this.efCheckBox1 = new EFCheckBox();
            this.efLabelText3 = new EFLabelText();
            this.lt_date2 = new EFDateTimePicker();
            this.lt_date = new EFDateTimePicker();
            this.lt_heat_no_q = new EFLabelText();
            this.lt_pono_q = new EFLabelText();
            this.efGrid1 = new EFGrid(this.components);
            this.efLabel1 = new EFLabel();
            this.efGrid2 = new EFGrid(this.components);
            this.efGroupBox1.SuspendLayout();
            ((ISupportInitialize)this.efGrid1).BeginInit();
            ((ISupportInitialize)this.efGrid2).BeginInit();
            base.SuspendLayout();
            this.efGroupBox1.Controls.Add(this.lt_mat_no_q);
            this.efGroupBox1.Controls.Add(this.efCheckBox1);
            this.efGroupBox1.Controls.Add(this.efLabelText3);
            this.efGroupBox1.Controls.Add(this.lt_date2);
            this.efGroupBox1.Controls.Add(this.lt_date);
            this.efGroupBox1.Controls.Add(this.lt_heat_no_q);
            this.efGroupBox1.Controls.Add(this.lt_pono_q);
            this.efGroupBox1.Location = new Point(12, 41);
            this.efGroupBox1.Name = "efGroupBox1";
            this.efGroupBox1.Size = new Size(982, 90);
            this.efGroupBox1.TabIndex = 3;
            this.efGroupBox1.TabStop = false;
            this.efGroupBox1.Text = "查询条件：";
            this.lt_mat_no_q.EFArrange = default(ArrangeMode);
            this.lt_mat_no_q.EFCname = "材料号：";
            this.lt_mat_no_q.EFEname = null;
            this.lt_mat_no_q.EFEnterText = "";
            this.lt_mat_no_q.EFLeaveExpression = ".*";
            this.lt_mat_no_q.EFLen = 10;
            this.lt_mat_no_q.EFType = default(EF.ValueType);
            this.lt_mat_no_q.EFUpperCase = true;
            this.lt_mat_no_q.Location = new Point(23, 47);
            this.lt_mat_no_q.Name = "lt_mat_no_q";
            this.lt_mat_no_q.Size = new Size(176, 21);
            this.lt_mat_no_q.TabIndex = 9;
            this.efCheckBox1.AutoSize = true;
            this.efCheckBox1.Location = new Point(443, 25);
            this.efCheckBox1.Name = "efCheckBox1";
            this.efCheckBox1.Size = new Size(85, 16);
            this.efCheckBox1.TabIndex = 8;
            this.efCheckBox1.Text = "修磨日期：";
            this.efCheckBox1.UseVisualStyleBackColor = true;
            this.efCheckBox1.CheckedChanged += new EventHandler(this.efCheckBox1_CheckedChanged);
            this.efLabelText3.EFArrange = default(ArrangeMode);
            this.efLabelText3.EFCname = "--";
            this.efLabelText3.EFEname = null;
            this.efLabelText3.EFEnterText = "";
            this.efLabelText3.EFLeaveExpression = ".*";
            this.efLabelText3.EFLen = 32767;
            this.efLabelText3.EFType = default(EF.ValueType);
            this.efLabelText3.EFUpperCase = false;
            this.efLabelText3.Location = new Point(623, 20);
            this.efLabelText3.Name = "efLabelText3";
            this.efLabelText3.Size = new Size(20, 21);
            this.efLabelText3.TabIndex = 7;
            this.lt_date2.CustomFormat = "yyyy-MM-dd";
            this.lt_date2.Format = DateTimePickerFormat.Custom;
            this.lt_date2.Location = new Point(649, 20);
            this.lt_date2.Name = "lt_date2";
            this.lt_date2.Size = new Size(98, 21);
            this.lt_date2.TabIndex = 6;
            this.lt_date.CustomFormat = "yyyy-MM-dd";
            this.lt_date.Format = DateTimePickerFormat.Custom;
            this.lt_date.Location = new Point(527, 20);
            this.lt_date.Name = "lt_date";
            this.lt_date.Size = new Size(93, 21);
            this.lt_date.TabIndex = 5;
            this.lt_heat_no_q.EFArrange = default(ArrangeMode);
            this.lt_heat_no_q.EFCname = "炉号：";
            this.lt_heat_no_q.EFEname = null;
            this.lt_heat_no_q.EFEnterText = "";
            this.lt_heat_no_q.EFLeaveExpression = ".*";
            this.lt_heat_no_q.EFLen = 11;
            this.lt_heat_no_q.EFType = default(EF.ValueType);
            this.lt_heat_no_q.EFUpperCase = true;
            this.lt_heat_no_q.Location = new Point(244, 20);
            this.lt_heat_no_q.Name = "lt_heat_no_q";
            this.lt_heat_no_q.Size = new Size(152, 21);
            this.lt_heat_no_q.TabIndex = 1;
            this.lt_pono_q.EFArrange = default(ArrangeMode);
            this.lt_pono_q.EFCname = "PONO号：";
            this.lt_pono_q.EFEname = null;
            this.lt_pono_q.EFEnterText = "";
            this.lt_pono_q.EFLeaveExpression = ".*";
            this.lt_pono_q.EFLen = 7;
            this.lt_pono_q.EFType = default(EF.ValueType);
            this.lt_pono_q.EFUpperCase = true;
            this.lt_pono_q.Location = new Point(23, 20);
            this.lt_pono_q.Name = "lt_pono_q";
            this.lt_pono_q.Size = new Size(176, 21);
            this.lt_pono_q.TabIndex = 0;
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
            this.efGrid1.Location = new Point(12, 137);
            this.efGrid1.Name = "efGrid1";
            this.efGrid1.Rows.Count = 2;
            this.efGrid1.Rows.DefaultSize = 18;
            this.efGrid1.ShowCursor = true;
            this.efGrid1.Size = new Size(982, 354);
            this.efGrid1.TabIndex = 4;
            this.efLabel1.AutoSize = true;
            this.efLabel1.ForeColor = Color.Green;
            this.efLabel1.Location = new Point(12, 505);
            this.efLabel1.Name = "efLabel1";
            this.efLabel1.Size = new Size(95, 12);
            this.efLabel1.TabIndex = 7;
            this.efLabel1.Text = "钢种的统计信息:";
            this.efGrid2.ColumnInfo = resources.GetString("efGrid2.ColumnInfo");
            this.efGrid2.EFAllowMenu = true;
            this.efGrid2.EFAllowMenuChoice = true;
            this.efGrid2.EFAllowMenuChoiceAll = true;
            this.efGrid2.EFAllowMenuNew = true;
            this.efGrid2.EFAllowMenuSaveAs = true;
            this.efGrid2.EFChoiceCount = 0;
            this.efGrid2.EFCols = 3;
            this.efGrid2.EFRows = 2;
            this.efGrid2.EFUserCols = 2;
            this.efGrid2.EFUserRows = 1;
            this.efGrid2.Location = new Point(12, 520);
            this.efGrid2.Name = "efGrid2";
            this.efGrid2.Rows.Count = 2;
            this.efGrid2.Rows.DefaultSize = 18;
            this.efGrid2.ShowCursor = true;
            this.efGrid2.Size = new Size(981, 103);
            this.efGrid2.TabIndex = 8;
            base.ClientSize = new Size(1016, 724);
            base.Controls.Add(this.efGrid2);
            base.Controls.Add(this.efLabel1);
            base.Controls.Add(this.efGrid1);
            base.Controls.Add(this.efGroupBox1);
            base.EFCName = "炼钢物料修磨实绩查询";
            base.Name = "FormMMSM5026";
            this.Text = "炼钢物料修磨实绩查询";
            base.EF_DO_F3 += new EFButtonBar.EFDoFnEventHandler(this.FormMMSM5026_EF_DO_F3);
            base.Load += new EventHandler(this.FormMMSM5026_Load);
            base.EF_DO_F2 += new EFButtonBar.EFDoFnEventHandler(this.FormMMSM5026_EF_DO_F2);
            base.Controls.SetChildIndex(this.efGroupBox1, 0);
            base.Controls.SetChildIndex(this.efGrid1, 0);
            base.Controls.SetChildIndex(this.efLabel1, 0);
            base.Controls.SetChildIndex(this.efGrid2, 0);
            this.efGroupBox1.ResumeLayout(false);
            this.efGroupBox1.PerformLayout();
            ((ISupportInitialize)this.efGrid1).EndInit();
            ((ISupportInitialize)this.efGrid2).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Enables or disables both pickers together. The queries test the checkbox itself, not
        /// whether the pickers are enabled.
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

        private void FormMMSM5026_EF_DO_F2(object sender, EF_Args e)
        {
            this.query_mmsm70();
            // Two non-data rows are subtracted and the result is clamped at zero, so an empty grid
            // reports 0. For example, 12 grid rows give a count of 10.
            int rec_count = Math.Max(0, this.efGrid1.Rows.Count - 2);
            base.EFMsgInfo = "查询获得[" + rec_count.ToString() + "]条修磨实绩信息";
        }

        private void FormMMSM5026_Load(object sender, EventArgs e)
        {
            this.efCheckBox1.Checked = true;
            this.lt_date.Enabled = true;
            this.lt_date2.Enabled = true;
            // Opened on day D, the range runs from D-1 20:00 to D 20:00. Only the date part is
            // sent, because the queries format Value as yyyyMMdd.
            this.lt_date.Text = DateTime.Today.AddDays(-1.0).ToString("yyyy-MM-dd ") + "20:00:00";
            this.lt_date2.Text = DateTime.Today.ToString("yyyy-MM-dd ") + "20:00:00";
        }

        private void FormMMSM5026_EF_DO_F3(object sender, EF_Args e)
        {
            this.query_mmsm70_tj();
        }

        /// <summary>
        /// Detail query behind F2. It sends the filter to mmsm70_inq and loads the reply into
        /// efGrid1.
        /// </summary>
        private void query_mmsm70()
        {
            EIInfo in_info = new EIInfo();
            string pono = "";
            string heat_no = "";
            // These wide bounds are sent when the checkbox is clear, so the date then filters out
            // no rows.
            string cjrq = "19000101";
            string cjrq2 = "99001231";
            string mat_no = "";
            if (this.efCheckBox1.Checked)
            {
                cjrq = this.lt_date.Value.ToString("yyyyMMdd");
                cjrq2 = this.lt_date2.Value.ToString("yyyyMMdd");
            }
            pono = this.lt_pono_q.EFEnterText.Trim();
            heat_no = this.lt_heat_no_q.EFEnterText.Trim();
            mat_no = this.lt_mat_no_q.EFEnterText.Trim();
            // Each of the five names is set at a column index, with its value in row 1. The
            // service gets a one-row block.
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
            // Removes the subtotal rows from the previous query before the grid is refilled.
            this.efGrid1.Subtotal(AggregateEnum.Clear);
            EIInfo out_info = EITuxedo.CallService("mmsm70_inq", in_info);
            // The reply is loaded into the grid before the flag is checked.
            out_info.GetBlockVal(this.efGrid1, true);
            // A flag of -1 shows the service message. Otherwise the grid is formatted only when
            // the first reply block has at least one row.
            if (out_info.sys_info.flag == -1)
            {
                MessageBox.Show(out_info.sys_info.msg, "提示");
            }
            else if (out_info.blk_info[0].Row >= 1)
            {
                // Hides the bookkeeping and abnormal-quantity columns. Each named column must be
                // in the reply, because the lookup is by name.
                this.efGrid1.Cols["check_option"].Visible = false;
                this.efGrid1.Cols["rec_creator"].Visible = false;
                this.efGrid1.Cols["rec_create_time"].Visible = false;
                this.efGrid1.Cols["rec_revisor"].Visible = false;
                this.efGrid1.Cols["rec_revise_time"].Visible = false;
                this.efGrid1.Cols["archive_flag"].Visible = false;
                this.efGrid1.Cols["abn_num"].Visible = false;
                this.efGrid1.Cols["abn_wt"].Visible = false;
                this.efGrid1.Cols["abn_len"].Visible = false;
                mmSource.grid_time(this.efGrid1, "start_time_real");
                mmSource.grid_time(this.efGrid1, "end_time_real");
                // Adds totals for the good and scrap counts and weights.
                this.efGrid1.Sum("good_tube_num", "good_wt", "scrap_num", "scrap_wt");
                this.efGrid1.AutoSizeCols();
                mmSource.SetColEdit_first(this.efGrid1);
            }
        }

        /// <summary>
        /// Summary query behind F3. It sends the same request to mmsm70_inq2 and loads the reply
        /// into efGrid2. No columns are hidden here, and good_len is also totalled.
        /// </summary>
        private void query_mmsm70_tj()
        {
            EIInfo in_info = new EIInfo();
            string pono = "";
            string heat_no = "";
            string cjrq = "19000101";
            string cjrq2 = "99001231";
            string mat_no = "";
            if (this.efCheckBox1.Checked)
            {
                // As in the detail query, the time of day set on load is dropped by the yyyyMMdd
                // format.
                cjrq = this.lt_date.Value.ToString("yyyyMMdd");
                cjrq2 = this.lt_date2.Value.ToString("yyyyMMdd");
            }
            pono = this.lt_pono_q.EFEnterText.Trim();
            heat_no = this.lt_heat_no_q.EFEnterText.Trim();
            mat_no = this.lt_mat_no_q.EFEnterText.Trim();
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
            this.efGrid2.Subtotal(AggregateEnum.Clear);
            EIInfo out_info = EITuxedo.CallService("mmsm70_inq2", in_info);
            out_info.GetBlockVal(this.efGrid2, true);
            if (out_info.sys_info.flag == -1)
            {
                MessageBox.Show(out_info.sys_info.msg, "提示");
            }
            else if (out_info.blk_info[0].Row >= 1)
            {
                // Totals good and scrap counts and weights, plus good length, for the summary
                // grid.
                this.efGrid2.Sum("good_tube_num", "good_wt", "good_len", "scrap_num", "scrap_wt");
                this.efGrid2.AutoSizeCols();
                mmSource.SetColEdit_first(this.efGrid2);
            }
        }
    }
}
