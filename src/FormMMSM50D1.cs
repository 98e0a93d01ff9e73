/*
 * Lets a user find material records through a service query and record annealing results for one
 * chosen material. F2 calls query_mmsm51, which sends the filter fields to "mmsm51_xm_inq", fills
 * efGrid1, formats its columns and resets the result inputs to "0". Clicking a grid row sets that
 * row's check_option cell and loads its detail into the read-only fields through query_mmsm51_1.
 * F3 counts the checked rows, requires exactly one, validates the entered quantities, posts the
 * grid plus the entered values to "mmsm51_tuih" and queries again on success. The check_option
 * column is the state shared between the click and save steps.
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

    /// <summary>
    /// Relies on EFForm for the F2 and F3 key events, the status text in EFMsgInfo and the Load
    /// event wired at the end of InitializeComponent.
    /// </summary>
    public class FormMMSM50D1 : EFForm
    {
        private EFGroupBox efGroupBox1;
        private EFLabelText lt_pono_q;
        private EFLabelText lt_heat_no_q;
        private EFCheckBox efCheckBox1;
        private EFLabelText efLabelText3;
        private EFDateTimePicker lt_date2;
        private EFDateTimePicker lt_date;
        private EFLabelText efLabelText2;
        private EFComboBox cbo_mat_status;
        private EFLabelText lt_mat_no_q;
        private EFGroupBox efGroupBox2;
        private EFLabelText lt_surface_decide_remark;
        private EFLabelText lt1;
        private EFComboBox cbo_surface_decide_code;
        private EFLabelText lt_pono;
        private EFLabelText lt_scrap_num;
        private EFLabelText lt_good_tube_num;
        private EFLabelText lt_abn_num;
        private EFLabelText lt_qty;
        private EFLabelText lt_stock_room_no;
        private EFLabelText lt_heat_no;
        private EFLabelText lt_stock_no;
        private EFLabelText lt_mat_no;
        private EFDateTimePicker lt_end_time_real;
        private EFLabelText efLabelText15;
        private EFDateTimePicker lt_start_time_real;
        private EFLabelText efLabelText35;
        private EFLabelText lt_good_len;
        private EFLabelText lt_abn_len;
        private EFLabelText lt_mat_len;
        private EFLabelText lt_scrap_wt;
        private EFLabelText lt_good_wt;
        private EFLabelText lt_abn_wt;
        private EFLabelText lt_mat_wt;
        private EFLabelText lt_remark;
        private EFGrid efGrid1;
        private EFLabel efLabel2;
        private EFLabel efLabel1;
        private EFLabel efLabel3;
        private EFLabel efLabel5;
        private EFLabel efLabel4;
        private IContainer components = null;
        public string pono_public = "";
        public int sm_backlog_seq_public = 0;

        public FormMMSM50D1()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The components container owns the group boxes, combo boxes and grid, because they were
        /// constructed with it, so disposing it releases them along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the query area at the top, the grid in the middle and the result entry area at
        /// the bottom, then attaches the handlers. The abnormal count, weight and length inputs are
        /// created hidden. Grid columns come from the resource "efGrid1.ColumnInfo", so column keys
        /// such as check_option and mat_no used below must exist there.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormMMSM50D1));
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
            this.efLabel5 = new EFLabel();
            this.efLabel4 = new EFLabel();
            this.efLabel3 = new EFLabel();
            this.efLabel2 = new EFLabel();
            this.efLabel1 = new EFLabel();
            this.lt_remark = new EFLabelText();
            this.lt_good_len = new EFLabelText();
            this.lt_abn_len = new EFLabelText();
            this.lt_mat_len = new EFLabelText();
            this.lt_scrap_wt = new EFLabelText();
            this.lt_good_wt = new EFLabelText();
            this.lt_abn_wt = new EFLabelText();
            this.lt_mat_wt = new EFLabelText();
            this.lt_end_time_real = new EFDateTimePicker();
            this.efLabelText15 = new EFLabelText();
            this.lt_start_time_real = new EFDateTimePicker();
            this.efLabelText35 = new EFLabelText();
            this.lt_scrap_num = new EFLabelText();
            this.lt_good_tube_num = new EFLabelText();
            this.lt_abn_num = new EFLabelText();
            this.lt_qty = new EFLabelText();
            this.lt_stock_room_no = new EFLabelText();
            this.lt_heat_no = new EFLabelText();
            this.lt_stock_no = new EFLabelText();
            this.lt_mat_no = new EFLabelText();
            this.lt_pono = new EFLabelText();
            this.cbo_surface_decide_code = new EFComboBox(this.components);
            this.lt_surface_decide_remark = new EFLabelText();
            this.lt1 = new EFLabelText();
            this.efGrid1 = new EFGrid(this.components);
            this.efGroupBox1.SuspendLayout();
            this.efGroupBox2.SuspendLayout();
            ((ISupportInitialize) this.efGrid1).BeginInit();
            base.SuspendLayout();
            // efGroupBox1
            this.efGroupBox1.BackColor = SystemColors.Control;
            this.efGroupBox1.Controls.Add(this.efLabelText2);
            this.efGroupBox1.Controls.Add(this.cbo_mat_status);
            this.efGroupBox1.Controls.Add(this.lt_mat_no_q);
            this.efGroupBox1.Controls.Add(this.efCheckBox1);
            this.efGroupBox1.Controls.Add(this.efLabelText3);
            this.efGroupBox1.Controls.Add(this.lt_date2);
            this.efGroupBox1.Controls.Add(this.lt_date);
            this.efGroupBox1.Controls.Add(this.lt_heat_no_q);
            this.efGroupBox1.Controls.Add(this.lt_pono_q);
            this.efGroupBox1.Location = new Point(12, 43);
            this.efGroupBox1.Name = "efGroupBox1";
            this.efGroupBox1.Padding = new Padding(2, 22, 2, 2);
            this.efGroupBox1.Size = new Size(982, 77);
            this.efGroupBox1.TabIndex = 3;
            this.efGroupBox1.TabStop = false;
            this.efGroupBox1.Text = "查询条件：";
            // efLabelText2
            this.efLabelText2.BackColor = Color.Transparent;
            this.efLabelText2.EFArrange = EF.ArrangeMode.Horizontal;
            this.efLabelText2.EFCname = "材料状态：";
            this.efLabelText2.EFEname = null;
            this.efLabelText2.EFEnterText = "";
            this.efLabelText2.EFLeaveExpression = ".*";
            this.efLabelText2.EFLen = 32767;
            this.efLabelText2.EFType = EF.ValueType.String;
            this.efLabelText2.EFUpperCase = false;
            this.efLabelText2.Location = new Point(225, 45);
            this.efLabelText2.Name = "efLabelText2";
            this.efLabelText2.Size = new Size(63, 21);
            this.efLabelText2.TabIndex = 11;
            // cbo_mat_status
            this.cbo_mat_status.EFCname = "";
            this.cbo_mat_status.EFDropDown = false;
            this.cbo_mat_status.FormattingEnabled = true;
            this.cbo_mat_status.Location = new Point(294, 47);
            this.cbo_mat_status.Name = "cbo_mat_status";
            this.cbo_mat_status.Size = new Size(102, 20);
            this.cbo_mat_status.TabIndex = 10;
            this.cbo_mat_status.KeyUp += new KeyEventHandler(this.cbo_mat_status_KeyUp);
            this.cbo_mat_status.Click += new EventHandler(this.cbo_mat_status_Click);
            // lt_mat_no_q
            this.lt_mat_no_q.BackColor = Color.Transparent;
            this.lt_mat_no_q.EFArrange = EF.ArrangeMode.Horizontal;
            this.lt_mat_no_q.EFCname = "材料号：";
            this.lt_mat_no_q.EFEname = null;
            this.lt_mat_no_q.EFEnterText = "";
            this.lt_mat_no_q.EFLeaveExpression = ".*";
            this.lt_mat_no_q.EFLen = 10;
            this.lt_mat_no_q.EFType = EF.ValueType.String;
            this.lt_mat_no_q.EFUpperCase = true;
            this.lt_mat_no_q.Location = new Point(23, 47);
            this.lt_mat_no_q.Name = "lt_mat_no_q";
            this.lt_mat_no_q.Size = new Size(176, 21);
            this.lt_mat_no_q.TabIndex = 9;
            // efCheckBox1
            this.efCheckBox1.AutoSize = true;
            this.efCheckBox1.BackColor = Color.Transparent;
            this.efCheckBox1.Location = new Point(443, 25);
            this.efCheckBox1.Name = "efCheckBox1";
            this.efCheckBox1.Size = new Size(84, 16);
            this.efCheckBox1.TabIndex = 8;
            this.efCheckBox1.Text = "生产日期：";
            this.efCheckBox1.UseVisualStyleBackColor = true;
            this.efCheckBox1.CheckedChanged += new EventHandler(this.efCheckBox1_CheckedChanged);
            // efLabelText3
            this.efLabelText3.BackColor = Color.Transparent;
            this.efLabelText3.EFArrange = EF.ArrangeMode.Horizontal;
            this.efLabelText3.EFCname = "--";
            this.efLabelText3.EFEname = null;
            this.efLabelText3.EFEnterText = "";
            this.efLabelText3.EFLeaveExpression = ".*";
            this.efLabelText3.EFLen = 32767;
            this.efLabelText3.EFType = EF.ValueType.String;
            this.efLabelText3.EFUpperCase = false;
            this.efLabelText3.Location = new Point(623, 20);
            this.efLabelText3.Name = "efLabelText3";
            this.efLabelText3.Size = new Size(20, 21);
            this.efLabelText3.TabIndex = 7;
            // lt_date2
            this.lt_date2.CustomFormat = "yyyy-MM-dd";
            this.lt_date2.Format = DateTimePickerFormat.Custom;
            this.lt_date2.Location = new Point(649, 20);
            this.lt_date2.Name = "lt_date2";
            this.lt_date2.Size = new Size(98, 21);
            this.lt_date2.TabIndex = 6;
            // lt_date
            this.lt_date.CustomFormat = "yyyy-MM-dd";
            this.lt_date.Format = DateTimePickerFormat.Custom;
            this.lt_date.Location = new Point(527, 20);
            this.lt_date.Name = "lt_date";
            this.lt_date.Size = new Size(93, 21);
            this.lt_date.TabIndex = 5;
            // lt_heat_no_q
            this.lt_heat_no_q.BackColor = Color.Transparent;
            this.lt_heat_no_q.EFArrange = EF.ArrangeMode.Horizontal;
            this.lt_heat_no_q.EFCname = "炉号：";
            this.lt_heat_no_q.EFEname = null;
            this.lt_heat_no_q.EFEnterText = "";
            this.lt_heat_no_q.EFLeaveExpression = ".*";
            this.lt_heat_no_q.EFLen = 11;
            this.lt_heat_no_q.EFType = EF.ValueType.String;
            this.lt_heat_no_q.EFUpperCase = true;
            this.lt_heat_no_q.Location = new Point(244, 20);
            this.lt_heat_no_q.Name = "lt_heat_no_q";
            this.lt_heat_no_q.Size = new Size(152, 21);
            this.lt_heat_no_q.TabIndex = 1;
            // lt_pono_q
            this.lt_pono_q.BackColor = Color.Transparent;
            this.lt_pono_q.EFArrange = EF.ArrangeMode.Horizontal;
            this.lt_pono_q.EFCname = "PONO号：";
            this.lt_pono_q.EFEname = null;
            this.lt_pono_q.EFEnterText = "";
            this.lt_pono_q.EFLeaveExpression = ".*";
            this.lt_pono_q.EFLen = 7;
            this.lt_pono_q.EFType = EF.ValueType.String;
            this.lt_pono_q.EFUpperCase = true;
            this.lt_pono_q.Location = new Point(23, 20);
            this.lt_pono_q.Name = "lt_pono_q";
            this.lt_pono_q.Size = new Size(176, 21);
            this.lt_pono_q.TabIndex = 0;
            // efGroupBox2
            this.efGroupBox2.BackColor = SystemColors.Control;
            this.efGroupBox2.Controls.Add(this.efLabel5);
            this.efGroupBox2.Controls.Add(this.efLabel4);
            this.efGroupBox2.Controls.Add(this.efLabel3);
            this.efGroupBox2.Controls.Add(this.efLabel2);
            this.efGroupBox2.Controls.Add(this.efLabel1);
            this.efGroupBox2.Controls.Add(this.lt_remark);
            this.efGroupBox2.Controls.Add(this.lt_good_len);
            this.efGroupBox2.Controls.Add(this.lt_abn_len);
            this.efGroupBox2.Controls.Add(this.lt_mat_len);
            this.efGroupBox2.Controls.Add(this.lt_scrap_wt);
            this.efGroupBox2.Controls.Add(this.lt_good_wt);
            this.efGroupBox2.Controls.Add(this.lt_abn_wt);
            this.efGroupBox2.Controls.Add(this.lt_mat_wt);
            this.efGroupBox2.Controls.Add(this.lt_end_time_real);
            this.efGroupBox2.Controls.Add(this.efLabelText15);
            this.efGroupBox2.Controls.Add(this.lt_start_time_real);
            this.efGroupBox2.Controls.Add(this.efLabelText35);
            this.efGroupBox2.Controls.Add(this.lt_scrap_num);
            this.efGroupBox2.Controls.Add(this.lt_good_tube_num);
            this.efGroupBox2.Controls.Add(this.lt_abn_num);
            this.efGroupBox2.Controls.Add(this.lt_qty);
            this.efGroupBox2.Controls.Add(this.lt_stock_room_no);
            this.efGroupBox2.Controls.Add(this.lt_heat_no);
            this.efGroupBox2.Controls.Add(this.lt_stock_no);
            this.efGroupBox2.Controls.Add(this.lt_mat_no);
            this.efGroupBox2.Controls.Add(this.lt_pono);
            this.efGroupBox2.Controls.Add(this.cbo_surface_decide_code);
            this.efGroupBox2.Controls.Add(this.lt_surface_decide_remark);
            this.efGroupBox2.Controls.Add(this.lt1);
            this.efGroupBox2.Location = new Point(12, 426);
            this.efGroupBox2.Name = "efGroupBox2";
            this.efGroupBox2.Padding = new Padding(2, 22, 2, 2);
            this.efGroupBox2.Size = new Size(982, 207);
            this.efGroupBox2.TabIndex = 5;
            this.efGroupBox2.TabStop = false;
            this.efGroupBox2.Text = "退火实绩信息输入区域:";
            // efLabel5
            this.efLabel5.AutoSize = true;
            this.efLabel5.BackColor = Color.Transparent;
            this.efLabel5.ForeColor = Color.Red;
            this.efLabel5.Location = new Point(948, 53);
            this.efLabel5.Name = "efLabel5";
            this.efLabel5.Size = new Size(17, 12);
            this.efLabel5.TabIndex = 55;
            this.efLabel5.Text = "MM";
            // efLabel4
            this.efLabel4.AutoSize = true;
            this.efLabel4.BackColor = Color.Transparent;
            this.efLabel4.ForeColor = Color.Red;
            this.efLabel4.Location = new Point(948, 26);
            this.efLabel4.Name = "efLabel4";
            this.efLabel4.Size = new Size(17, 12);
            this.efLabel4.TabIndex = 54;
            this.efLabel4.Text = "MM";
            // efLabel3
            this.efLabel3.AutoSize = true;
            this.efLabel3.BackColor = Color.Transparent;
            this.efLabel3.ForeColor = Color.Red;
            this.efLabel3.Location = new Point(767, 53);
            this.efLabel3.Name = "efLabel3";
            this.efLabel3.Size = new Size(17, 12);
            this.efLabel3.TabIndex = 53;
            this.efLabel3.Text = "吨";
            // efLabel2
            this.efLabel2.AutoSize = true;
            this.efLabel2.BackColor = Color.Transparent;
            this.efLabel2.ForeColor = Color.Red;
            this.efLabel2.Location = new Point(767, 25);
            this.efLabel2.Name = "efLabel2";
            this.efLabel2.Size = new Size(17, 12);
            this.efLabel2.TabIndex = 52;
            this.efLabel2.Text = "吨";
            this.efLabel2.Click += new EventHandler(this.efLabel2_Click);
            // efLabel1
            this.efLabel1.AutoSize = true;
            this.efLabel1.BackColor = Color.Transparent;
            this.efLabel1.ForeColor = Color.Red;
            this.efLabel1.Location = new Point(767, 106);
            this.efLabel1.Name = "efLabel1";
            this.efLabel1.Size = new Size(17, 12);
            this.efLabel1.TabIndex = 51;
            this.efLabel1.Text = "吨";
            // lt_remark
            this.lt_remark.BackColor = Color.Transparent;
            this.lt_remark.EFArrange = EF.ArrangeMode.Horizontal;
            this.lt_remark.EFCname = "备注:";
            this.lt_remark.EFEname = null;
            this.lt_remark.EFEnterText = "";
            this.lt_remark.EFLeaveExpression = ".*";
            this.lt_remark.EFLen = 50;
            this.lt_remark.EFType = EF.ValueType.String;
            this.lt_remark.EFUpperCase = false;
            this.lt_remark.Location = new Point(9, 127);
            this.lt_remark.Name = "lt_remark";
            this.lt_remark.Size = new Size(581, 21);
            this.lt_remark.TabIndex = 50;
            // lt_good_len
            this.lt_good_len.BackColor = Color.Transparent;
            this.lt_good_len.EFArrange = EF.ArrangeMode.Horizontal;
            this.lt_good_len.EFCname = "合格长度：";
            this.lt_good_len.EFEname = null;
            this.lt_good_len.EFEnterText = "";
            this.lt_good_len.EFLeaveExpression = ".*";
            this.lt_good_len.EFLen = 32767;
            this.lt_good_len.EFType = EF.ValueType.Number;
            this.lt_good_len.EFUpperCase = false;
            this.lt_good_len.Location = new Point(821, 46);
            this.lt_good_len.Name = "lt_good_len";
            this.lt_good_len.Size = new Size(126, 21);
            this.lt_good_len.TabIndex = 49;
            // lt_abn_len
            this.lt_abn_len.BackColor = Color.Transparent;
            this.lt_abn_len.EFArrange = EF.ArrangeMode.Horizontal;
            this.lt_abn_len.EFCname = "不合格长度：";
            this.lt_abn_len.EFEname = null;
            this.lt_abn_len.EFEnterText = "";
            this.lt_abn_len.EFLeaveExpression = ".*";
            this.lt_abn_len.EFLen = 32767;
            this.lt_abn_len.EFType = EF.ValueType.Number;
            this.lt_abn_len.EFUpperCase = false;
            this.lt_abn_len.Location = new Point(806, 73);
            this.lt_abn_len.Name = "lt_abn_len";
            this.lt_abn_len.Size = new Size(141, 21);
            this.lt_abn_len.TabIndex = 48;
            this.lt_abn_len.Visible = false;
            // lt_mat_len
            this.lt_mat_len.BackColor = Color.Transparent;
            this.lt_mat_len.EFArrange = EF.ArrangeMode.Horizontal;
            this.lt_mat_len.EFCname = "原材料长度：";
            this.lt_mat_len.EFEname = null;
            this.lt_mat_len.EFEnterText = "";
            this.lt_mat_len.EFLeaveExpression = ".*";
            this.lt_mat_len.EFLen = 32767;
            this.lt_mat_len.EFType = EF.ValueType.Number;
            this.lt_mat_len.EFUpperCase = false;
            this.lt_mat_len.Location = new Point(806, 19);
            this.lt_mat_len.Name = "lt_mat_len";
            this.lt_mat_len.Size = new Size(141, 21);
            this.lt_mat_len.TabIndex = 47;
            // lt_scrap_wt
            this.lt_scrap_wt.BackColor = Color.Transparent;
            this.lt_scrap_wt.EFArrange = EF.ArrangeMode.Horizontal;
            this.lt_scrap_wt.EFCname = "报废重量：";
            this.lt_scrap_wt.EFEname = null;
            this.lt_scrap_wt.EFEnterText = "";
            this.lt_scrap_wt.EFLeaveExpression = ".*";
            this.lt_scrap_wt.EFLen = 32767;
            this.lt_scrap_wt.EFType = EF.ValueType.Number;
            this.lt_scrap_wt.EFUpperCase = false;
            this.lt_scrap_wt.Location = new Point(635, 100);
            this.lt_scrap_wt.Name = "lt_scrap_wt";
            this.lt_scrap_wt.Size = new Size(126, 21);
            this.lt_scrap_wt.TabIndex = 46;
            // lt_good_wt
            this.lt_good_wt.BackColor = Color.Transparent;
            this.lt_good_wt.EFArrange = EF.ArrangeMode.Horizontal;
            this.lt_good_wt.EFCname = "合格重量：";
            this.lt_good_wt.EFEname = null;
            this.lt_good_wt.EFEnterText = "";
            this.lt_good_wt.EFLeaveExpression = ".*";
            this.lt_good_wt.EFLen = 32767;
            this.lt_good_wt.EFType = EF.ValueType.Number;
            this.lt_good_wt.EFUpperCase = false;
            this.lt_good_wt.Location = new Point(635, 46);
            this.lt_good_wt.Name = "lt_good_wt";
            this.lt_good_wt.Size = new Size(126, 21);
            this.lt_good_wt.TabIndex = 45;
            // lt_abn_wt
            this.lt_abn_wt.BackColor = Color.Transparent;
            this.lt_abn_wt.EFArrange = EF.ArrangeMode.Horizontal;
            this.lt_abn_wt.EFCname = "不合格重量：";
            this.lt_abn_wt.EFEname = null;
            this.lt_abn_wt.EFEnterText = "";
            this.lt_abn_wt.EFLeaveExpression = ".*";
            this.lt_abn_wt.EFLen = 32767;
            this.lt_abn_wt.EFType = EF.ValueType.Number;
            this.lt_abn_wt.EFUpperCase = false;
            this.lt_abn_wt.Location = new Point(620, 73);
            this.lt_abn_wt.Name = "lt_abn_wt";
            this.lt_abn_wt.Size = new Size(141, 21);
            this.lt_abn_wt.TabIndex = 44;
            this.lt_abn_wt.Visible = false;
            // lt_mat_wt
            this.lt_mat_wt.BackColor = Color.Transparent;
            this.lt_mat_wt.EFArrange = EF.ArrangeMode.Horizontal;
            this.lt_mat_wt.EFCname = "原材料重量：";
            this.lt_mat_wt.EFEname = null;
            this.lt_mat_wt.EFEnterText = "";
            this.lt_mat_wt.EFLeaveExpression = ".*";
            this.lt_mat_wt.EFLen = 32767;
            this.lt_mat_wt.EFType = EF.ValueType.Number;
            this.lt_mat_wt.EFUpperCase = false;
            this.lt_mat_wt.Location = new Point(620, 19);
            this.lt_mat_wt.Name = "lt_mat_wt";
            this.lt_mat_wt.Size = new Size(141, 21);
            this.lt_mat_wt.TabIndex = 43;
            // lt_end_time_real
            this.lt_end_time_real.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.lt_end_time_real.Format = DateTimePickerFormat.Custom;
            this.lt_end_time_real.Location = new Point(101, 100);
            this.lt_end_time_real.Name = "lt_end_time_real";
            this.lt_end_time_real.Size = new Size(147, 21);
            this.lt_end_time_real.TabIndex = 42;
            // efLabelText15
            this.efLabelText15.BackColor = Color.Transparent;
            this.efLabelText15.EFArrange = EF.ArrangeMode.Horizontal;
            this.efLabelText15.EFCname = "退火结束时刻：";
            this.efLabelText15.EFEname = null;
            this.efLabelText15.EFEnterText = "";
            this.efLabelText15.EFLeaveExpression = ".*";
            this.efLabelText15.EFLen = 32767;
            this.efLabelText15.EFType = EF.ValueType.String;
            this.efLabelText15.EFUpperCase = false;
            this.efLabelText15.Location = new Point(9, 100);
            this.efLabelText15.Name = "efLabelText15";
            this.efLabelText15.Size = new Size(93, 21);
            this.efLabelText15.TabIndex = 41;
            // lt_start_time_real
            this.lt_start_time_real.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.lt_start_time_real.Format = DateTimePickerFormat.Custom;
            this.lt_start_time_real.Location = new Point(101, 73);
            this.lt_start_time_real.Name = "lt_start_time_real";
            this.lt_start_time_real.Size = new Size(147, 21);
            this.lt_start_time_real.TabIndex = 40;
            // efLabelText35
            this.efLabelText35.BackColor = Color.Transparent;
            this.efLabelText35.EFArrange = EF.ArrangeMode.Horizontal;
            this.efLabelText35.EFCname = "退火开始时刻：";
            this.efLabelText35.EFEname = null;
            this.efLabelText35.EFEnterText = "";
            this.efLabelText35.EFLeaveExpression = ".*";
            this.efLabelText35.EFLen = 32767;
            this.efLabelText35.EFType = EF.ValueType.String;
            this.efLabelText35.EFUpperCase = false;
            this.efLabelText35.Location = new Point(9, 73);
            this.efLabelText35.Name = "efLabelText35";
            this.efLabelText35.Size = new Size(93, 21);
            this.efLabelText35.TabIndex = 39;
            // lt_scrap_num
            this.lt_scrap_num.BackColor = Color.Transparent;
            this.lt_scrap_num.EFArrange = EF.ArrangeMode.Horizontal;
            this.lt_scrap_num.EFCname = "报废支数：";
            this.lt_scrap_num.EFEname = null;
            this.lt_scrap_num.EFEnterText = "";
            this.lt_scrap_num.EFLeaveExpression = ".*";
            this.lt_scrap_num.EFLen = 32767;
            this.lt_scrap_num.EFType = EF.ValueType.Number;
            this.lt_scrap_num.EFUpperCase = false;
            this.lt_scrap_num.Location = new Point(464, 100);
            this.lt_scrap_num.Name = "lt_scrap_num";
            this.lt_scrap_num.Size = new Size(126, 21);
            this.lt_scrap_num.TabIndex = 12;
            // lt_good_tube_num
            this.lt_good_tube_num.BackColor = Color.Transparent;
            this.lt_good_tube_num.EFArrange = EF.ArrangeMode.Horizontal;
            this.lt_good_tube_num.EFCname = "合格支数：";
            this.lt_good_tube_num.EFEname = null;
            this.lt_good_tube_num.EFEnterText = "";
            this.lt_good_tube_num.EFLeaveExpression = ".*";
            this.lt_good_tube_num.EFLen = 32767;
            this.lt_good_tube_num.EFType = EF.ValueType.Number;
            this.lt_good_tube_num.EFUpperCase = false;
            this.lt_good_tube_num.Location = new Point(464, 46);
            this.lt_good_tube_num.Name = "lt_good_tube_num";
            this.lt_good_tube_num.Size = new Size(126, 21);
            this.lt_good_tube_num.TabIndex = 11;
            // lt_abn_num
            this.lt_abn_num.BackColor = Color.Transparent;
            this.lt_abn_num.EFArrange = EF.ArrangeMode.Horizontal;
            this.lt_abn_num.EFCname = "不合格支数：";
            this.lt_abn_num.EFEname = null;
            this.lt_abn_num.EFEnterText = "";
            this.lt_abn_num.EFLeaveExpression = ".*";
            this.lt_abn_num.EFLen = 32767;
            this.lt_abn_num.EFType = EF.ValueType.Number;
            this.lt_abn_num.EFUpperCase = false;
            this.lt_abn_num.Location = new Point(449, 73);
            this.lt_abn_num.Name = "lt_abn_num";
            this.lt_abn_num.Size = new Size(141, 21);
            this.lt_abn_num.TabIndex = 10;
            this.lt_abn_num.Visible = false;
            // lt_qty
            this.lt_qty.BackColor = Color.Transparent;
            this.lt_qty.EFArrange = EF.ArrangeMode.Horizontal;
            this.lt_qty.EFCname = "原材料支数：";
            this.lt_qty.EFEname = null;
            this.lt_qty.EFEnterText = "";
            this.lt_qty.EFLeaveExpression = ".*";
            this.lt_qty.EFLen = 32767;
            this.lt_qty.EFType = EF.ValueType.Number;
            this.lt_qty.EFUpperCase = false;
            this.lt_qty.Location = new Point(449, 19);
            this.lt_qty.Name = "lt_qty";
            this.lt_qty.Size = new Size(141, 21);
            this.lt_qty.TabIndex = 8;
            // lt_stock_room_no
            this.lt_stock_room_no.BackColor = Color.Transparent;
            this.lt_stock_room_no.EFArrange = EF.ArrangeMode.Horizontal;
            this.lt_stock_room_no.EFCname = "库位号：";
            this.lt_stock_room_no.EFEname = null;
            this.lt_stock_room_no.EFEnterText = "";
            this.lt_stock_room_no.EFLeaveExpression = ".*";
            this.lt_stock_room_no.EFLen = 32767;
            this.lt_stock_room_no.EFType = EF.ValueType.String;
            this.lt_stock_room_no.EFUpperCase = false;
            this.lt_stock_room_no.Location = new Point(140, 46);
            this.lt_stock_room_no.Name = "lt_stock_room_no";
            this.lt_stock_room_no.Size = new Size(126, 21);
            this.lt_stock_room_no.TabIndex = 7;
            // lt_heat_no
            this.lt_heat_no.BackColor = Color.Transparent;
            this.lt_heat_no.EFArrange = EF.ArrangeMode.Horizontal;
            this.lt_heat_no.EFCname = "炉号：";
            this.lt_heat_no.EFEname = "";
            this.lt_heat_no.EFEnterText = "";
            this.lt_heat_no.EFLeaveExpression = ".*";
            this.lt_heat_no.EFLen = 32767;
            this.lt_heat_no.EFType = EF.ValueType.String;
            this.lt_heat_no.EFUpperCase = false;
            this.lt_heat_no.Location = new Point(288, 19);
            this.lt_heat_no.Name = "lt_heat_no";
            this.lt_heat_no.Size = new Size(126, 21);
            this.lt_heat_no.TabIndex = 6;
            // lt_stock_no
            this.lt_stock_no.BackColor = Color.Transparent;
            this.lt_stock_no.EFArrange = EF.ArrangeMode.Horizontal;
            this.lt_stock_no.EFCname = "库区号：";
            this.lt_stock_no.EFEname = null;
            this.lt_stock_no.EFEnterText = "";
            this.lt_stock_no.EFLeaveExpression = ".*";
            this.lt_stock_no.EFLen = 32767;
            this.lt_stock_no.EFType = EF.ValueType.String;
            this.lt_stock_no.EFUpperCase = false;
            this.lt_stock_no.Location = new Point(8, 46);
            this.lt_stock_no.Name = "lt_stock_no";
            this.lt_stock_no.Size = new Size(126, 21);
            this.lt_stock_no.TabIndex = 5;
            // lt_mat_no
            this.lt_mat_no.BackColor = Color.Transparent;
            this.lt_mat_no.EFArrange = EF.ArrangeMode.Horizontal;
            this.lt_mat_no.EFCname = "材料号：";
            this.lt_mat_no.EFEname = null;
            this.lt_mat_no.EFEnterText = "";
            this.lt_mat_no.EFLeaveExpression = ".*";
            this.lt_mat_no.EFLen = 32767;
            this.lt_mat_no.EFType = EF.ValueType.String;
            this.lt_mat_no.EFUpperCase = false;
            this.lt_mat_no.Location = new Point(8, 19);
            this.lt_mat_no.Name = "lt_mat_no";
            this.lt_mat_no.Size = new Size(126, 21);
            this.lt_mat_no.TabIndex = 4;
            // lt_pono
            this.lt_pono.BackColor = Color.Transparent;
            this.lt_pono.EFArrange = EF.ArrangeMode.Horizontal;
            this.lt_pono.EFCname = "PONO号：";
            this.lt_pono.EFEname = null;
            this.lt_pono.EFEnterText = "";
            this.lt_pono.EFLeaveExpression = ".*";
            this.lt_pono.EFLen = 32767;
            this.lt_pono.EFType = EF.ValueType.String;
            this.lt_pono.EFUpperCase = false;
            this.lt_pono.Location = new Point(140, 19);
            this.lt_pono.Name = "lt_pono";
            this.lt_pono.Size = new Size(126, 21);
            this.lt_pono.TabIndex = 3;
            // cbo_surface_decide_code
            this.cbo_surface_decide_code.EFCname = "";
            this.cbo_surface_decide_code.EFDropDown = false;
            this.cbo_surface_decide_code.FormattingEnabled = true;
            this.cbo_surface_decide_code.Location = new Point(136, 154);
            this.cbo_surface_decide_code.Name = "cbo_surface_decide_code";
            this.cbo_surface_decide_code.Size = new Size(152, 20);
            this.cbo_surface_decide_code.TabIndex = 2;
            this.cbo_surface_decide_code.KeyUp += new KeyEventHandler(this.cbo_surface_decide_code_KeyUp);
            this.cbo_surface_decide_code.Click += new EventHandler(this.cbo_surface_decide_code_Click);
            // lt_surface_decide_remark
            this.lt_surface_decide_remark.BackColor = Color.Transparent;
            this.lt_surface_decide_remark.EFArrange = EF.ArrangeMode.Horizontal;
            this.lt_surface_decide_remark.EFCname = "表判备注:(50个字)";
            this.lt_surface_decide_remark.EFEname = null;
            this.lt_surface_decide_remark.EFEnterText = "";
            this.lt_surface_decide_remark.EFLeaveExpression = ".*";
            this.lt_surface_decide_remark.EFLen = 50;
            this.lt_surface_decide_remark.EFType = EF.ValueType.String;
            this.lt_surface_decide_remark.EFUpperCase = false;
            this.lt_surface_decide_remark.Location = new Point(23, 180);
            this.lt_surface_decide_remark.Name = "lt_surface_decide_remark";
            this.lt_surface_decide_remark.Size = new Size(885, 21);
            this.lt_surface_decide_remark.TabIndex = 1;
            // lt1
            this.lt1.BackColor = Color.Transparent;
            this.lt1.EFArrange = EF.ArrangeMode.Horizontal;
            this.lt1.EFCname = "表判结果：";
            this.lt1.EFEname = null;
            this.lt1.EFEnterText = "";
            this.lt1.EFLeaveExpression = ".*";
            this.lt1.EFLen = 32767;
            this.lt1.EFType = EF.ValueType.String;
            this.lt1.EFUpperCase = false;
            this.lt1.Location = new Point(23, 153);
            this.lt1.Name = "lt1";
            this.lt1.Size = new Size(66, 21);
            this.lt1.TabIndex = 0;
            // efGrid1
            this.efGrid1.ColumnInfo = resources.GetString("efGrid1.ColumnInfo");
            this.efGrid1.DrawMode = DrawModeEnum.OwnerDraw;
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
            this.efGrid1.Location = new Point(13, 136);
            this.efGrid1.Name = "efGrid1";
            this.efGrid1.Rows.Count = 2;
            this.efGrid1.Rows.DefaultSize = 18;
            this.efGrid1.ShowCursor = true;
            this.efGrid1.Size = new Size(982, 278);
            this.efGrid1.TabIndex = 6;
            this.efGrid1.Click += new EventHandler(this.efGrid1_Click);
            // FormMMSM50D1
            base.ClientSize = new Size(1016, 724);
            base.Controls.Add(this.efGrid1);
            base.Controls.Add(this.efGroupBox2);
            base.Controls.Add(this.efGroupBox1);
            base.EFCName = "电渣退火实绩";
            base.Name = "FormMMSM50D1";
            this.Text = "电渣退火实绩";
            base.EF_DO_F3 += new EFButtonBar.EFDoFnEventHandler(this.FormMMSM50D1_EF_DO_F3);
            base.Load += new EventHandler(this.FormMMSM50D1_Load);
            base.EF_DO_F2 += new EFButtonBar.EFDoFnEventHandler(this.FormMMSM50D1_EF_DO_F2);
            base.Controls.SetChildIndex(this.efGroupBox1, 0);
            base.Controls.SetChildIndex(this.efGroupBox2, 0);
            base.Controls.SetChildIndex(this.efGrid1, 0);
            this.efGroupBox1.ResumeLayout(false);
            this.efGroupBox1.PerformLayout();
            this.efGroupBox2.ResumeLayout(false);
            this.efGroupBox2.PerformLayout();
            ((ISupportInitialize) this.efGrid1).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Fetches the code list for class "MM08" from "mmep02_inq" and lets the user pick from a
        /// drop-down placed over the combo. Only the chosen row's "code" value is written to the
        /// combo text. A return of -1 means nothing was chosen, and the text is left unchanged.
        /// </summary>
        private void cbo_mat_status_Click(object sender, EventArgs e)
        {
            EIInfo in_info = new EIInfo();
            in_info.SetColName(1, "code_class");
            in_info.SetColVal(1, "code_class", "MM08");
            EIInfo out_info = EITuxedo.CallService("mmep02_inq", in_info);
            if (out_info.sys_info.flag < 0)
            {
                // Any negative flag is treated as a failed lookup here, and the message from the
                // service is shown.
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
        /// Clears the text on every key release, so typed input never survives. The combo can only
        /// hold a value picked through the click drop-down, or stay empty; query_mmsm51 sends empty
        /// text as an empty mat_status.
        /// </summary>
        private void cbo_mat_status_KeyUp(object sender, KeyEventArgs e)
        {
            this.cbo_mat_status.Text = "";
        }

        /// <summary>
        /// Same picker as the material-status combo, but it reads code class "MM09". Load hides
        /// this combo, yet F3 still sends its text as surface_decide_code.
        /// </summary>
        private void cbo_surface_decide_code_Click(object sender, EventArgs e)
        {
            EIInfo in_info = new EIInfo();
            in_info.SetColName(1, "code_class");
            in_info.SetColVal(1, "code_class", "MM09");
            EIInfo out_info = EITuxedo.CallService("mmep02_inq", in_info);
            if (out_info.sys_info.flag < 0)
            {
                MessageBox.Show(out_info.sys_info.msg.ToString(), "代码查询出错");
            }
            else
            {
                int select_last = out_info.GetDropDownChoice(EFFunction.EFGetRectangle(this.cbo_surface_decide_code), 10, "code", "code_desc_1_content");
                if (select_last != -1)
                {
                    this.cbo_surface_decide_code.Text = out_info.GetColVal(select_last, "code");
                }
            }
        }

        /// <summary>
        /// Blanks the text on any key release, as the other combo does, so only a picked code can
        /// be sent.
        /// </summary>
        private void cbo_surface_decide_code_KeyUp(object sender, KeyEventArgs e)
        {
            this.cbo_surface_decide_code.Text = "";
        }

        /// <summary>
        /// Resets all eight result inputs to "0" after each successful list query, so values typed
        /// for the previous material are not saved against the next one. "0" also parses with the
        /// double.Parse calls in the save handler.
        /// </summary>
        private void clear_lt()
        {
            this.lt_good_tube_num.EFEnterText = "0";
            this.lt_good_wt.EFEnterText = "0";
            this.lt_good_len.EFEnterText = "0";
            this.lt_abn_num.EFEnterText = "0";
            this.lt_abn_wt.EFEnterText = "0";
            this.lt_abn_len.EFEnterText = "0";
            this.lt_scrap_num.EFEnterText = "0";
            this.lt_scrap_wt.EFEnterText = "0";
        }

        /// <summary>
        /// Enables the two date pickers only while the box is checked. query_mmsm51 reads the
        /// pickers only in that state and otherwise sends the range 19000101 to 99001231.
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
        /// Unchecks every user row first, so at most one row is ever marked. A row is then marked
        /// only when its mat_no is not null and it is not the row at index EFUserRows. For example,
        /// with EFUserRows = 5, only rows 1 to 4 can be selected. Clicking an ineligible row leaves
        /// nothing checked, and F3 will then refuse to save.
        /// </summary>
        private void efGrid1_Click(object sender, EventArgs e)
        {
            int rowSel = this.efGrid1.RowSel;
            int colSel = this.efGrid1.ColSel;
            for (int i = 1; i <= this.efGrid1.EFUserRows; i++)
            {
                this.efGrid1[i, "check_option"] = false;
            }
            if ((this.efGrid1.EFUserRows >= 1) && ((this.efGrid1[rowSel, "mat_no"] != null) && (rowSel != this.efGrid1.EFUserRows)))
            {
                this.efGrid1[rowSel, "check_option"] = true;
                string mat_no = this.efGrid1[rowSel, "mat_no"].ToString();
                this.efGroupBox2.Text = "材料号[" + mat_no + "]的退火实绩信息输入区域：";
                // Loads the detail for the selected material into the read-only fields of the
                // entry area. The group box caption already names the material.
                this.query_mmsm51_1(mat_no);
            }
        }

        private void efLabel2_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Reports the number of material rows loaded as the grid row count minus two, with a floor
        /// of zero. The grid as designed holds 2 rows, which gives 0; a count of 12 reports 10.
        /// </summary>
        private void FormMMSM50D1_EF_DO_F2(object sender, EF_Args e)
        {
            this.query_mmsm51();
            int row_count = Math.Max(0, this.efGrid1.Rows.Count - 2);
            base.EFMsgInfo = "查询获得[" + row_count.ToString() + "]条物料主档信息";
        }

        /// <summary>
        /// Saves annealing results for the single checked row. Validation returns at the first
        /// failing check. Parsing happens only after the checks, using the raw text of each input.
        /// </summary>
        private void FormMMSM50D1_EF_DO_F3(object sender, EF_Args e)
        {
            EIInfo in_info = new EIInfo();
            int i = 0;
            int check_count = 0;
            string surface_decide_code = "";
            string surface_decide_remark = "";
            double good_tube_num = 0.0;
            double good_wt = 0.0;
            double good_len = 0.0;
            double abn_num = 0.0;
            double abn_wt = 0.0;
            double abn_len = 0.0;
            double scrap_num = 0.0;
            double scrap_wt = 0.0;
            string start_time_real = "";
            string end_time_real = "";
            string remark = "";
            // Both times are sent as 14-digit yyyyMMddHHmmss strings, including seconds, unlike
            // the date-only filter used in the query.
            start_time_real = this.lt_start_time_real.Value.ToString("yyyyMMddHHmmss");
            end_time_real = this.lt_end_time_real.Value.ToString("yyyyMMddHHmmss");
            remark = this.lt_remark.EFEnterText.Trim();
            for (i = 1; i <= this.efGrid1.EFUserRows; i++)
            {
                // Writes false into a null check_option cell so the bool cast on the next step
                // cannot fail on null.
                if (this.efGrid1[i, "check_option"] == null)
                {
                    this.efGrid1[i, "check_option"] = false;
                }
                if ((bool) this.efGrid1[i, "check_option"])
                {
                    check_count++;
                }
            }
            // Rejects both no selection and more than one selection.
            if (check_count != 1)
            {
                MessageBox.Show("请选择一条材料信息，进行［退火实绩收集］的操作！", "提示");
            }
            else
            {
                // First pass: every result field goes through mmSource.chk_zero with flag "0" and
                // its caption. The abnormal fields are checked too, even though they are hidden.
                if (!mmSource.chk_zero(this.lt_good_tube_num, "合格支数", "0"))
                {
                    return;
                }
                if (!mmSource.chk_zero(this.lt_good_wt, "合格重量", "0"))
                {
                    return;
                }
                if (!mmSource.chk_zero(this.lt_good_len, "合格长度", "0"))
                {
                    return;
                }
                if (!mmSource.chk_zero(this.lt_abn_num, "不合格支数", "0"))
                {
                    return;
                }
                if (!mmSource.chk_zero(this.lt_abn_wt, "不合格重量", "0"))
                {
                    return;
                }
                if (!mmSource.chk_zero(this.lt_abn_len, "不合格长度", "0"))
                {
                    return;
                }
                if (!mmSource.chk_zero(this.lt_scrap_num, "报废支数", "0"))
                {
                    return;
                }
                if (!mmSource.chk_zero(this.lt_scrap_wt, "报废重量", "0"))
                {
                    return;
                }
                // Second pass: a positive count makes its weight and length go through chk_zero
                // again with flag "1". Scrap has no length input, so only its weight is checked.
                if (double.Parse(this.lt_good_tube_num.EFEnterText.Trim()) > 0.0)
                {
                    if (!mmSource.chk_zero(this.lt_good_wt, "合格重量", "1"))
                    {
                        return;
                    }
                    if (!mmSource.chk_zero(this.lt_good_len, "合格长度", "1"))
                    {
                        return;
                    }
                }
                if (double.Parse(this.lt_abn_num.EFEnterText.Trim()) > 0.0)
                {
                    if (!mmSource.chk_zero(this.lt_abn_wt, "不合格重量", "1"))
                    {
                        return;
                    }
                    if (!mmSource.chk_zero(this.lt_abn_len, "不合格长度", "1"))
                    {
                        return;
                    }
                }
                if (double.Parse(this.lt_scrap_num.EFEnterText.Trim()) > 0.0)
                {
                    if (!mmSource.chk_zero(this.lt_scrap_wt, "报废重量", "1"))
                    {
                        return;
                    }
                }
                // Rejects the case where both the good count and the scrap count are zero,
                // whatever the abnormal count is. For example, good 0, abnormal 3 and scrap 0 is
                // still refused, and focus moves to the good-count input.
                if ((double.Parse(this.lt_scrap_num.EFEnterText.Trim()) == 0.0) && (double.Parse(this.lt_good_tube_num.EFEnterText.Trim()) == 0.0))
                {
                    MessageBox.Show("不允许【合格支数】,【报废支数】都为零的情况,请重新输入，当前操作失败！", "提示");
                    this.lt_good_tube_num.Focus();
                }
                else
                {
                    surface_decide_code = this.cbo_surface_decide_code.Text.Trim();
                    surface_decide_remark = this.lt_surface_decide_remark.EFEnterText.Trim();
                    good_tube_num = double.Parse(this.lt_good_tube_num.EFEnterText);
                    good_wt = double.Parse(this.lt_good_wt.EFEnterText);
                    good_len = double.Parse(this.lt_good_len.EFEnterText);
                    abn_num = double.Parse(this.lt_abn_num.EFEnterText);
                    abn_wt = double.Parse(this.lt_abn_wt.EFEnterText);
                    abn_len = double.Parse(this.lt_abn_len.EFEnterText);
                    scrap_num = double.Parse(this.lt_scrap_num.EFEnterText);
                    scrap_wt = double.Parse(this.lt_scrap_wt.EFEnterText);
                    // Block 1 is filled from the grid. AddNewBlock and BlockNow = 2 must come
                    // before the SetColName calls, so that the 13 entered values land in row 1 of
                    // a second block rather than overwriting the grid block.
                    in_info.SetBlockVal(this.efGrid1);
                    in_info.AddNewBlock();
                    in_info.BlockNow = 2;
                    in_info.SetColName(1, "surface_decide_code");
                    in_info.SetColVal(1, 1, surface_decide_code);
                    in_info.SetColName(2, "surface_decide_remark");
                    in_info.SetColVal(1, 2, surface_decide_remark);
                    in_info.SetColName(3, "good_tube_num");
                    in_info.SetColVal(1, 3, good_tube_num);
                    in_info.SetColName(4, "good_wt");
                    in_info.SetColVal(1, 4, good_wt);
                    in_info.SetColName(5, "good_len");
                    in_info.SetColVal(1, 5, good_len);
                    in_info.SetColName(6, "abn_num");
                    in_info.SetColVal(1, 6, abn_num);
                    in_info.SetColName(7, "abn_wt");
                    in_info.SetColVal(1, 7, abn_wt);
                    in_info.SetColName(8, "abn_len");
                    in_info.SetColVal(1, 8, abn_len);
                    in_info.SetColName(9, "scrap_num");
                    in_info.SetColVal(1, 9, scrap_num);
                    in_info.SetColName(10, "scrap_wt");
                    in_info.SetColVal(1, 10, scrap_wt);
                    in_info.SetColName(11, "start_time_real");
                    in_info.SetColVal(1, 11, start_time_real);
                    in_info.SetColName(12, "end_time_real");
                    in_info.SetColVal(1, 12, end_time_real);
                    in_info.SetColName(13, "remark");
                    in_info.SetColVal(1, 13, remark);
                    EIInfo out_info = EITuxedo.CallService("mmsm51_tuih", in_info);
                    // The service message is shown in the status bar in every case. Only a flag of
                    // exactly -1 counts as failure; any other flag value triggers the refresh.
                    base.EFMsgInfo = out_info.sys_info.msg;
                    if (out_info.sys_info.flag == -1)
                    {
                        MessageBox.Show(out_info.sys_info.msg, "提示");
                    }
                    else
                    {
                        // Re-querying reloads the grid and, through clear_lt, resets the result
                        // inputs to "0".
                        this.query_mmsm51();
                    }
                }
            }
        }

        /// <summary>
        /// The eight detail fields are disabled because query_mmsm51_1 fills them from the service
        /// and they only display data. The surface decision controls are hidden.
        /// </summary>
        private void FormMMSM50D1_Load(object sender, EventArgs e)
        {
            this.lt_mat_no.Enabled = false;
            this.lt_pono.Enabled = false;
            this.lt_heat_no.Enabled = false;
            this.lt_qty.Enabled = false;
            this.lt_mat_wt.Enabled = false;
            this.lt_mat_len.Enabled = false;
            this.lt_stock_no.Enabled = false;
            this.lt_stock_room_no.Enabled = false;
            this.lt1.Visible = false;
            this.lt_surface_decide_remark.Visible = false;
            this.cbo_surface_decide_code.Visible = false;
            this.efCheckBox1.Checked = true;
            this.lt_date.Enabled = true;
            this.lt_date2.Enabled = true;
            // Sets the range text to 20:00 yesterday through 20:00 today. The pickers display only
            // yyyy-MM-dd, and query_mmsm51 formats Value as yyyyMMdd, so the time part never
            // reaches the service.
            this.lt_date.Text = DateTime.Today.AddDays(-1.0).ToString("yyyy-MM-dd ") + "20:00:00";
            this.lt_date2.Text = DateTime.Today.ToString("yyyy-MM-dd ") + "20:00:00";
        }

        /// <summary>
        /// Sends the filters as a single row with nine columns. Empty filter fields are sent as
        /// empty strings. in_flag "0", factory_flag "D" and keyvalue_2 "3" are fixed values on
        /// every call.
        /// </summary>
        private void query_mmsm51()
        {
            EIInfo in_info = new EIInfo();
            string pono = "";
            string heat_no = "";
            string cjrq = "19000101";
            string cjrq2 = "99001231";
            string mat_no = "";
            string mat_status = "";
            if (this.efCheckBox1.Checked)
            {
                cjrq = this.lt_date.Value.ToString("yyyyMMdd");
                cjrq2 = this.lt_date2.Value.ToString("yyyyMMdd");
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
            in_info.SetColName(7, "in_flag");
            in_info.SetColVal(1, 7, "0");
            in_info.SetColName(8, "factory_flag");
            in_info.SetColVal(1, 8, "D");
            in_info.SetColName(9, "keyvalue_2");
            in_info.SetColVal(1, 9, "3");
            // Clears subtotal rows left by a previous Sum before the grid is refilled with new
            // data.
            this.efGrid1.Subtotal(AggregateEnum.Clear);
            EIInfo out_info = EITuxedo.CallService("mmsm51_xm_inq", in_info);
            // The grid is filled from the result before the flag is checked, so it is overwritten
            // even when the service reports an error.
            out_info.GetBlockVal(this.efGrid1);
            if (out_info.sys_info.flag == -1)
            {
                MessageBox.Show(out_info.sys_info.msg, "提示");
            }
            else
            {
                // Column hiding, totals and data maps are applied only when at least one row came
                // back. clear_lt still runs on any result that is not an error.
                if (out_info.blk_info[0].Row >= 1)
                {
                    this.efGrid1.Cols["check_option"].Visible = false;
                    this.efGrid1.Cols["rec_creator"].Visible = false;
                    this.efGrid1.Cols["rec_create_time"].Visible = false;
                    this.efGrid1.Cols["rec_revisor"].Visible = false;
                    this.efGrid1.Cols["rec_revise_time"].Visible = false;
                    this.efGrid1.Cols["archive_flag"].Visible = false;
                    this.efGrid1.Cols["mat_track_no"].Visible = false;
                    // Adds totals for the listed quantity and weight columns.
                    this.efGrid1.Sum("qty", "mat_theory_wt", "mat_act_wt", "sum_qty", "sum_wt", "enable_plan_num", "enable_plan_wt");
                    this.efGrid1.Cols["keyvalue_2"].DataMap = mmSource.MM55();
                    this.efGrid1.Cols["heat_confm_flag"].DataMap = mmSource.heat_confm_flag();
                    this.efGrid1.Cols["wt_mode"].DataMap = mmSource.wt_mode();
                    this.efGrid1.Cols["mat_status"].DataMap = mmSource.mat_status();
                    this.efGrid1.Cols["cross_shp_code"].DataMap = mmSource.cross_shp_code();
                    this.efGrid1.Cols["surface_decide_code"].DataMap = mmSource.surface_decide_code();
                    this.efGrid1.Cols["pch_judge_code"].DataMap = mmSource.pch_judge_code();
                    this.efGrid1.Cols["complex_decide_code"].DataMap = mmSource.complex_decide_code();
                    this.efGrid1.Cols["hold_flag"].DataMap = mmSource.hold_flag();
                    // The old and current complex decision columns share one code map, as mat_from
                    // and mat_dest share ym03.
                    this.efGrid1.Cols["old_complex_decide_code"].DataMap = mmSource.complex_decide_code();
                    this.efGrid1.Cols["product_flag"].DataMap = mmSource.product_flag();
                    this.efGrid1.Cols["mat_from"].DataMap = mmSource.ym03();
                    this.efGrid1.Cols["mat_dest"].DataMap = mmSource.ym03();
                    this.efGrid1.AutoSizeCols();
                    mmSource.SetColEdit_first(this.efGrid1);
                }
                this.clear_lt();
            }
        }

        /// <summary>
        /// Reads only row 1 of the "mmsm51_inq6" result for the given material number. Here in_flag
        /// is a single space rather than "0". The theoretical weight column feeds the
        /// material-weight field. When no row comes back, the fields keep the previous material's
        /// values, because nothing clears them.
        /// </summary>
        private void query_mmsm51_1(string mat_no)
        {
            EIInfo in_info = new EIInfo();
            in_info.SetColName(1, "mat_no");
            in_info.SetColVal(1, 1, mat_no);
            in_info.SetColName(2, "in_flag");
            in_info.SetColVal(1, 2, " ");
            in_info.SetColName(3, "factory_flag");
            in_info.SetColVal(1, 3, "D");
            EIInfo out_info = EITuxedo.CallService("mmsm51_inq6", in_info);
            if (out_info.sys_info.flag == -1)
            {
                // The error message is shown only when the flag is exactly -1. Other negative
                // flags are treated as success and fall through to the row-count check.
                MessageBox.Show(out_info.sys_info.msg, "提示");
            }
            else if (out_info.blk_info[0].Row >= 1)
            {
                this.lt_mat_no.EFEnterText = out_info.GetColVal(1, "mat_no").ToString().Trim();
                this.lt_pono.EFEnterText = out_info.GetColVal(1, "pono").ToString().Trim();
                this.lt_heat_no.EFEnterText = out_info.GetColVal(1, "heat_no").ToString().Trim();
                this.lt_qty.EFEnterText = out_info.GetColVal(1, "qty").ToString().Trim();
                this.lt_mat_wt.EFEnterText = out_info.GetColVal(1, "mat_theory_wt").ToString().Trim();
                this.lt_mat_len.EFEnterText = out_info.GetColVal(1, "mat_len").ToString().Trim();
                this.lt_stock_no.EFEnterText = out_info.GetColVal(1, "stock_no").ToString().Trim();
                this.lt_stock_room_no.EFEnterText = out_info.GetColVal(1, "stock_room_no").ToString().Trim();
            }
        }
    }
}
