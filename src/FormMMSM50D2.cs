/*
 * Lists materials from a backend service and records sawing results for one chosen row. F2 runs
 * query_mmsm51, which filters by PONO, heat number, material number, status and an optional date
 * range, fills efGrid1 and resets the result fields to zero. Clicking a grid row makes it the only
 * row with check_option set and loads its details into the read-only fields through
 * query_mmsm51_1. F3 requires exactly one checked row, validates the entered counts, weights and
 * lengths, and sends the grid plus a block of entered values to "mmsm51_juqie", then queries
 * again. The two combo boxes get their values only from code-list pop-ups.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using EF;
using EI;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
namespace MM
{
	public class FormMMSM50D2 : EFForm
	{
		private EF.EFGroupBox efGroupBox1;
        private EF.EFLabelText lt_pono_q;
		private EF.EFLabelText lt_heat_no_q;
		public string pono_public="";
		public int sm_backlog_seq_public=0;
        private EF.EFCheckBox efCheckBox1;
        private EF.EFLabelText efLabelText3;
        private EF.EFDateTimePicker lt_date2;
        private EF.EFDateTimePicker lt_date;
        private EF.EFLabelText efLabelText2;
        private EF.EFComboBox cbo_mat_status;
        private EF.EFLabelText lt_mat_no_q;
        private EF.EFGroupBox efGroupBox2;
        private EF.EFLabelText lt_surface_decide_remark;
        private EF.EFLabelText lt1;
        private EF.EFComboBox cbo_surface_decide_code;
        private EF.EFLabelText lt_pono;
        private EF.EFLabelText lt_scrap_num;
        private EF.EFLabelText lt_good_tube_num;
        private EF.EFLabelText lt_abn_num;
        private EF.EFLabelText lt_qty;
        private EF.EFLabelText lt_stock_room_no;
        private EF.EFLabelText lt_heat_no;
        private EF.EFLabelText lt_stock_no;
        private EF.EFLabelText lt_mat_no;
        private EF.EFDateTimePicker lt_end_time_real;
        private EF.EFLabelText efLabelText15;
        private EF.EFDateTimePicker lt_start_time_real;
        private EF.EFLabelText efLabelText35;
        private EF.EFLabelText lt_good_len;
        private EF.EFLabelText lt_abn_len;
        private EF.EFLabelText lt_mat_len;
        private EF.EFLabelText lt_scrap_wt;
        private EF.EFLabelText lt_good_wt;
        private EF.EFLabelText lt_abn_wt;
        private EF.EFLabelText lt_mat_wt;
        private EF.EFLabelText lt_remark;
        private EF.EFGrid efGrid1;
        private EF.EFLabel efLabel2;
        private EF.EFLabel efLabel1;
        private EF.EFLabel efLabel3;
        private EF.EFLabel efLabel5;
        private EF.EFLabel efLabel4;
        /// <summary>
        /// Holds the components created with this container; Dispose releases it when the form is
        /// disposed.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The designer builds and wires all controls here; defaults such as the date range are set
        /// later in the Load handler.
        /// </summary>
        public FormMMSM50D2()
		{
            InitializeComponent();
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Besides positions, it sets the input limits for the query fields (PONO
        /// 7, heat number 11, material number 10 characters, upper-cased), loads the grid's column
        /// layout from the "efGrid1.ColumnInfo" resource, and attaches the Load, F2, F3, grid
        /// click, checkbox and combo handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMMSM50D2));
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
            this.efLabel5 = new EF.EFLabel();
            this.efLabel4 = new EF.EFLabel();
            this.efLabel3 = new EF.EFLabel();
            this.efLabel2 = new EF.EFLabel();
            this.efLabel1 = new EF.EFLabel();
            this.lt_remark = new EF.EFLabelText();
            this.lt_good_len = new EF.EFLabelText();
            this.lt_abn_len = new EF.EFLabelText();
            this.lt_mat_len = new EF.EFLabelText();
            this.lt_scrap_wt = new EF.EFLabelText();
            this.lt_good_wt = new EF.EFLabelText();
            this.lt_abn_wt = new EF.EFLabelText();
            this.lt_mat_wt = new EF.EFLabelText();
            this.lt_end_time_real = new EF.EFDateTimePicker();
            this.efLabelText15 = new EF.EFLabelText();
            this.lt_start_time_real = new EF.EFDateTimePicker();
            this.efLabelText35 = new EF.EFLabelText();
            this.lt_scrap_num = new EF.EFLabelText();
            this.lt_good_tube_num = new EF.EFLabelText();
            this.lt_abn_num = new EF.EFLabelText();
            this.lt_qty = new EF.EFLabelText();
            this.lt_stock_room_no = new EF.EFLabelText();
            this.lt_heat_no = new EF.EFLabelText();
            this.lt_stock_no = new EF.EFLabelText();
            this.lt_mat_no = new EF.EFLabelText();
            this.lt_pono = new EF.EFLabelText();
            this.cbo_surface_decide_code = new EF.EFComboBox(this.components);
            this.lt_surface_decide_remark = new EF.EFLabelText();
            this.lt1 = new EF.EFLabelText();
            this.efGrid1 = new EF.EFGrid(this.components);
            this.efGroupBox1.SuspendLayout();
            this.efGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.efGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // efGroupBox1
            // 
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
            this.efGroupBox1.Location = new System.Drawing.Point(12, 43);
            this.efGroupBox1.Name = "efGroupBox1";
            this.efGroupBox1.Padding = new System.Windows.Forms.Padding(2, 22, 2, 2);
            this.efGroupBox1.Size = new System.Drawing.Size(982, 77);
            this.efGroupBox1.TabIndex = 3;
            this.efGroupBox1.TabStop = false;
            this.efGroupBox1.Text = "查询条件：";
            // 
            // efLabelText2
            // 
            this.efLabelText2.BackColor = System.Drawing.Color.Transparent;
            this.efLabelText2.EFArrange = EF.ArrangeMode.ALL;
            this.efLabelText2.EFCname = "材料状态：";
            this.efLabelText2.EFEname = null;
            this.efLabelText2.EFEnterText = "";
            this.efLabelText2.EFLeaveExpression = ".*";
            this.efLabelText2.EFLen = 32767;
            this.efLabelText2.EFType = EF.ValueType.C;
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
            this.lt_mat_no_q.BackColor = System.Drawing.Color.Transparent;
            this.lt_mat_no_q.EFArrange = EF.ArrangeMode.ALL;
            this.lt_mat_no_q.EFCname = "材料号：";
            this.lt_mat_no_q.EFEname = null;
            this.lt_mat_no_q.EFEnterText = "";
            this.lt_mat_no_q.EFLeaveExpression = ".*";
            this.lt_mat_no_q.EFLen = 10;
            this.lt_mat_no_q.EFType = EF.ValueType.C;
            this.lt_mat_no_q.EFUpperCase = true;
            this.lt_mat_no_q.Location = new System.Drawing.Point(23, 47);
            this.lt_mat_no_q.Name = "lt_mat_no_q";
            this.lt_mat_no_q.Size = new System.Drawing.Size(176, 21);
            this.lt_mat_no_q.TabIndex = 9;
            // 
            // efCheckBox1
            // 
            this.efCheckBox1.AutoSize = true;
            this.efCheckBox1.BackColor = System.Drawing.Color.Transparent;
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
            this.efLabelText3.BackColor = System.Drawing.Color.Transparent;
            this.efLabelText3.EFArrange = EF.ArrangeMode.ALL;
            this.efLabelText3.EFCname = "--";
            this.efLabelText3.EFEname = null;
            this.efLabelText3.EFEnterText = "";
            this.efLabelText3.EFLeaveExpression = ".*";
            this.efLabelText3.EFLen = 32767;
            this.efLabelText3.EFType = EF.ValueType.C;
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
            this.lt_heat_no_q.BackColor = System.Drawing.Color.Transparent;
            this.lt_heat_no_q.EFArrange = EF.ArrangeMode.ALL;
            this.lt_heat_no_q.EFCname = "炉号：";
            this.lt_heat_no_q.EFEname = null;
            this.lt_heat_no_q.EFEnterText = "";
            this.lt_heat_no_q.EFLeaveExpression = ".*";
            this.lt_heat_no_q.EFLen = 11;
            this.lt_heat_no_q.EFType = EF.ValueType.C;
            this.lt_heat_no_q.EFUpperCase = true;
            this.lt_heat_no_q.Location = new System.Drawing.Point(244, 20);
            this.lt_heat_no_q.Name = "lt_heat_no_q";
            this.lt_heat_no_q.Size = new System.Drawing.Size(152, 21);
            this.lt_heat_no_q.TabIndex = 1;
            // 
            // lt_pono_q
            // 
            this.lt_pono_q.BackColor = System.Drawing.Color.Transparent;
            this.lt_pono_q.EFArrange = EF.ArrangeMode.ALL;
            this.lt_pono_q.EFCname = "PONO号：";
            this.lt_pono_q.EFEname = null;
            this.lt_pono_q.EFEnterText = "";
            this.lt_pono_q.EFLeaveExpression = ".*";
            this.lt_pono_q.EFLen = 7;
            this.lt_pono_q.EFType = EF.ValueType.C;
            this.lt_pono_q.EFUpperCase = true;
            this.lt_pono_q.Location = new System.Drawing.Point(23, 20);
            this.lt_pono_q.Name = "lt_pono_q";
            this.lt_pono_q.Size = new System.Drawing.Size(176, 21);
            this.lt_pono_q.TabIndex = 0;
            // 
            // efGroupBox2
            // 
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
            this.efGroupBox2.Location = new System.Drawing.Point(12, 426);
            this.efGroupBox2.Name = "efGroupBox2";
            this.efGroupBox2.Padding = new System.Windows.Forms.Padding(2, 22, 2, 2);
            this.efGroupBox2.Size = new System.Drawing.Size(982, 207);
            this.efGroupBox2.TabIndex = 5;
            this.efGroupBox2.TabStop = false;
            this.efGroupBox2.Text = " 锯切实绩信息输入区域:";
            // 
            // efLabel5
            // 
            this.efLabel5.AutoSize = true;
            this.efLabel5.BackColor = System.Drawing.Color.Transparent;
            this.efLabel5.ForeColor = System.Drawing.Color.Red;
            this.efLabel5.Location = new System.Drawing.Point(948, 53);
            this.efLabel5.Name = "efLabel5";
            this.efLabel5.Size = new System.Drawing.Size(17, 12);
            this.efLabel5.TabIndex = 55;
            this.efLabel5.Text = "MM";
            // 
            // efLabel4
            // 
            this.efLabel4.AutoSize = true;
            this.efLabel4.BackColor = System.Drawing.Color.Transparent;
            this.efLabel4.ForeColor = System.Drawing.Color.Red;
            this.efLabel4.Location = new System.Drawing.Point(948, 26);
            this.efLabel4.Name = "efLabel4";
            this.efLabel4.Size = new System.Drawing.Size(17, 12);
            this.efLabel4.TabIndex = 54;
            this.efLabel4.Text = "MM";
            // 
            // efLabel3
            // 
            this.efLabel3.AutoSize = true;
            this.efLabel3.BackColor = System.Drawing.Color.Transparent;
            this.efLabel3.ForeColor = System.Drawing.Color.Red;
            this.efLabel3.Location = new System.Drawing.Point(767, 53);
            this.efLabel3.Name = "efLabel3";
            this.efLabel3.Size = new System.Drawing.Size(17, 12);
            this.efLabel3.TabIndex = 53;
            this.efLabel3.Text = "吨";
            // 
            // efLabel2
            // 
            this.efLabel2.AutoSize = true;
            this.efLabel2.BackColor = System.Drawing.Color.Transparent;
            this.efLabel2.ForeColor = System.Drawing.Color.Red;
            this.efLabel2.Location = new System.Drawing.Point(767, 25);
            this.efLabel2.Name = "efLabel2";
            this.efLabel2.Size = new System.Drawing.Size(17, 12);
            this.efLabel2.TabIndex = 52;
            this.efLabel2.Text = "吨";
            this.efLabel2.Click += new System.EventHandler(this.efLabel2_Click);
            // 
            // efLabel1
            // 
            this.efLabel1.AutoSize = true;
            this.efLabel1.BackColor = System.Drawing.Color.Transparent;
            this.efLabel1.ForeColor = System.Drawing.Color.Red;
            this.efLabel1.Location = new System.Drawing.Point(767, 106);
            this.efLabel1.Name = "efLabel1";
            this.efLabel1.Size = new System.Drawing.Size(17, 12);
            this.efLabel1.TabIndex = 51;
            this.efLabel1.Text = "吨";
            // 
            // lt_remark
            // 
            this.lt_remark.BackColor = System.Drawing.Color.Transparent;
            this.lt_remark.EFArrange = EF.ArrangeMode.ALL;
            this.lt_remark.EFCname = "备注:";
            this.lt_remark.EFEname = null;
            this.lt_remark.EFEnterText = "";
            this.lt_remark.EFLeaveExpression = ".*";
            this.lt_remark.EFLen = 50;
            this.lt_remark.EFType = EF.ValueType.C;
            this.lt_remark.EFUpperCase = false;
            this.lt_remark.Location = new System.Drawing.Point(9, 127);
            this.lt_remark.Name = "lt_remark";
            this.lt_remark.Size = new System.Drawing.Size(581, 21);
            this.lt_remark.TabIndex = 50;
            // 
            // lt_good_len
            // 
            this.lt_good_len.BackColor = System.Drawing.Color.Transparent;
            this.lt_good_len.EFArrange = EF.ArrangeMode.ALL;
            this.lt_good_len.EFCname = "合格长度：";
            this.lt_good_len.EFEname = null;
            this.lt_good_len.EFEnterText = "";
            this.lt_good_len.EFLeaveExpression = ".*";
            this.lt_good_len.EFLen = 32767;
            this.lt_good_len.EFType = EF.ValueType.F2;
            this.lt_good_len.EFUpperCase = false;
            this.lt_good_len.Location = new System.Drawing.Point(821, 46);
            this.lt_good_len.Name = "lt_good_len";
            this.lt_good_len.Size = new System.Drawing.Size(126, 21);
            this.lt_good_len.TabIndex = 49;
            // 
            // lt_abn_len
            // 
            this.lt_abn_len.BackColor = System.Drawing.Color.Transparent;
            this.lt_abn_len.EFArrange = EF.ArrangeMode.ALL;
            this.lt_abn_len.EFCname = "不合格长度：";
            this.lt_abn_len.EFEname = null;
            this.lt_abn_len.EFEnterText = "";
            this.lt_abn_len.EFLeaveExpression = ".*";
            this.lt_abn_len.EFLen = 32767;
            this.lt_abn_len.EFType = EF.ValueType.F2;
            this.lt_abn_len.EFUpperCase = false;
            this.lt_abn_len.Location = new System.Drawing.Point(806, 73);
            this.lt_abn_len.Name = "lt_abn_len";
            this.lt_abn_len.Size = new System.Drawing.Size(141, 21);
            this.lt_abn_len.TabIndex = 48;
            this.lt_abn_len.Visible = false;
            // 
            // lt_mat_len
            // 
            this.lt_mat_len.BackColor = System.Drawing.Color.Transparent;
            this.lt_mat_len.EFArrange = EF.ArrangeMode.ALL;
            this.lt_mat_len.EFCname = "原材料长度：";
            this.lt_mat_len.EFEname = null;
            this.lt_mat_len.EFEnterText = "";
            this.lt_mat_len.EFLeaveExpression = ".*";
            this.lt_mat_len.EFLen = 32767;
            this.lt_mat_len.EFType = EF.ValueType.F2;
            this.lt_mat_len.EFUpperCase = false;
            this.lt_mat_len.Location = new System.Drawing.Point(806, 19);
            this.lt_mat_len.Name = "lt_mat_len";
            this.lt_mat_len.Size = new System.Drawing.Size(141, 21);
            this.lt_mat_len.TabIndex = 47;
            // 
            // lt_scrap_wt
            // 
            this.lt_scrap_wt.BackColor = System.Drawing.Color.Transparent;
            this.lt_scrap_wt.EFArrange = EF.ArrangeMode.ALL;
            this.lt_scrap_wt.EFCname = "报废重量：";
            this.lt_scrap_wt.EFEname = null;
            this.lt_scrap_wt.EFEnterText = "";
            this.lt_scrap_wt.EFLeaveExpression = ".*";
            this.lt_scrap_wt.EFLen = 32767;
            this.lt_scrap_wt.EFType = EF.ValueType.F2;
            this.lt_scrap_wt.EFUpperCase = false;
            this.lt_scrap_wt.Location = new System.Drawing.Point(635, 100);
            this.lt_scrap_wt.Name = "lt_scrap_wt";
            this.lt_scrap_wt.Size = new System.Drawing.Size(126, 21);
            this.lt_scrap_wt.TabIndex = 46;
            // 
            // lt_good_wt
            // 
            this.lt_good_wt.BackColor = System.Drawing.Color.Transparent;
            this.lt_good_wt.EFArrange = EF.ArrangeMode.ALL;
            this.lt_good_wt.EFCname = "合格重量：";
            this.lt_good_wt.EFEname = null;
            this.lt_good_wt.EFEnterText = "";
            this.lt_good_wt.EFLeaveExpression = ".*";
            this.lt_good_wt.EFLen = 32767;
            this.lt_good_wt.EFType = EF.ValueType.F2;
            this.lt_good_wt.EFUpperCase = false;
            this.lt_good_wt.Location = new System.Drawing.Point(635, 46);
            this.lt_good_wt.Name = "lt_good_wt";
            this.lt_good_wt.Size = new System.Drawing.Size(126, 21);
            this.lt_good_wt.TabIndex = 45;
            // 
            // lt_abn_wt
            // 
            this.lt_abn_wt.BackColor = System.Drawing.Color.Transparent;
            this.lt_abn_wt.EFArrange = EF.ArrangeMode.ALL;
            this.lt_abn_wt.EFCname = "不合格重量：";
            this.lt_abn_wt.EFEname = null;
            this.lt_abn_wt.EFEnterText = "";
            this.lt_abn_wt.EFLeaveExpression = ".*";
            this.lt_abn_wt.EFLen = 32767;
            this.lt_abn_wt.EFType = EF.ValueType.F2;
            this.lt_abn_wt.EFUpperCase = false;
            this.lt_abn_wt.Location = new System.Drawing.Point(620, 73);
            this.lt_abn_wt.Name = "lt_abn_wt";
            this.lt_abn_wt.Size = new System.Drawing.Size(141, 21);
            this.lt_abn_wt.TabIndex = 44;
            this.lt_abn_wt.Visible = false;
            // 
            // lt_mat_wt
            // 
            this.lt_mat_wt.BackColor = System.Drawing.Color.Transparent;
            this.lt_mat_wt.EFArrange = EF.ArrangeMode.ALL;
            this.lt_mat_wt.EFCname = "原材料重量：";
            this.lt_mat_wt.EFEname = null;
            this.lt_mat_wt.EFEnterText = "";
            this.lt_mat_wt.EFLeaveExpression = ".*";
            this.lt_mat_wt.EFLen = 32767;
            this.lt_mat_wt.EFType = EF.ValueType.F2;
            this.lt_mat_wt.EFUpperCase = false;
            this.lt_mat_wt.Location = new System.Drawing.Point(620, 19);
            this.lt_mat_wt.Name = "lt_mat_wt";
            this.lt_mat_wt.Size = new System.Drawing.Size(141, 21);
            this.lt_mat_wt.TabIndex = 43;
            // 
            // lt_end_time_real
            // 
            this.lt_end_time_real.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.lt_end_time_real.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.lt_end_time_real.Location = new System.Drawing.Point(101, 100);
            this.lt_end_time_real.Name = "lt_end_time_real";
            this.lt_end_time_real.Size = new System.Drawing.Size(147, 21);
            this.lt_end_time_real.TabIndex = 42;
            // 
            // efLabelText15
            // 
            this.efLabelText15.BackColor = System.Drawing.Color.Transparent;
            this.efLabelText15.EFArrange = EF.ArrangeMode.ALL;
            this.efLabelText15.EFCname = "锯切结束时刻：";
            this.efLabelText15.EFEname = null;
            this.efLabelText15.EFEnterText = "";
            this.efLabelText15.EFLeaveExpression = ".*";
            this.efLabelText15.EFLen = 32767;
            this.efLabelText15.EFType = EF.ValueType.C;
            this.efLabelText15.EFUpperCase = false;
            this.efLabelText15.Location = new System.Drawing.Point(9, 100);
            this.efLabelText15.Name = "efLabelText15";
            this.efLabelText15.Size = new System.Drawing.Size(93, 21);
            this.efLabelText15.TabIndex = 41;
            // 
            // lt_start_time_real
            // 
            this.lt_start_time_real.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.lt_start_time_real.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.lt_start_time_real.Location = new System.Drawing.Point(101, 73);
            this.lt_start_time_real.Name = "lt_start_time_real";
            this.lt_start_time_real.Size = new System.Drawing.Size(147, 21);
            this.lt_start_time_real.TabIndex = 40;
            // 
            // efLabelText35
            // 
            this.efLabelText35.BackColor = System.Drawing.Color.Transparent;
            this.efLabelText35.EFArrange = EF.ArrangeMode.ALL;
            this.efLabelText35.EFCname = "锯切开始时刻：";
            this.efLabelText35.EFEname = null;
            this.efLabelText35.EFEnterText = "";
            this.efLabelText35.EFLeaveExpression = ".*";
            this.efLabelText35.EFLen = 32767;
            this.efLabelText35.EFType = EF.ValueType.C;
            this.efLabelText35.EFUpperCase = false;
            this.efLabelText35.Location = new System.Drawing.Point(9, 73);
            this.efLabelText35.Name = "efLabelText35";
            this.efLabelText35.Size = new System.Drawing.Size(93, 21);
            this.efLabelText35.TabIndex = 39;
            // 
            // lt_scrap_num
            // 
            this.lt_scrap_num.BackColor = System.Drawing.Color.Transparent;
            this.lt_scrap_num.EFArrange = EF.ArrangeMode.ALL;
            this.lt_scrap_num.EFCname = "报废支数：";
            this.lt_scrap_num.EFEname = null;
            this.lt_scrap_num.EFEnterText = "";
            this.lt_scrap_num.EFLeaveExpression = ".*";
            this.lt_scrap_num.EFLen = 32767;
            this.lt_scrap_num.EFType = EF.ValueType.F2;
            this.lt_scrap_num.EFUpperCase = false;
            this.lt_scrap_num.Location = new System.Drawing.Point(464, 100);
            this.lt_scrap_num.Name = "lt_scrap_num";
            this.lt_scrap_num.Size = new System.Drawing.Size(126, 21);
            this.lt_scrap_num.TabIndex = 12;
            // 
            // lt_good_tube_num
            // 
            this.lt_good_tube_num.BackColor = System.Drawing.Color.Transparent;
            this.lt_good_tube_num.EFArrange = EF.ArrangeMode.ALL;
            this.lt_good_tube_num.EFCname = "合格支数：";
            this.lt_good_tube_num.EFEname = null;
            this.lt_good_tube_num.EFEnterText = "";
            this.lt_good_tube_num.EFLeaveExpression = ".*";
            this.lt_good_tube_num.EFLen = 32767;
            this.lt_good_tube_num.EFType = EF.ValueType.F2;
            this.lt_good_tube_num.EFUpperCase = false;
            this.lt_good_tube_num.Location = new System.Drawing.Point(464, 46);
            this.lt_good_tube_num.Name = "lt_good_tube_num";
            this.lt_good_tube_num.Size = new System.Drawing.Size(126, 21);
            this.lt_good_tube_num.TabIndex = 11;
            // 
            // lt_abn_num
            // 
            this.lt_abn_num.BackColor = System.Drawing.Color.Transparent;
            this.lt_abn_num.EFArrange = EF.ArrangeMode.ALL;
            this.lt_abn_num.EFCname = "不合格支数：";
            this.lt_abn_num.EFEname = null;
            this.lt_abn_num.EFEnterText = "";
            this.lt_abn_num.EFLeaveExpression = ".*";
            this.lt_abn_num.EFLen = 32767;
            this.lt_abn_num.EFType = EF.ValueType.F2;
            this.lt_abn_num.EFUpperCase = false;
            this.lt_abn_num.Location = new System.Drawing.Point(449, 73);
            this.lt_abn_num.Name = "lt_abn_num";
            this.lt_abn_num.Size = new System.Drawing.Size(141, 21);
            this.lt_abn_num.TabIndex = 10;
            this.lt_abn_num.Visible = false;
            // 
            // lt_qty
            // 
            this.lt_qty.BackColor = System.Drawing.Color.Transparent;
            this.lt_qty.EFArrange = EF.ArrangeMode.ALL;
            this.lt_qty.EFCname = "原材料支数：";
            this.lt_qty.EFEname = null;
            this.lt_qty.EFEnterText = "";
            this.lt_qty.EFLeaveExpression = ".*";
            this.lt_qty.EFLen = 32767;
            this.lt_qty.EFType = EF.ValueType.F2;
            this.lt_qty.EFUpperCase = false;
            this.lt_qty.Location = new System.Drawing.Point(449, 19);
            this.lt_qty.Name = "lt_qty";
            this.lt_qty.Size = new System.Drawing.Size(141, 21);
            this.lt_qty.TabIndex = 8;
            // 
            // lt_stock_room_no
            // 
            this.lt_stock_room_no.BackColor = System.Drawing.Color.Transparent;
            this.lt_stock_room_no.EFArrange = EF.ArrangeMode.ALL;
            this.lt_stock_room_no.EFCname = "库位号：";
            this.lt_stock_room_no.EFEname = null;
            this.lt_stock_room_no.EFEnterText = "";
            this.lt_stock_room_no.EFLeaveExpression = ".*";
            this.lt_stock_room_no.EFLen = 32767;
            this.lt_stock_room_no.EFType = EF.ValueType.C;
            this.lt_stock_room_no.EFUpperCase = false;
            this.lt_stock_room_no.Location = new System.Drawing.Point(140, 46);
            this.lt_stock_room_no.Name = "lt_stock_room_no";
            this.lt_stock_room_no.Size = new System.Drawing.Size(126, 21);
            this.lt_stock_room_no.TabIndex = 7;
            // 
            // lt_heat_no
            // 
            this.lt_heat_no.BackColor = System.Drawing.Color.Transparent;
            this.lt_heat_no.EFArrange = EF.ArrangeMode.ALL;
            this.lt_heat_no.EFCname = "炉号：";
            this.lt_heat_no.EFEname = "";
            this.lt_heat_no.EFEnterText = "";
            this.lt_heat_no.EFLeaveExpression = ".*";
            this.lt_heat_no.EFLen = 32767;
            this.lt_heat_no.EFType = EF.ValueType.C;
            this.lt_heat_no.EFUpperCase = false;
            this.lt_heat_no.Location = new System.Drawing.Point(288, 19);
            this.lt_heat_no.Name = "lt_heat_no";
            this.lt_heat_no.Size = new System.Drawing.Size(126, 21);
            this.lt_heat_no.TabIndex = 6;
            // 
            // lt_stock_no
            // 
            this.lt_stock_no.BackColor = System.Drawing.Color.Transparent;
            this.lt_stock_no.EFArrange = EF.ArrangeMode.ALL;
            this.lt_stock_no.EFCname = "库区号：";
            this.lt_stock_no.EFEname = null;
            this.lt_stock_no.EFEnterText = "";
            this.lt_stock_no.EFLeaveExpression = ".*";
            this.lt_stock_no.EFLen = 32767;
            this.lt_stock_no.EFType = EF.ValueType.C;
            this.lt_stock_no.EFUpperCase = false;
            this.lt_stock_no.Location = new System.Drawing.Point(8, 46);
            this.lt_stock_no.Name = "lt_stock_no";
            this.lt_stock_no.Size = new System.Drawing.Size(126, 21);
            this.lt_stock_no.TabIndex = 5;
            // 
            // lt_mat_no
            // 
            this.lt_mat_no.BackColor = System.Drawing.Color.Transparent;
            this.lt_mat_no.EFArrange = EF.ArrangeMode.ALL;
            this.lt_mat_no.EFCname = "材料号：";
            this.lt_mat_no.EFEname = null;
            this.lt_mat_no.EFEnterText = "";
            this.lt_mat_no.EFLeaveExpression = ".*";
            this.lt_mat_no.EFLen = 32767;
            this.lt_mat_no.EFType = EF.ValueType.C;
            this.lt_mat_no.EFUpperCase = false;
            this.lt_mat_no.Location = new System.Drawing.Point(8, 19);
            this.lt_mat_no.Name = "lt_mat_no";
            this.lt_mat_no.Size = new System.Drawing.Size(126, 21);
            this.lt_mat_no.TabIndex = 4;
            // 
            // lt_pono
            // 
            this.lt_pono.BackColor = System.Drawing.Color.Transparent;
            this.lt_pono.EFArrange = EF.ArrangeMode.ALL;
            this.lt_pono.EFCname = "PONO号：";
            this.lt_pono.EFEname = null;
            this.lt_pono.EFEnterText = "";
            this.lt_pono.EFLeaveExpression = ".*";
            this.lt_pono.EFLen = 32767;
            this.lt_pono.EFType = EF.ValueType.C;
            this.lt_pono.EFUpperCase = false;
            this.lt_pono.Location = new System.Drawing.Point(140, 19);
            this.lt_pono.Name = "lt_pono";
            this.lt_pono.Size = new System.Drawing.Size(126, 21);
            this.lt_pono.TabIndex = 3;
            // 
            // cbo_surface_decide_code
            // 
            this.cbo_surface_decide_code.EFCname = "";
            this.cbo_surface_decide_code.EFDropDown = false;
            this.cbo_surface_decide_code.FormattingEnabled = true;
            this.cbo_surface_decide_code.Location = new System.Drawing.Point(136, 154);
            this.cbo_surface_decide_code.Name = "cbo_surface_decide_code";
            this.cbo_surface_decide_code.Size = new System.Drawing.Size(152, 20);
            this.cbo_surface_decide_code.TabIndex = 2;
            this.cbo_surface_decide_code.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cbo_surface_decide_code_KeyUp);
            this.cbo_surface_decide_code.Click += new System.EventHandler(this.cbo_surface_decide_code_Click);
            // 
            // lt_surface_decide_remark
            // 
            this.lt_surface_decide_remark.BackColor = System.Drawing.Color.Transparent;
            this.lt_surface_decide_remark.EFArrange = EF.ArrangeMode.ALL;
            this.lt_surface_decide_remark.EFCname = "表判备注:(50个字)";
            this.lt_surface_decide_remark.EFEname = null;
            this.lt_surface_decide_remark.EFEnterText = "";
            this.lt_surface_decide_remark.EFLeaveExpression = ".*";
            this.lt_surface_decide_remark.EFLen = 50;
            this.lt_surface_decide_remark.EFType = EF.ValueType.C;
            this.lt_surface_decide_remark.EFUpperCase = false;
            this.lt_surface_decide_remark.Location = new System.Drawing.Point(23, 180);
            this.lt_surface_decide_remark.Name = "lt_surface_decide_remark";
            this.lt_surface_decide_remark.Size = new System.Drawing.Size(885, 21);
            this.lt_surface_decide_remark.TabIndex = 1;
            // 
            // lt1
            // 
            this.lt1.BackColor = System.Drawing.Color.Transparent;
            this.lt1.EFArrange = EF.ArrangeMode.ALL;
            this.lt1.EFCname = "表判结果：";
            this.lt1.EFEname = null;
            this.lt1.EFEnterText = "";
            this.lt1.EFLeaveExpression = ".*";
            this.lt1.EFLen = 32767;
            this.lt1.EFType = EF.ValueType.C;
            this.lt1.EFUpperCase = false;
            this.lt1.Location = new System.Drawing.Point(23, 153);
            this.lt1.Name = "lt1";
            this.lt1.Size = new System.Drawing.Size(66, 21);
            this.lt1.TabIndex = 0;
            // 
            // efGrid1
            // 
            this.efGrid1.ColumnInfo = resources.GetString("efGrid1.ColumnInfo");
            this.efGrid1.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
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
            this.efGrid1.Location = new System.Drawing.Point(13, 136);
            this.efGrid1.Name = "efGrid1";
            this.efGrid1.Rows.Count = 2;
            this.efGrid1.Rows.DefaultSize = 18;
            this.efGrid1.ShowCursor = true;
            this.efGrid1.Size = new System.Drawing.Size(982, 278);
            this.efGrid1.TabIndex = 6;
            this.efGrid1.Click += new System.EventHandler(this.efGrid1_Click);
            // 
            // FormMMSM50D2
            // 
            this.ClientSize = new System.Drawing.Size(1016, 724);
            this.Controls.Add(this.efGrid1);
            this.Controls.Add(this.efGroupBox2);
            this.Controls.Add(this.efGroupBox1);
            this.EFCName = "电渣锯切实绩";
            this.Name = "FormMMSM50D2";
            this.Text = "电渣锯切实绩";
            this.EF_DO_F3 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM50D2_EF_DO_F3);
            this.Load += new System.EventHandler(this.FormMMSM50D2_Load);
            this.EF_DO_F2 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM50D2_EF_DO_F2);
            this.Controls.SetChildIndex(this.efGroupBox1, 0);
            this.Controls.SetChildIndex(this.efGroupBox2, 0);
            this.Controls.SetChildIndex(this.efGrid1, 0);
            this.efGroupBox1.ResumeLayout(false);
            this.efGroupBox1.PerformLayout();
            this.efGroupBox2.ResumeLayout(false);
            this.efGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.efGrid1)).EndInit();
            this.ResumeLayout(false);

        }



		#endregion

        /// <summary>
        /// 勾选生产日期时，日期输入可用
        /// </summary>
        private void efCheckBox1_CheckedChanged(object sender, System.EventArgs e)
        {
            // Only toggles the pickers. query_mmsm51 reads the checkbox itself, so an unchecked
            // box also removes the date filter.
            if(efCheckBox1.Checked)
            {
                lt_date.Enabled=true;
                lt_date2.Enabled=true;
            }else
            {
                lt_date.Enabled=false;
                lt_date2.Enabled=false;
            }
        }

                /// <summary>
                /// 每次打开画面，已经选中择的项全部清除为零
                /// </summary>
                private void clear_lt()
        {
            //清楚原有信息

          lt_good_tube_num.EFEnterText = "0";
          // Fields are set to "0" rather than left empty so that the double.Parse calls in the F3
          // handler have numeric text when the user leaves them alone. Times, remark and surface
          // fields are not reset here.
          lt_good_wt.EFEnterText = "0";
          lt_good_len.EFEnterText = "0";
          lt_abn_num.EFEnterText = "0";
          lt_abn_wt.EFEnterText = "0";
          lt_abn_len.EFEnterText = "0";
          lt_scrap_num.EFEnterText = "0";
          lt_scrap_wt.EFEnterText = "0";


        }

        /// <summary>
        /// 查询符合条件的材料信息
        /// </summary>
        private void query_mmsm51()
        {
            // Sends a single-row request with nine named columns to "mmsm51_xm_inq" and binds the
            // returned block to the grid.
            EIInfo inParam = new EIInfo();
            EIInfo outParam;

            string pono="", heat_no="";
            string cjrq="", cjrq2="";

            string mat_no="";//材料号
            string mat_status="";

            bool result=false;

            // Defaults that span every date, used when the production-date box is unchecked.
            cjrq="19000101";
            cjrq2="99001231";

            // result is true when unchecked, so the pickers are read only when the box is checked.
            // Only yyyyMMdd is sent, so any time part of the picker value is dropped.
            result=(efCheckBox1.Checked==false);
            if(result==false)
            {
                cjrq=lt_date.Value.ToString("yyyyMMdd");
                cjrq2=lt_date2.Value.ToString("yyyyMMdd");
            }
            
            pono=lt_pono_q.EFEnterText.Trim();
            heat_no=lt_heat_no_q.EFEnterText.Trim();
            mat_no=lt_mat_no_q.EFEnterText.Trim();
            
            // Holds a code placed by cbo_mat_status_Click, because any key press in the combo
            // clears it.
            mat_status=cbo_mat_status.Text.Trim();
            
            
            inParam.SetColName(1,"pono");
            inParam.SetColVal(1,1,pono);

            inParam.SetColName(2,"heat_no");
            inParam.SetColVal(1,2,heat_no);

            inParam.SetColName(3,"cjrq");
            inParam.SetColVal(1,3,cjrq);

            inParam.SetColName(4,"cjrq2");
            inParam.SetColVal(1,4,cjrq2);

            inParam.SetColName(5,"mat_no");
            inParam.SetColVal(1,5,mat_no);

            inParam.SetColName(6,"mat_status");
            inParam.SetColVal(1,6,mat_status);
            
            // Fixed filter values sent with every query, independent of the screen.
            inParam.SetColName(7,"in_flag");
            inParam.SetColVal(1,7,"0");

            inParam.SetColName(8,"factory_flag");
            inParam.SetColVal(1,8,"D");
            
            inParam.SetColName(9,"keyvalue_2");
            inParam.SetColVal(1,9,"4");
            
            // Removes subtotal rows left from the previous result before the grid is refilled.
            efGrid1.Subtotal(AggregateEnum.Clear);
            
            outParam=EITuxedo.CallService("mmsm51_xm_inq",inParam);
            // The grid is filled before the error flag is checked. On error the method returns
            // before clear_lt, so the result fields keep their values.
            outParam.GetBlockVal(efGrid1);
            
            result=outParam.sys_info.flag==-1;
            if(result==true)
            {
                MessageBox.Show(outParam.sys_info.msg,"提示");
                return;
            }
           
            // Column hiding, totals and code maps are applied only when at least one row came
            // back.
            result=outParam.blk_info[0].Row>=1;
            if(result==true)
            {
                // 让几个时间不显示
                efGrid1.Cols["check_option"].Visible=false;
                efGrid1.Cols["rec_creator"].Visible=false;
                efGrid1.Cols["rec_create_time"].Visible=false;
                efGrid1.Cols["rec_revisor"].Visible=false;
                efGrid1.Cols["rec_revise_time"].Visible=false;
                efGrid1.Cols["archive_flag"].Visible=false;
                efGrid1.Cols["mat_track_no"].Visible=false;

                // 主要数量合计
                efGrid1.Sum("qty", "mat_theory_wt", "mat_act_wt", "sum_qty",
                            "sum_wt", "enable_plan_num", "enable_plan_wt");
                                
                //转换码值
                efGrid1.Cols["keyvalue_2"].DataMap = mmSource.MM55();
                // A DataMap makes the column show descriptions for the stored codes. mat_from and
                // mat_dest use the same map, as do complex_decide_code and
                // old_complex_decide_code.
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

                efGrid1.AutoSizeCols();
                mmSource.SetColEdit_first(efGrid1);
            }
            
            // Runs after every query that returns without an error flag, including the re-query
            // after a successful F3 save, so the entry fields start from zero again.
            clear_lt();

        }


        /// <summary>
        /// 查询当前选择的材料号
        /// </summary>
        private void query_mmsm51_1(string mat_no)
        {
            
            // Looks up one material by number through "mmsm51_inq6" and copies row 1 of the reply
            // into the detail fields. If no row comes back, those fields are left as they were.
            EIInfo inParam = new EIInfo();
            EIInfo outParam;

            //材料号
            inParam.SetColName(1,"mat_no");
            inParam.SetColVal(1,1,mat_no);

            inParam.SetColName(2,"in_flag");
            inParam.SetColVal(1,2," ");

            inParam.SetColName(3,"factory_flag");
            inParam.SetColVal(1,3,"D");


            //获得数据
            outParam=EITuxedo.CallService("mmsm51_inq6",inParam);

            bool result=outParam.sys_info.flag==-1;
            if(result==true)
            {
                MessageBox.Show(outParam.sys_info.msg,"提示");
                return;
            }

            result=outParam.blk_info[0].Row>=1;
            if(result==true)
            {
                lt_mat_no.EFEnterText=outParam.GetColVal(1,"mat_no").ToString().Trim();
                lt_pono.EFEnterText=outParam.GetColVal(1,"pono").ToString().Trim();
                lt_heat_no.EFEnterText=outParam.GetColVal(1,"heat_no").ToString().Trim();
                lt_qty.EFEnterText=outParam.GetColVal(1,"qty").ToString().Trim();
                // The weight field is filled from mat_theory_wt, not from the actual-weight
                // column.
                lt_mat_wt.EFEnterText=outParam.GetColVal(1,"mat_theory_wt").ToString().Trim();
                lt_mat_len.EFEnterText=outParam.GetColVal(1,"mat_len").ToString().Trim();
                lt_stock_no.EFEnterText=outParam.GetColVal(1,"stock_no").ToString().Trim();
                lt_stock_room_no.EFEnterText=outParam.GetColVal(1,"stock_room_no").ToString().Trim();                              
            }          
        }

        private void FormMMSM50D2_EF_DO_F2(object sender, EF_Args e)
        {
            query_mmsm51();

            // 记录笔数显示在MessageLabel上
            int rec_num;
            // Two rows are subtracted from the grid's row count, and the result is clamped at
            // zero. For example, 7 grid rows are reported as 5 records.
            rec_num=Math.Max(0, efGrid1.Rows.Count-2);
            EFMsgInfo="查询获得["+rec_num.ToString()+"]条物料主档信息";
        }

        private void FormMMSM50D2_Load(object sender, System.EventArgs e)
        {
            // These fields are display-only and are filled by query_mmsm51_1. The surface-decision
            // controls are hidden, so F3 sends their current, normally empty, text.
            lt_mat_no.Enabled=false;
            lt_pono.Enabled=false;
            lt_heat_no.Enabled=false;
            lt_qty.Enabled=false;
            lt_mat_wt.Enabled=false;
            lt_mat_len.Enabled=false;
            lt_stock_no.Enabled=false;
            lt_stock_room_no.Enabled=false;
            lt1.Visible=false;
            lt_surface_decide_remark.Visible=false;
            cbo_surface_decide_code.Visible=false;
            //生产日期默认为前一天20时到当天20时
            efCheckBox1.Checked=true;
            lt_date.Enabled=true;
            lt_date2.Enabled=true;
            // The 20:00 time is written into the pickers, but query_mmsm51 formats only yyyyMMdd,
            // so only the two dates reach the service.
            lt_date.Text=DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd ")+"20:00:00";
            lt_date2.Text=DateTime.Today.ToString("yyyy-MM-dd ")+"20:00:00";
        }

        /// <summary>
        /// Fetches the MM08 code list through "mmep02_inq" and opens a choice pop-up at the combo's
        /// screen rectangle. The chosen row's "code" becomes the combo text.
        /// </summary>
        private void cbo_mat_status_Click(object sender, System.EventArgs e)
        {
            EIInfo inParam = new EIInfo();
            EIInfo outParam;

            int choice_num=0;


            inParam.SetColName(1,"code_class");
            inParam.SetColVal(1,"code_class","MM08");
            outParam=EITuxedo.CallService("mmep02_inq",inParam);			
            
            //返回终止号
            bool is_error=outParam.sys_info.flag>=0;
            // Here a non-negative flag means success; any negative flag shows the message and
            // stops.
            if(is_error==false)
            {
                MessageBox.Show(outParam.sys_info.msg.ToString(),"代码查询出错");
                return;
            }

            // 有返回值时
            choice_num=outParam.GetDropDownChoice(EFFunction.EFGetRectangle(cbo_mat_status),10,"code","code_desc_1_content");
            is_error=choice_num==-1;
            // A choice of -1 means nothing was picked, so the existing text is kept.
            if(is_error==false)cbo_mat_status.Text=outParam.GetColVal(choice_num,"code");
            
        }

        private void cbo_mat_status_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Any key clears the text, so a value can only come from the pop-up list.
            cbo_mat_status.Text="";
        }

		private void FormMMSM50D2_EF_DO_F3(object sender, EF_Args e)
		{
			EIInfo inParam = new EIInfo();
            EIInfo outParam;
            int i=0;
            
            int select_record_count=0;
            
            string surface_decide_code="";
            string surface_decide_remark="";
            double good_tube_num=0,good_wt=0,good_len=0,abn_num=0,abn_wt=0;
            double abn_len=0,scrap_num=0,scrap_wt=0;
            string start_time_real="";
            string end_time_real="";
            string remark="";
            
            
            // Start and end times are read with seconds, before any validation takes place.
            start_time_real=lt_start_time_real.Value.ToString("yyyyMMddHHmmss");
            end_time_real=lt_end_time_real.Value.ToString("yyyyMMddHHmmss");
            remark=lt_remark.EFEnterText.Trim();
            
            //此循环语句，找到GROD上被选择的行是那一行
			for(i=1;i<=efGrid1.EFUserRows;i++)
			{
				// A null cell is first set to false, because unboxing null with (bool) would
				// throw. Rows 1 to EFUserRows inclusive are scanned.
				if(efGrid1[i,"check_option"]==null)efGrid1[i,"check_option"]=false;
				if((bool)efGrid1[i,"check_option"]==true)
				{
					select_record_count++;
				}
			}
            // Both zero and several checked rows are rejected. efGrid1_Click leaves at most one
            // row checked.
            if(select_record_count!=1)
            {
                MessageBox.Show("请选择一条材料信息，进行［锯切实绩收集］的操作！","提示");
                return;
            }

            //对画面信息进行判断
            //首先判断合格信息和不合格信息支数和长度不能为0

            if(mmSource.chk_zero(lt_good_tube_num,"合格支数","0")==false)return;
            // First pass checks all eight entry fields with mode "0"; the passes below repeat
            // checks with mode "1" only for fields whose count is above zero.
            if(mmSource.chk_zero(lt_good_wt,"合格重量","0")==false)return;
            if(mmSource.chk_zero(lt_good_len,"合格长度","0")==false)return;
            if(mmSource.chk_zero(lt_abn_num,"不合格支数","0")==false)return;
            if(mmSource.chk_zero(lt_abn_wt,"不合格重量","0")==false)return;
            if(mmSource.chk_zero(lt_abn_len,"不合格长度","0")==false)return;
            if(mmSource.chk_zero(lt_scrap_num,"报废支数","0")==false)return;
            if(mmSource.chk_zero(lt_scrap_wt,"报废重量","0")==false)return;
            
            //如果合格支数不为0,那么合格重量和长度也不能为0
            if(double.Parse(lt_good_tube_num.EFEnterText.Trim())>0)
            {
                // Reached only when the good count parses above zero. double.Parse throws
                // FormatException on text that is not a number.
                if(mmSource.chk_zero(lt_good_wt,"合格重量","1")==false)return;
                if(mmSource.chk_zero(lt_good_len,"合格长度","1")==false)return;
            }          
            
            //如果不合格支数不为0,那么不合格重量和长度也不能为0
            if(double.Parse(lt_abn_num.EFEnterText.Trim())>0)
            {
                if(mmSource.chk_zero(lt_abn_wt,"不合格重量","1")==false)return;
                if(mmSource.chk_zero(lt_abn_len,"不合格长度","1")==false)return;
            }
            
            //如果报废支数不为0,那么报废重量不能为0
            if(double.Parse(lt_scrap_num.EFEnterText.Trim())>0)
            {
                if(mmSource.chk_zero(lt_scrap_wt,"报废重量","1")==false)return;
            }
            
            // A record needs a non-zero good or scrap count. For example, good 0, scrap 0 and
            // abnormal 3 is still rejected. In that case nothing is sent, and focus moves to the
            // good-count field.
            if(double.Parse(lt_scrap_num.EFEnterText.Trim())==0 && double.Parse(lt_good_tube_num.EFEnterText.Trim())==0)
            {
                MessageBox.Show("不允许【合格支数】,【报废支数】都为零的情况,请重新输入，当前操作失败！","提示");
                lt_good_tube_num.Focus();
            }else
            {

                surface_decide_code=cbo_surface_decide_code.Text.Trim();
                surface_decide_remark=lt_surface_decide_remark.EFEnterText.Trim();
                // No Trim is needed here, because double.Parse accepts leading and trailing white
                // space by default.
                good_tube_num=double.Parse(lt_good_tube_num.EFEnterText);
                good_wt=double.Parse(lt_good_wt.EFEnterText);
                good_len=double.Parse(lt_good_len.EFEnterText);
                abn_num=double.Parse(lt_abn_num.EFEnterText);
                abn_wt=double.Parse(lt_abn_wt.EFEnterText);
                abn_len=double.Parse(lt_abn_len.EFEnterText);
                scrap_num=double.Parse(lt_scrap_num.EFEnterText);
                scrap_wt=double.Parse(lt_scrap_wt.EFEnterText);

                // Block 1 is the whole grid, including check_option, the only marker of which row
                // the user chose.
                inParam.SetBlockVal(efGrid1);
                //给手动输入域赋值                
                inParam.AddNewBlock();
                // Makes the new block current, so the thirteen named columns that follow form
                // block 2, holding the entered values as one row.
                inParam.BlockNow=2;
                inParam.SetColName(1,"surface_decide_code");
                inParam.SetColVal(1,1,surface_decide_code);

                inParam.SetColName(2,"surface_decide_remark");
                inParam.SetColVal(1,2,surface_decide_remark);

                inParam.SetColName(3,"good_tube_num");
                inParam.SetColVal(1,3,good_tube_num);

                inParam.SetColName(4,"good_wt");
                inParam.SetColVal(1,4,good_wt);

                inParam.SetColName(5,"good_len");
                inParam.SetColVal(1,5,good_len);

                inParam.SetColName(6,"abn_num");
                inParam.SetColVal(1,6,abn_num);

                inParam.SetColName(7,"abn_wt");
                inParam.SetColVal(1,7,abn_wt);

                inParam.SetColName(8,"abn_len");
                inParam.SetColVal(1,8,abn_len);

                inParam.SetColName(9,"scrap_num");
                inParam.SetColVal(1,9,scrap_num);

                inParam.SetColName(10,"scrap_wt");
                inParam.SetColVal(1,10,scrap_wt);

                inParam.SetColName(11,"start_time_real");
                inParam.SetColVal(1,11,start_time_real);

                inParam.SetColName(12,"end_time_real");
                inParam.SetColVal(1,12,end_time_real);

                inParam.SetColName(13,"remark");
                inParam.SetColVal(1,13,remark);

                //提交后台
                outParam =EITuxedo.CallService("mmsm51_juqie",inParam);
                // The service message goes to the status line even on success. On failure a dialog
                // is also shown, and the grid is not re-queried.
                EFMsgInfo=outParam.sys_info.msg;

                if(outParam.sys_info.flag==-1)
                {
                    MessageBox.Show(outParam.sys_info.msg,"提示");
                    return;
                }
                
                // Reloads the grid and, through clear_lt, resets the entered result fields to
                // zero.
                query_mmsm51();
            }
		}

        private void cbo_surface_decide_code_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Any key clears the text, so the surface code can only be set from the pop-up list.
            cbo_surface_decide_code.Text="";
        }

        /// <summary>
        /// Same flow as cbo_mat_status_Click, but it reads code class MM09 into the surface
        /// decision combo.
        /// </summary>
        private void cbo_surface_decide_code_Click(object sender, System.EventArgs e)
        {
            EIInfo inParam = new EIInfo();
            EIInfo outParam;

            int choice_num=0;


            inParam.SetColName(1,"code_class");
            inParam.SetColVal(1,"code_class","MM09");
			outParam=EITuxedo.CallService("mmep02_inq",inParam);			
            
            //返回终止号
            bool is_error=outParam.sys_info.flag>=0;
            if(is_error==false)
            {
                MessageBox.Show(outParam.sys_info.msg.ToString(),"代码查询出错");
                return;
            }

            // 有返回值时
            choice_num=outParam.GetDropDownChoice(EFFunction.EFGetRectangle(cbo_surface_decide_code),10,"code","code_desc_1_content");
            is_error=choice_num==-1;
            if(is_error==false)cbo_surface_decide_code.Text=outParam.GetColVal(choice_num,"code");
            
        }

        /// <summary>
        /// 取当前行的材料号，查询材料的信息
        /// </summary>
        private void efGrid1_Click(object sender, System.EventArgs e)
        {
            int i;
            int Row, Col, rowNow;
            string mat_no="";
            int num_n=0;

            //设置为空，然后设置被选择的行
            Row=efGrid1.RowSel;
            Col=efGrid1.ColSel;

            // Every row is unchecked first, so after a click at most one row carries check_option.
            for(i=1;i<=efGrid1.EFUserRows;i++)efGrid1[i,"check_option"]=false;
            // A row is selected only if it has a material number and is not the last user row. For
            // example, with EFUserRows 5, only rows 1 to 4 can be selected.
            if(efGrid1.EFUserRows>=1 && efGrid1[Row,"mat_no"]!=null && Row!=efGrid1.EFUserRows)
            {
                efGrid1[Row,"check_option"]=true;
                //选中行的材料号
                mat_no=efGrid1[Row,"mat_no"].ToString();

                //材料号显示到画面上
                efGroupBox2.Text="材料号["+mat_no+"]的锯切实绩信息输入区域：";

                //输入
                query_mmsm51_1(mat_no);

            }
         
           
        }

        private void efLabel2_Click(object sender, System.EventArgs e)
        {
        }

        }
}
