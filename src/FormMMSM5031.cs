/*
 * Queries weighing records for finished steel bundles and shows them in a grid. The F2 handler
 * runs query_jl01, which puts the heat number, a date range and a one-letter material source into
 * row 1 of an EIInfo. It calls the mmsmjl01_inq2 service, loads the result into efGrid1, and the
 * handler then reports the row count on the status line. The date range applies only while
 * efCheckBox1 is checked, and its CheckedChanged handler enables or disables the two pickers to
 * match. Load starts with the box checked and a range from yesterday to today.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using EF;
using EI;
using CrystalDecisions.CrystalReports.Engine;

namespace MM
{
    public class FormMMSM5031 : EFForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public string pono_public = "";         ////要求:定义公有变量pono_public和sm_backlog_seq_public，用于确定数据库记录更新范围
        public int sm_backlog_seq_public = 0;
        private EF.EFGroupBox efGroupBox1;
        private EF.EFLabelText lt_heat_no_q;
        private EF.EFCheckBox efCheckBox1;
        private EF.EFLabelText efLabelText3;
        private EF.EFDateTimePicker lt_date2;
        private EF.EFDateTimePicker lt_date;
        private EF.EFGrid efGrid1;
        private EF.EFComboBox cb_mat_from;
        private EF.EFLabelText efLabelText1;
        #region 创建者&释放者&初始化


        #region 创建者定制的方法
        public FormMMSM5031()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows 窗体设计器生成的代码
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMMSM5031));
            this.efGroupBox1 = new EF.EFGroupBox(this.components);
            this.cb_mat_from = new EF.EFComboBox(this.components);
            this.efLabelText1 = new EF.EFLabelText();
            this.efCheckBox1 = new EF.EFCheckBox();
            this.efLabelText3 = new EF.EFLabelText();
            this.lt_date2 = new EF.EFDateTimePicker();
            this.lt_date = new EF.EFDateTimePicker();
            this.lt_heat_no_q = new EF.EFLabelText();
            this.efGrid1 = new EF.EFGrid(this.components);
            this.efGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.efGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // efGroupBox1
            // 
            this.efGroupBox1.Controls.Add(this.cb_mat_from);
            this.efGroupBox1.Controls.Add(this.efLabelText1);
            this.efGroupBox1.Controls.Add(this.efCheckBox1);
            this.efGroupBox1.Controls.Add(this.efLabelText3);
            this.efGroupBox1.Controls.Add(this.lt_date2);
            this.efGroupBox1.Controls.Add(this.lt_date);
            this.efGroupBox1.Controls.Add(this.lt_heat_no_q);
            this.efGroupBox1.Location = new System.Drawing.Point(12, 41);
            this.efGroupBox1.Name = "efGroupBox1";
            this.efGroupBox1.Size = new System.Drawing.Size(982, 90);
            this.efGroupBox1.TabIndex = 3;
            this.efGroupBox1.TabStop = false;
            this.efGroupBox1.Text = "查询条件：";
            // 
            // cb_mat_from
            // 
            this.cb_mat_from.EFCname = "H:一炼";
            this.cb_mat_from.EFDropDown = false;
            this.cb_mat_from.FormattingEnabled = true;
            this.cb_mat_from.Items.AddRange(new object[] {
            "H:一炼",
            "E:二炼",
            "R:三炼"});
            this.cb_mat_from.Location = new System.Drawing.Point(87, 51);
            this.cb_mat_from.Name = "cb_mat_from";
            this.cb_mat_from.Size = new System.Drawing.Size(91, 20);
            this.cb_mat_from.TabIndex = 11;
            this.cb_mat_from.Text = "H:一炼";
            this.cb_mat_from.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cb_mat_from_KeyUp);
            // 
            // efLabelText1
            // 
            this.efLabelText1.EFArrange = EF.ArrangeMode.Vertical;
            this.efLabelText1.EFCname = "材料来源：";
            this.efLabelText1.EFEname = null;
            this.efLabelText1.EFEnterText = "";
            this.efLabelText1.EFLeaveExpression = ".*";
            this.efLabelText1.EFLen = 32767;
            this.efLabelText1.EFType = EF.ValueType.StringType;
            this.efLabelText1.EFUpperCase = false;
            this.efLabelText1.Location = new System.Drawing.Point(23, 50);
            this.efLabelText1.Name = "efLabelText1";
            this.efLabelText1.Size = new System.Drawing.Size(58, 21);
            this.efLabelText1.TabIndex = 9;
            // 
            // efCheckBox1
            // 
            this.efCheckBox1.AutoSize = true;
            this.efCheckBox1.Location = new System.Drawing.Point(411, 23);
            this.efCheckBox1.Name = "efCheckBox1";
            this.efCheckBox1.Size = new System.Drawing.Size(84, 16);
            this.efCheckBox1.TabIndex = 8;
            this.efCheckBox1.Text = "称量时间：";
            this.efCheckBox1.UseVisualStyleBackColor = true;
            this.efCheckBox1.CheckedChanged += new System.EventHandler(this.efCheckBox1_CheckedChanged);
            // 
            // efLabelText3
            // 
            this.efLabelText3.EFArrange = EF.ArrangeMode.Vertical;
            this.efLabelText3.EFCname = "--";
            this.efLabelText3.EFEname = null;
            this.efLabelText3.EFEnterText = "";
            this.efLabelText3.EFLeaveExpression = ".*";
            this.efLabelText3.EFLen = 32767;
            this.efLabelText3.EFType = EF.ValueType.StringType;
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
            this.lt_heat_no_q.EFArrange = EF.ArrangeMode.Vertical;
            this.lt_heat_no_q.EFCname = "炉号：";
            this.lt_heat_no_q.EFEname = null;
            this.lt_heat_no_q.EFEnterText = "";
            this.lt_heat_no_q.EFLeaveExpression = ".*";
            this.lt_heat_no_q.EFLen = 11;
            this.lt_heat_no_q.EFType = EF.ValueType.StringType;
            this.lt_heat_no_q.EFUpperCase = true;
            this.lt_heat_no_q.Location = new System.Drawing.Point(23, 23);
            this.lt_heat_no_q.Name = "lt_heat_no_q";
            this.lt_heat_no_q.Size = new System.Drawing.Size(152, 21);
            this.lt_heat_no_q.TabIndex = 1;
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
            this.efGrid1.Location = new System.Drawing.Point(12, 137);
            this.efGrid1.Name = "efGrid1";
            this.efGrid1.Rows.Count = 2;
            this.efGrid1.Rows.DefaultSize = 18;
            this.efGrid1.ShowCursor = true;
            this.efGrid1.Size = new System.Drawing.Size(982, 478);
            this.efGrid1.TabIndex = 4;
            // 
            // FormMMSM5031
            // 
            this.ClientSize = new System.Drawing.Size(1016, 724);
            this.Controls.Add(this.efGrid1);
            this.Controls.Add(this.efGroupBox1);
            this.EFCName = "炼钢【成品捆包】计量信息查询";
            this.Name = "FormMMSM5031";
            this.Text = "炼钢【成品捆包】计量信息查询";
            this.Load += new System.EventHandler(this.FormMMSM5031_Load);
            this.EF_DO_F2 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM5031_EF_DO_F2);
            this.Controls.SetChildIndex(this.efGroupBox1, 0);
            this.Controls.SetChildIndex(this.efGrid1, 0);
            this.efGroupBox1.ResumeLayout(false);
            this.efGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.efGrid1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #endregion

        #region 私有方法
        private void efCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the pickers' enabled state in step with the box; query_jl01 reads the dates
            // only while it is checked.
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

        private void query_jl01()
        {
            EIInfo trans = new EIInfo();
            string heat_no = "", state = "";
            // These wide defaults are used when the weighing-time box is unchecked, so the service
            // gets a range that covers every date.
            string date1 = "19000101", date2 = "99001231";
            string time1 = "19000101", time2 = "99001231";
            string input_heat_no = "", check_option = "", input_state = "";

            string mat_from = "";
            // Only the letter before the colon is sent, e.g. "E:二炼" gives "E".
            mat_from = this.cb_mat_from.Text.Trim().Substring(0, 1);
            if (this.efCheckBox1.Checked)
            {
                date1 = this.lt_date.Value.ToString("yyyyMMdd");
                date2 = this.lt_date2.Value.ToString("yyyyMMdd");

            }

            heat_no = this.lt_heat_no_q.EFEnterText.Trim();

            // All four filters go into row 1, and each column number 1 to 4 matches the name set
            // just before its value.
            trans.SetColName(1, "heat_no");
            trans.SetColVal(1, 1, heat_no);
            trans.SetColName(2, "cjrq");
            trans.SetColVal(1, 2, date1);
            trans.SetColName(3, "cjrq2");
            trans.SetColVal(1, 3, date2);
            trans.SetColName(4, "mat_from");
            trans.SetColVal(1, 4, mat_from);
            // Clears existing subtotal rows, such as the net_wt sum from a previous query, before
            // the grid is refilled.
            this.efGrid1.Subtotal(C1.Win.C1FlexGrid.AggregateEnum.Clear);
            EIInfo rtn_info = EITuxedo.CallService("mmsmjl01_inq2", trans);
            rtn_info.GetBlockVal(this.efGrid1, true);
            if (rtn_info.sys_info.flag == -1)
            {
                MessageBox.Show(rtn_info.sys_info.msg, "提示");
            }
            else
            {
                // Column hiding, the mat_from code-to-text map, the net_wt total and column sizing
                // are applied only when at least one row came back.
                if (rtn_info.blk_info[0].Row >= 1)
                {
                    efGrid1.Cols["check_option"].Visible = false;
                    efGrid1.Cols["sg_std"].Visible = false;
                    efGrid1.Cols["sg_sign"].Visible = false;
                    efGrid1.Cols["mat_from"].DataMap = mmSource.ym03();
                    efGrid1.Sum("net_wt");
                    this.efGrid1.AutoSizeCols();
                    mmSource.SetColEdit_first(efGrid1);

                }


            }
        }
        #endregion

        #region 事件处理
        //select按钮,查询事件
        private void FormMMSM5031_EF_DO_F2(object sender, EF_Args e)
        {
            query_jl01();
            // Two grid rows are not counted as records, and Math.Max keeps the count at zero when
            // fewer exist; e.g. 12 grid rows report 10 records.
            int rows = Math.Max(0, efGrid1.Rows.Count - 2);
            EFMsgInfo = "查询获得[" + rows.ToString() + "]条捆包计量信息";
        }

        //Load事件
        private void FormMMSM5031_Load(object sender, System.EventArgs e)
        {
            this.efCheckBox1.Checked = true;
            this.lt_date.Enabled = true;
            this.lt_date2.Enabled = true;
            // Sets the default range from yesterday to today; the appended 20:00:00 is dropped by
            // query_jl01, which sends only the yyyyMMdd date.
            this.lt_date.Text = DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd ") + "20:00:00";
            this.lt_date2.Text = DateTime.Today.ToString("yyyy-MM-dd ") + "20:00:00";

        }

        private void cb_mat_from_KeyUp(object sender, KeyEventArgs e)
        {
            // Releasing any key in the box resets it to H:一炼, so typed or arrow-key changes do not
            // persist and another source has to be picked with the mouse.
            cb_mat_from.Text = "H:一炼";
        }
        #endregion
    }
}
