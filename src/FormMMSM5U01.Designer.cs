using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using EF;
using C1.Win.C1FlexGrid;

namespace MM
{
    partial class FormMMSM5U01
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMMSM5U01));
            this.lt_pono_query = new EF.EFLabelText();
            this.lt_heat_no_query = new EF.EFLabelText();
            this.efGrid1 = new EF.EFGrid(this.components);
            this.efGroupBox2 = new EF.EFGroupBox(this.components);
            this.e_time = new EF.EFTabControl(this.components);
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.lt_use_wt = new EF.EFLabelText();
            this.l_time = new EF.EFButton();
            this.efLabel1 = new EF.EFLabel();
            this.lt_remark = new EF.EFLabelText();
            this.b_del_1 = new EF.EFButton();
            this.lt_load_seq_no = new EF.EFLabelText();
            this.b_add_1 = new EF.EFButton();
            this.lt_load_time = new EF.EFDateTimePicker();
            this.efLabelText25 = new EF.EFLabelText();
            this.efLabelText23 = new EF.EFLabelText();
            this.lt_mat_name = new EF.EFComboBox(this.components);
            this.efGrid2 = new EF.EFGrid(this.components);
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.efGrid3 = new EF.EFGrid(this.components);
            this.efLabel2 = new EF.EFLabel();
            this.b_del_2 = new EF.EFButton();
            this.lt_remark2 = new EF.EFLabelText();
            this.lt_load_time2 = new EF.EFDateTimePicker();
            this.efLabelText29 = new EF.EFLabelText();
            this.lt_use_wt2 = new EF.EFLabelText();
            this.lt_mat_name9 = new EF.EFLabelText();
            this.lt_mat_name2 = new EF.EFComboBox(this.components);
            this.b_add_2 = new EF.EFButton();
            this.r_time = new EF.EFButton();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.b_time = new EF.EFButton();
            this.lt_remark3 = new EF.EFLabelText();
            this.b_del_3 = new EF.EFButton();
            this.b_add_3 = new EF.EFButton();
            this.lt_start_time_event = new EF.EFDateTimePicker();
            this.efLabelText33 = new EF.EFLabelText();
            this.lt_end_time_event = new EF.EFDateTimePicker();
            this.lt_1 = new EF.EFLabelText();
            this.efLabelText34 = new EF.EFLabelText();
            this.cbo_event_desc = new EF.EFComboBox(this.components);
            this.efGrid4 = new EF.EFGrid(this.components);
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.chb_2 = new EF.EFCheckBox();
            this.chb_1 = new EF.EFCheckBox();
            this.lt_n_actual = new EF.EFLabelText();
            this.lt_h_actual = new EF.EFLabelText();
            this.lt_c_actual = new EF.EFLabelText();
            this.lt_o_actual = new EF.EFLabelText();
            this.lt_mat_sample_time = new EF.EFDateTimePicker();
            this.efGrid5 = new EF.EFGrid(this.components);
            this.lt_remark4 = new EF.EFLabelText();
            this.b_del_4 = new EF.EFButton();
            this.b_add_4 = new EF.EFButton();
            this.lt_meas_temp_time = new EF.EFDateTimePicker();
            this.lt_temp = new EF.EFLabelText();
            this.c_time = new EF.EFButton();
            this.d_time = new EF.EFButton();
            this.efButton4 = new EF.EFButton();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.efGrid6 = new EF.EFGrid(this.components);
            this.lt_end_reading = new EF.EFLabelText();
            this.lt_start_reading = new EF.EFLabelText();
            this.b_del_5 = new EF.EFButton();
            this.b_add_5 = new EF.EFButton();
            this.lt_remark5 = new EF.EFLabelText();
            this.lt_consume_qty = new EF.EFLabelText();
            this.lt_consume_unit = new EF.EFLabelText();
            this.efLabelText2 = new EF.EFLabelText();
            this.lt_consume_name = new EF.EFComboBox(this.components);
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.efLabel4 = new EF.EFLabel();
            this.efLabel5 = new EF.EFLabel();
            this.cbo_heat_no = new EF.EFComboBox(this.components);
            this.lt_mat_width = new EF.EFLabelText();
            this.lt_mat_thick = new EF.EFLabelText();
            this.cbo_fix_flag = new EF.EFComboBox(this.components);
            this.efLabelText3 = new EF.EFLabelText();
            this.efLabelText1 = new EF.EFLabelText();
            this.cbo_hot_send_flag = new EF.EFComboBox(this.components);
            this.cbo_cross_shp_code = new EF.EFComboBox(this.components);
            this.lt_heat_no3 = new EF.EFLabelText();
            this.lt_fix_len = new EF.EFLabelText();
            this.efLabelText4 = new EF.EFLabelText();
            this.lt_mat_theory_wt = new EF.EFLabelText();
            this.lt_cross_shp_code = new EF.EFLabelText();
            this.lt_heat_no2 = new EF.EFLabelText();
            this.efButton1 = new EF.EFButton();
            this.efButton3 = new EF.EFButton();
            this.lt_qty = new EF.EFLabelText();
            this.efGrid8 = new EF.EFGrid(this.components);
            this.cbo_remark_weather = new EF.EFComboBox(this.components);
            this.lt_tap_end_time = new EF.EFDateTimePicker();
            this.lt_tap_end_time2 = new EF.EFLabelText();
            this.lt_tap_start_time = new EF.EFDateTimePicker();
            this.lt_tap_start_time2 = new EF.EFLabelText();
            this.cbo_ladle_no2 = new EF.EFComboBox(this.components);
            this.lt_sm_backlog_seq = new EF.EFLabelText();
            this.lt_end_grp_no = new EF.EFLabelText();
            this.lt_end_shift_no = new EF.EFLabelText();
            this.cbo_tap_mode = new EF.EFComboBox(this.components);
            this.lt_remark_weather = new EF.EFLabelText();
            this.lt_power_time = new EF.EFLabelText();
            this.lt_furnace_cover_age = new EF.EFLabelText();
            this.lt_furnace_age = new EF.EFLabelText();
            this.lt_ladle_life = new EF.EFLabelText();
            this.lt_ladle_no = new EF.EFLabelText();
            this.lt_out_steel_temp = new EF.EFLabelText();
            this.lt_out_steel_wt = new EF.EFLabelText();
            this.lt_tap_mode = new EF.EFLabelText();
            this.lt_start_grp_no = new EF.EFLabelText();
            this.lt_start_shift_no = new EF.EFLabelText();
            this.lt_smelt_cycle = new EF.EFLabelText();
            this.lt_act_work_t = new EF.EFLabelText();
            this.lt_steel_time = new EF.EFLabelText();
            this.lt_end_time_real = new EF.EFLabelText();
            this.lt_start_time_real = new EF.EFLabelText();
            this.lt_station_no = new EF.EFLabelText();
            this.lt_sm_backlog_code = new EF.EFLabelText();
            this.lt_sg_sign = new EF.EFLabelText();
            this.lt_sg_std = new EF.EFLabelText();
            this.lt_sgst_no = new EF.EFLabelText();
            this.lt_heat_no = new EF.EFLabelText();
            this.lt_pono = new EF.EFLabelText();
            this.efButton2 = new EF.EFButton();
            this.efLabel3 = new EF.EFLabel();
            this.efGrid7 = new EF.EFGrid(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.efGrid1)).BeginInit();
            this.efGroupBox2.SuspendLayout();
            this.e_time.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.l_time)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.b_del_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.b_add_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.efGrid2)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.efGrid3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.b_del_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.b_add_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.r_time)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.b_time)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.b_del_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.b_add_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.efGrid4)).BeginInit();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.efGrid5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.b_del_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.b_add_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c_time)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.d_time)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.efButton4)).BeginInit();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.efGrid6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.b_del_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.b_add_5)).BeginInit();
            this.tabPage6.SuspendLayout();
            this.tabPage7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.efButton1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.efButton3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.efGrid8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.efButton2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.efGrid7)).BeginInit();
            this.SuspendLayout();
            // 
            // lt_pono_query
            // 
            this.lt_pono_query.BackColor = System.Drawing.Color.Transparent;
            this.lt_pono_query.EFArrange = EF.ArrangeMode.Landscape;
            this.lt_pono_query.EFCname = "PONO:";
            this.lt_pono_query.EFEname = null;
            this.lt_pono_query.EFEnterText = "";
            this.lt_pono_query.EFLeaveExpression = ".*";
            this.lt_pono_query.EFLen = 7;
            this.lt_pono_query.EFType = EF.ValueType.Varchar2;
            this.lt_pono_query.EFUpperCase = true;
            this.lt_pono_query.Location = new System.Drawing.Point(22, 54);
            this.lt_pono_query.Name = "lt_pono_query";
            this.lt_pono_query.Size = new System.Drawing.Size(108, 21);
            this.lt_pono_query.TabIndex = 3;
            // 
            // lt_heat_no_query
            // 
            this.lt_heat_no_query.BackColor = System.Drawing.Color.Transparent;
            this.lt_heat_no_query.EFArrange = EF.ArrangeMode.Landscape;
            this.lt_heat_no_query.EFCname = "炉号：";
            this.lt_heat_no_query.EFEname = null;
            this.lt_heat_no_query.EFEnterText = "";
            this.lt_heat_no_query.EFLeaveExpression = ".*";
            this.lt_heat_no_query.EFLen = 11;
            this.lt_heat_no_query.EFType = EF.ValueType.Varchar2;
            this.lt_heat_no_query.EFUpperCase = true;
            this.lt_heat_no_query.Location = new System.Drawing.Point(194, 53);
            this.lt_heat_no_query.Name = "lt_heat_no_query";
            this.lt_heat_no_query.Size = new System.Drawing.Size(130, 21);
            this.lt_heat_no_query.TabIndex = 4;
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
            this.efGrid1.EFCols = 3;
            this.efGrid1.EFRows = 2;
            this.efGrid1.EFUserCols = 2;
            this.efGrid1.EFUserRows = 1;
            this.efGrid1.Location = new System.Drawing.Point(22, 86);
            this.efGrid1.Name = "efGrid1";
            this.efGrid1.Rows.Count = 2;
            this.efGrid1.Rows.DefaultSize = 18;
            this.efGrid1.ShowCursor = true;
            this.efGrid1.Size = new System.Drawing.Size(982, 138);
            this.efGrid1.TabIndex = 5;
            this.efGrid1.Click += new System.EventHandler(this.efGrid1_Click);
            // 
            // efGroupBox2
            // 
            this.efGroupBox2.BackColor = System.Drawing.SystemColors.Control;
            this.efGroupBox2.Controls.Add(this.e_time);
            this.efGroupBox2.Controls.Add(this.cbo_remark_weather);
            this.efGroupBox2.Controls.Add(this.lt_tap_end_time);
            this.efGroupBox2.Controls.Add(this.lt_tap_end_time2);
            this.efGroupBox2.Controls.Add(this.lt_tap_start_time);
            this.efGroupBox2.Controls.Add(this.lt_tap_start_time2);
            this.efGroupBox2.Controls.Add(this.cbo_ladle_no2);
            this.efGroupBox2.Controls.Add(this.lt_sm_backlog_seq);
            this.efGroupBox2.Controls.Add(this.lt_end_grp_no);
            this.efGroupBox2.Controls.Add(this.lt_end_shift_no);
            this.efGroupBox2.Controls.Add(this.cbo_tap_mode);
            this.efGroupBox2.Controls.Add(this.lt_remark_weather);
            this.efGroupBox2.Controls.Add(this.lt_power_time);
            this.efGroupBox2.Controls.Add(this.lt_furnace_cover_age);
            this.efGroupBox2.Controls.Add(this.lt_furnace_age);
            this.efGroupBox2.Controls.Add(this.lt_ladle_life);
            this.efGroupBox2.Controls.Add(this.lt_ladle_no);
            this.efGroupBox2.Controls.Add(this.lt_out_steel_temp);
            this.efGroupBox2.Controls.Add(this.lt_out_steel_wt);
            this.efGroupBox2.Controls.Add(this.lt_tap_mode);
            this.efGroupBox2.Controls.Add(this.lt_start_grp_no);
            this.efGroupBox2.Controls.Add(this.lt_start_shift_no);
            this.efGroupBox2.Controls.Add(this.lt_smelt_cycle);
            this.efGroupBox2.Controls.Add(this.lt_act_work_t);
            this.efGroupBox2.Controls.Add(this.lt_steel_time);
            this.efGroupBox2.Controls.Add(this.lt_end_time_real);
            this.efGroupBox2.Controls.Add(this.lt_start_time_real);
            this.efGroupBox2.Controls.Add(this.lt_station_no);
            this.efGroupBox2.Controls.Add(this.lt_sm_backlog_code);
            this.efGroupBox2.Controls.Add(this.lt_sg_sign);
            this.efGroupBox2.Controls.Add(this.lt_sg_std);
            this.efGroupBox2.Controls.Add(this.lt_sgst_no);
            this.efGroupBox2.Controls.Add(this.lt_heat_no);
            this.efGroupBox2.Controls.Add(this.lt_pono);
            this.efGroupBox2.Location = new System.Drawing.Point(22, 230);
            this.efGroupBox2.Name = "efGroupBox2";
            this.efGroupBox2.Padding = new System.Windows.Forms.Padding(2, 22, 2, 2);
            this.efGroupBox2.Size = new System.Drawing.Size(982, 390);
            this.efGroupBox2.TabIndex = 7;
            this.efGroupBox2.TabStop = false;
            this.efGroupBox2.Text = "PONO[]电炉生产实绩";
            // 
            // e_time
            // 
            this.e_time.Controls.Add(this.tabPage1);
            this.e_time.Controls.Add(this.tabPage2);
            this.e_time.Controls.Add(this.tabPage3);
            this.e_time.Controls.Add(this.tabPage4);
            this.e_time.Controls.Add(this.tabPage5);
            this.e_time.Controls.Add(this.tabPage6);
            this.e_time.Controls.Add(this.tabPage7);
            this.e_time.Location = new System.Drawing.Point(6, 165);
            this.e_time.Name = "e_time";
            this.e_time.SelectedIndex = 0;
            this.e_time.Size = new System.Drawing.Size(970, 219);
            this.e_time.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.FromArgb(212, 227, 244);
            this.tabPage1.Controls.Add(this.lt_use_wt);
            this.tabPage1.Controls.Add(this.l_time);
            this.tabPage1.Controls.Add(this.efLabel1);
            this.tabPage1.Controls.Add(this.lt_remark);
            this.tabPage1.Controls.Add(this.b_del_1);
            this.tabPage1.Controls.Add(this.lt_load_seq_no);
            this.tabPage1.Controls.Add(this.b_add_1);
            this.tabPage1.Controls.Add(this.lt_load_time);
            this.tabPage1.Controls.Add(this.efLabelText25);
            this.tabPage1.Controls.Add(this.efLabelText23);
            this.tabPage1.Controls.Add(this.lt_mat_name);
            this.tabPage1.Controls.Add(this.efGrid2);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(962, 190);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "原料装料信息";
            // 
            // lt_use_wt
            // 
            this.lt_use_wt.BackColor = System.Drawing.Color.Transparent;
            this.lt_use_wt.EFArrange = EF.ArrangeMode.Landscape;
            this.lt_use_wt.EFCname = "装料重量：";
            this.lt_use_wt.EFEname = null;
            this.lt_use_wt.EFEnterText = "";
            this.lt_use_wt.EFLeaveExpression = ".*";
            this.lt_use_wt.EFLen = 6;
            this.lt_use_wt.EFType = EF.ValueType.Int;
            this.lt_use_wt.EFUpperCase = false;
            this.lt_use_wt.Location = new System.Drawing.Point(733, 62);
            this.lt_use_wt.Name = "lt_use_wt";
            this.lt_use_wt.Size = new System.Drawing.Size(142, 21);
            this.lt_use_wt.TabIndex = 3;
            // 
            // l_time
            // 
            this.l_time.BackColor = System.Drawing.Color.FromArgb(0, 174, 174, 174);
            this.l_time.DialogResult = System.Windows.Forms.DialogResult.None;
            this.l_time.EnabledEx = false;
            this.l_time.FnNo = 0;
            this.l_time.Font = new System.Drawing.Font("SimSun", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.l_time.Hint = "";
            this.l_time.Image = ((System.Drawing.Image)(resources.GetObject("l_time.Image")));
            this.l_time.Location = new System.Drawing.Point(891, 62);
            this.l_time.Name = "l_time";
            this.l_time.Size = new System.Drawing.Size(68, 23);
            this.l_time.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.l_time.TabIndex = 37;
            this.l_time.TabStop = false;
            this.l_time.Text = "当前时刻";
            this.l_time.Click += new System.EventHandler(this.l_time_Click);
            // 
            // efLabel1
            // 
            this.efLabel1.AutoSize = true;
            this.efLabel1.BackColor = System.Drawing.Color.Transparent;
            this.efLabel1.ForeColor = System.Drawing.Color.Red;
            this.efLabel1.Location = new System.Drawing.Point(862, 67);
            this.efLabel1.Name = "efLabel1";
            this.efLabel1.Size = new System.Drawing.Size(29, 12);
            this.efLabel1.TabIndex = 35;
            this.efLabel1.Text = "公斤";
            // 
            // lt_remark
            // 
            this.lt_remark.BackColor = System.Drawing.Color.Transparent;
            this.lt_remark.EFArrange = EF.ArrangeMode.Landscape;
            this.lt_remark.EFCname = "备注：";
            this.lt_remark.EFEname = null;
            this.lt_remark.EFEnterText = "";
            this.lt_remark.EFLeaveExpression = ".*";
            this.lt_remark.EFLen = 50;
            this.lt_remark.EFType = EF.ValueType.Varchar2;
            this.lt_remark.EFUpperCase = false;
            this.lt_remark.Location = new System.Drawing.Point(724, 118);
            this.lt_remark.Name = "lt_remark";
            this.lt_remark.Size = new System.Drawing.Size(218, 21);
            this.lt_remark.TabIndex = 34;
            // 
            // b_del_1
            // 
            this.b_del_1.BackColor = System.Drawing.Color.FromArgb(0, 174, 174, 174);
            this.b_del_1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.b_del_1.EnabledEx = false;
            this.b_del_1.FnNo = 0;
            this.b_del_1.Font = new System.Drawing.Font("SimSun", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.b_del_1.Hint = "";
            this.b_del_1.Image = ((System.Drawing.Image)(resources.GetObject("b_del_1.Image")));
            this.b_del_1.Location = new System.Drawing.Point(847, 159);
            this.b_del_1.Name = "b_del_1";
            this.b_del_1.Size = new System.Drawing.Size(68, 22);
            this.b_del_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.b_del_1.TabIndex = 33;
            this.b_del_1.TabStop = false;
            this.b_del_1.Text = "删除";
            this.b_del_1.Click += new System.EventHandler(this.b_del_1_Click);
            // 
            // lt_load_seq_no
            // 
            this.lt_load_seq_no.BackColor = System.Drawing.Color.Transparent;
            this.lt_load_seq_no.EFArrange = EF.ArrangeMode.Landscape;
            this.lt_load_seq_no.EFCname = "装料顺序号：";
            this.lt_load_seq_no.EFEname = null;
            this.lt_load_seq_no.EFEnterText = "";
            this.lt_load_seq_no.EFLeaveExpression = ".*";
            this.lt_load_seq_no.EFLen = 32767;
            this.lt_load_seq_no.EFType = EF.ValueType.Varchar2;
            this.lt_load_seq_no.EFUpperCase = false;
            this.lt_load_seq_no.Location = new System.Drawing.Point(724, 8);
            this.lt_load_seq_no.Name = "lt_load_seq_no";
            this.lt_load_seq_no.Size = new System.Drawing.Size(193, 21);
            this.lt_load_seq_no.TabIndex = 32;
            this.lt_load_seq_no.Visible = false;
            // 
            // b_add_1
            // 
            this.b_add_1.BackColor = System.Drawing.Color.FromArgb(0, 174, 174, 174);
            this.b_add_1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.b_add_1.EnabledEx = false;
            this.b_add_1.FnNo = 0;
            this.b_add_1.Font = new System.Drawing.Font("SimSun", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.b_add_1.Hint = "";
            this.b_add_1.Image = ((System.Drawing.Image)(resources.GetObject("b_add_1.Image")));
            this.b_add_1.Location = new System.Drawing.Point(735, 159);
            this.b_add_1.Name = "b_add_1";
            this.b_add_1.Size = new System.Drawing.Size(68, 23);
            this.b_add_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.b_add_1.TabIndex = 31;
            this.b_add_1.TabStop = false;
            this.b_add_1.Text = "新增";
            this.b_add_1.Click += new System.EventHandler(this.b_add_1_Click);
            // 
            // lt_load_time
            // 
            this.lt_load_time.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.lt_load_time.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.lt_load_time.Location = new System.Drawing.Point(789, 91);
            this.lt_load_time.Name = "lt_load_time";
            this.lt_load_time.Size = new System.Drawing.Size(147, 21);
            this.lt_load_time.TabIndex = 30;
            // 
            // efLabelText25
            // 
            this.efLabelText25.BackColor = System.Drawing.Color.Transparent;
            this.efLabelText25.EFArrange = EF.ArrangeMode.Landscape;
            this.efLabelText25.EFCname = "装料时刻：";
            this.efLabelText25.EFEname = null;
            this.efLabelText25.EFEnterText = "";
            this.efLabelText25.EFLeaveExpression = ".*";
            this.efLabelText25.EFLen = 32767;
            this.efLabelText25.EFType = EF.ValueType.Varchar2;
            this.efLabelText25.EFUpperCase = false;
            this.efLabelText25.Location = new System.Drawing.Point(723, 89);
            this.efLabelText25.Name = "efLabelText25";
            this.efLabelText25.Size = new System.Drawing.Size(60, 21);
            this.efLabelText25.TabIndex = 29;
            // 
            // efLabelText23
            // 
            this.efLabelText23.BackColor = System.Drawing.Color.Transparent;
            this.efLabelText23.EFArrange = EF.ArrangeMode.Landscape;
            this.efLabelText23.EFCname = "物料名称：";
            this.efLabelText23.EFEname = null;
            this.efLabelText23.EFEnterText = "";
            this.efLabelText23.EFLeaveExpression = ".*";
            this.efLabelText23.EFLen = 32767;
            this.efLabelText23.EFType = EF.ValueType.Varchar2;
            this.efLabelText23.EFUpperCase = false;
            this.efLabelText23.Location = new System.Drawing.Point(733, 35);
            this.efLabelText23.Name = "efLabelText23";
            this.efLabelText23.Size = new System.Drawing.Size(61, 21);
            this.efLabelText23.TabIndex = 2;
            // 
            // lt_mat_name
            // 
            this.lt_mat_name.EFCname = "";
            this.lt_mat_name.EFDropDown = false;
            this.lt_mat_name.FormattingEnabled = true;
            this.lt_mat_name.Location = new System.Drawing.Point(800, 35);
            this.lt_mat_name.Name = "lt_mat_name";
            this.lt_mat_name.Size = new System.Drawing.Size(115, 20);
            this.lt_mat_name.TabIndex = 1;
            this.lt_mat_name.KeyUp += new System.Windows.Forms.KeyEventHandler(this.lt_mat_name_KeyUp);
            this.lt_mat_name.Click += new System.EventHandler(this.lt_mat_name_Click);
            // 
            // efGrid2
            // 
            this.efGrid2.ColumnInfo = resources.GetString("efGrid2.ColumnInfo");
            this.efGrid2.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.efGrid2.EFAllowMenu = true;
            this.efGrid2.EFAllowMenuChoice = true;
            this.efGrid2.EFAllowMenuChoiceAll = true;
            this.efGrid2.EFAllowMenuNew = true;
            this.efGrid2.EFAllowMenuSaveAs = true;
            this.efGrid2.EFChoiceCount = 0;
            this.efGrid2.EFCols = 20;
            this.efGrid2.EFRows = 2;
            this.efGrid2.EFUserCols = 19;
            this.efGrid2.EFUserRows = 1;
            this.efGrid2.Location = new System.Drawing.Point(3, 6);
            this.efGrid2.Name = "efGrid2";
            this.efGrid2.Rows.Count = 2;
            this.efGrid2.Rows.DefaultSize = 18;
            this.efGrid2.ShowCursor = true;
            this.efGrid2.Size = new System.Drawing.Size(715, 190);
            this.efGrid2.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.FromArgb(212, 227, 244);
            this.tabPage2.Controls.Add(this.efGrid3);
            this.tabPage2.Controls.Add(this.efLabel2);
            this.tabPage2.Controls.Add(this.b_del_2);
            this.tabPage2.Controls.Add(this.lt_remark2);
            this.tabPage2.Controls.Add(this.lt_load_time2);
            this.tabPage2.Controls.Add(this.efLabelText29);
            this.tabPage2.Controls.Add(this.lt_use_wt2);
            this.tabPage2.Controls.Add(this.lt_mat_name9);
            this.tabPage2.Controls.Add(this.lt_mat_name2);
            this.tabPage2.Controls.Add(this.b_add_2);
            this.tabPage2.Controls.Add(this.r_time);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(962, 190);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "合金装料信息";
            // 
            // efGrid3
            // 
            this.efGrid3.ColumnInfo = resources.GetString("efGrid3.ColumnInfo");
            this.efGrid3.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.efGrid3.EFAllowMenu = true;
            this.efGrid3.EFAllowMenuChoice = true;
            this.efGrid3.EFAllowMenuChoiceAll = true;
            this.efGrid3.EFAllowMenuNew = true;
            this.efGrid3.EFAllowMenuSaveAs = true;
            this.efGrid3.EFChoiceCount = 0;
            this.efGrid3.EFCols = 20;
            this.efGrid3.EFRows = 2;
            this.efGrid3.EFUserCols = 19;
            this.efGrid3.EFUserRows = 1;
            this.efGrid3.Location = new System.Drawing.Point(0, 0);
            this.efGrid3.Name = "efGrid3";
            this.efGrid3.Rows.Count = 2;
            this.efGrid3.Rows.DefaultSize = 18;
            this.efGrid3.ShowCursor = true;
            this.efGrid3.Size = new System.Drawing.Size(715, 190);
            this.efGrid3.TabIndex = 43;
            // 
            // efLabel2
            // 
            this.efLabel2.AutoSize = true;
            this.efLabel2.BackColor = System.Drawing.Color.Transparent;
            this.efLabel2.ForeColor = System.Drawing.Color.Red;
            this.efLabel2.Location = new System.Drawing.Point(867, 49);
            this.efLabel2.Name = "efLabel2";
            this.efLabel2.Size = new System.Drawing.Size(29, 12);
            this.efLabel2.TabIndex = 41;
            this.efLabel2.Text = "公斤";
            // 
            // b_del_2
            // 
            this.b_del_2.BackColor = System.Drawing.Color.FromArgb(0, 174, 174, 174);
            this.b_del_2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.b_del_2.EnabledEx = false;
            this.b_del_2.FnNo = 0;
            this.b_del_2.Font = new System.Drawing.Font("SimSun", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.b_del_2.Hint = "";
            this.b_del_2.Image = ((System.Drawing.Image)(resources.GetObject("b_del_2.Image")));
            this.b_del_2.Location = new System.Drawing.Point(849, 153);
            this.b_del_2.Name = "b_del_2";
            this.b_del_2.Size = new System.Drawing.Size(74, 27);
            this.b_del_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.b_del_2.TabIndex = 39;
            this.b_del_2.TabStop = false;
            this.b_del_2.Text = "删除";
            this.b_del_2.Click += new System.EventHandler(this.b_del_2_Click);
            // 
            // lt_remark2
            // 
            this.lt_remark2.BackColor = System.Drawing.Color.Transparent;
            this.lt_remark2.EFArrange = EF.ArrangeMode.Landscape;
            this.lt_remark2.EFCname = "备注：";
            this.lt_remark2.EFEname = null;
            this.lt_remark2.EFEnterText = "";
            this.lt_remark2.EFLeaveExpression = ".*";
            this.lt_remark2.EFLen = 50;
            this.lt_remark2.EFType = EF.ValueType.Varchar2;
            this.lt_remark2.EFUpperCase = false;
            this.lt_remark2.Location = new System.Drawing.Point(727, 111);
            this.lt_remark2.Name = "lt_remark2";
            this.lt_remark2.Size = new System.Drawing.Size(215, 21);
            this.lt_remark2.TabIndex = 37;
            // 
            // lt_load_time2
            // 
            this.lt_load_time2.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.lt_load_time2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.lt_load_time2.Location = new System.Drawing.Point(795, 76);
            this.lt_load_time2.Name = "lt_load_time2";
            this.lt_load_time2.Size = new System.Drawing.Size(147, 21);
            this.lt_load_time2.TabIndex = 35;
            // 
            // efLabelText29
            // 
            this.efLabelText29.BackColor = System.Drawing.Color.Transparent;
            this.efLabelText29.EFArrange = EF.ArrangeMode.Landscape;
            this.efLabelText29.EFCname = "装料时刻：";
            this.efLabelText29.EFEname = null;
            this.efLabelText29.EFEnterText = "";
            this.efLabelText29.EFLeaveExpression = ".*";
            this.efLabelText29.EFLen = 32767;
            this.efLabelText29.EFType = EF.ValueType.Varchar2;
            this.efLabelText29.EFUpperCase = false;
            this.efLabelText29.Location = new System.Drawing.Point(726, 76);
            this.efLabelText29.Name = "efLabelText29";
            this.efLabelText29.Size = new System.Drawing.Size(60, 21);
            this.efLabelText29.TabIndex = 34;
            // 
            // lt_use_wt2
            // 
            this.lt_use_wt2.BackColor = System.Drawing.Color.Transparent;
            this.lt_use_wt2.EFArrange = EF.ArrangeMode.Landscape;
            this.lt_use_wt2.EFCname = "装料重量：";
            this.lt_use_wt2.EFEname = null;
            this.lt_use_wt2.EFEnterText = "";
            this.lt_use_wt2.EFLeaveExpression = ".*";
            this.lt_use_wt2.EFLen = 6;
            this.lt_use_wt2.EFType = EF.ValueType.Int;
            this.lt_use_wt2.EFUpperCase = false;
            this.lt_use_wt2.Location = new System.Drawing.Point(723, 43);
            this.lt_use_wt2.Name = "lt_use_wt2";
            this.lt_use_wt2.Size = new System.Drawing.Size(142, 21);
            this.lt_use_wt2.TabIndex = 33;
            // 
            // lt_mat_name9
            // 
            this.lt_mat_name9.BackColor = System.Drawing.Color.Transparent;
            this.lt_mat_name9.EFArrange = EF.ArrangeMode.Landscape;
            this.lt_mat_name9.EFCname = "合金名称：";
            this.lt_mat_name9.EFEname = null;
            this.lt_mat_name9.EFEnterText = "";
            this.lt_mat_name9.EFLeaveExpression = ".*";
            this.lt_mat_name9.EFLen = 32767;
            this.lt_mat_name9.EFType = EF.ValueType.Varchar2;
            this.lt_mat_name9.EFUpperCase = false;
            this.lt_mat_name9.Location = new System.Drawing.Point(721, 11);
            this.lt_mat_name9.Name = "lt_mat_name9";
            this.lt_mat_name9.Size = new System.Drawing.Size(61, 21);
            this.lt_mat_name9.TabIndex = 32;
            // 
            // lt_mat_name2
            // 
            this.lt_mat_name2.EFCname = "";
            this.lt_mat_name2.EFDropDown = false;
            this.lt_mat_name2.FormattingEnabled = true;
            this.lt_mat_name2.Location = new System.Drawing.Point(796, 13);
            this.lt_mat_name2.Name = "lt_mat_name2";
            this.lt_mat_name2.Size = new System.Drawing.Size(143, 20);
            this.lt_mat_name2.TabIndex = 31;
            this.lt_mat_name2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.lt_mat_name2_KeyUp);
            // 
            // b_add_2
            // 
            this.b_add_2.BackColor = System.Drawing.Color.FromArgb(0, 174, 174, 174);
            this.b_add_2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.b_add_2.EnabledEx = false;
            this.b_add_2.FnNo = 0;
            this.b_add_2.Font = new System.Drawing.Font("SimSun", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.b_add_2.Hint = "";
            this.b_add_2.Image = ((System.Drawing.Image)(resources.GetObject("b_add_2.Image")));
            this.b_add_2.Location = new System.Drawing.Point(738, 153);
            this.b_add_2.Name = "b_add_2";
            this.b_add_2.Size = new System.Drawing.Size(68, 27);
            this.b_add_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.b_add_2.TabIndex = 40;
            this.b_add_2.TabStop = false;
            this.b_add_2.Text = "新增";
            this.b_add_2.Click += new System.EventHandler(this.b_add_2_Click);
            // 
            // r_time
            // 
            this.r_time.BackColor = System.Drawing.Color.FromArgb(0, 174, 174, 174);
            this.r_time.DialogResult = System.Windows.Forms.DialogResult.None;
            this.r_time.EnabledEx = false;
            this.r_time.FnNo = 0;
            this.r_time.Font = new System.Drawing.Font("SimSun", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.r_time.Hint = "";
            this.r_time.Image = ((System.Drawing.Image)(resources.GetObject("r_time.Image")));
            this.r_time.Location = new System.Drawing.Point(894, 43);
            this.r_time.Name = "r_time";
            this.r_time.Size = new System.Drawing.Size(68, 27);
            this.r_time.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.r_time.TabIndex = 42;
            this.r_time.TabStop = false;
            this.r_time.Text = "当前时刻";
            this.r_time.Click += new System.EventHandler(this.r_time_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.FromArgb(212, 227, 244);
            this.tabPage3.Controls.Add(this.b_time);
            this.tabPage3.Controls.Add(this.lt_remark3);
            this.tabPage3.Controls.Add(this.b_del_3);
            this.tabPage3.Controls.Add(this.b_add_3);
            this.tabPage3.Controls.Add(this.lt_start_time_event);
            this.tabPage3.Controls.Add(this.efLabelText33);
            this.tabPage3.Controls.Add(this.lt_end_time_event);
            this.tabPage3.Controls.Add(this.lt_1);
            this.tabPage3.Controls.Add(this.efLabelText34);
            this.tabPage3.Controls.Add(this.cbo_event_desc);
            this.tabPage3.Controls.Add(this.efGrid4);
            this.tabPage3.Location = new System.Drawing.Point(4, 25);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(962, 190);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "冶炼事件信息";
            // 
            // b_time
            // 
            this.b_time.BackColor = System.Drawing.Color.FromArgb(0, 174, 174, 174);
            this.b_time.DialogResult = System.Windows.Forms.DialogResult.None;
            this.b_time.EnabledEx = false;
            this.b_time.FnNo = 0;
            this.b_time.Font = new System.Drawing.Font("SimSun", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.b_time.Hint = "";
            this.b_time.Image = ((System.Drawing.Image)(resources.GetObject("b_time.Image")));
            this.b_time.Location = new System.Drawing.Point(869, 84);
            this.b_time.Name = "b_time";
            this.b_time.Size = new System.Drawing.Size(77, 20);
            this.b_time.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.b_time.TabIndex = 41;
            this.b_time.TabStop = false;
            this.b_time.Text = "当前时刻";
            this.b_time.Click += new System.EventHandler(this.b_time_Click);
            // 
            // lt_remark3
            // 
            this.lt_remark3.BackColor = System.Drawing.Color.Transparent;
            this.lt_remark3.EFArrange = EF.ArrangeMode.Landscape;
            this.lt_remark3.EFCname = "备注：";
            this.lt_remark3.EFEname = null;
            this.lt_remark3.EFEnterText = "";
            this.lt_remark3.EFLeaveExpression = ".*";
            this.lt_remark3.EFLen = 50;
            this.lt_remark3.EFType = EF.ValueType.Varchar2;
            this.lt_remark3.EFUpperCase = false;
            this.lt_remark3.Location = new System.Drawing.Point(703, 123);
            this.lt_remark3.Name = "lt_remark3";
            this.lt_remark3.Size = new System.Drawing.Size(242, 21);
            this.lt_remark3.TabIndex = 40;
            // 
            // b_del_3
            // 
            this.b_del_3.BackColor = System.Drawing.Color.FromArgb(0, 174, 174, 174);
            this.b_del_3.DialogResult = System.Windows.Forms.DialogResult.None;
            this.b_del_3.EnabledEx = false;
            this.b_del_3.FnNo = 0;
            this.b_del_3.Font = new System.Drawing.Font("SimSun", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.b_del_3.Hint = "";
            this.b_del_3.Image = ((System.Drawing.Image)(resources.GetObject("b_del_3.Image")));
            this.b_del_3.Location = new System.Drawing.Point(840, 151);
            this.b_del_3.Name = "b_del_3";
            this.b_del_3.Size = new System.Drawing.Size(70, 20);
            this.b_del_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.b_del_3.TabIndex = 39;
            this.b_del_3.TabStop = false;
            this.b_del_3.Text = "删除";
            this.b_del_3.Click += new System.EventHandler(this.b_del_3_Click);
            // 
            // b_add_3
            // 
            this.b_add_3.BackColor = System.Drawing.Color.FromArgb(0, 174, 174, 174);
            this.b_add_3.DialogResult = System.Windows.Forms.DialogResult.None;
            this.b_add_3.EnabledEx = false;
            this.b_add_3.FnNo = 0;
            this.b_add_3.Font = new System.Drawing.Font("SimSun", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.b_add_3.Hint = "";
            this.b_add_3.Image = ((System.Drawing.Image)(resources.GetObject("b_add_3.Image")));
            this.b_add_3.Location = new System.Drawing.Point(713, 151);
            this.b_add_3.Name = "b_add_3";
            this.b_add_3.Size = new System.Drawing.Size(65, 21);
            this.b_add_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.b_add_3.TabIndex = 38;
            this.b_add_3.TabStop = false;
            this.b_add_3.Text = "新增";
            this.b_add_3.Click += new System.EventHandler(this.b_add_3_Click);
            // 
            // lt_start_time_event
            // 
            this.lt_start_time_event.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.lt_start_time_event.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.lt_start_time_event.Location = new System.Drawing.Point(783, 57);
            this.lt_start_time_event.Name = "lt_start_time_event";
            this.lt_start_time_event.Size = new System.Drawing.Size(163, 21);
            this.lt_start_time_event.TabIndex = 37;
            // 
            // efLabelText33
            // 
            this.efLabelText33.BackColor = System.Drawing.Color.Transparent;
            this.efLabelText33.EFArrange = EF.ArrangeMode.Landscape;
            this.efLabelText33.EFCname = "事件开始时刻：";
            this.efLabelText33.EFEname = null;
            this.efLabelText33.EFEnterText = "";
            this.efLabelText33.EFLeaveExpression = ".*";
            this.efLabelText33.EFLen = 32767;
            this.efLabelText33.EFType = EF.ValueType.Varchar2;
            this.efLabelText33.EFUpperCase = false;
            this.efLabelText33.Location = new System.Drawing.Point(697, 57);
            this.efLabelText33.Name = "efLabelText33";
            this.efLabelText33.Size = new System.Drawing.Size(96, 21);
            this.efLabelText33.TabIndex = 36;
            // 
            // lt_end_time_event
            // 
            this.lt_end_time_event.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.lt_end_time_event.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.lt_end_time_event.Location = new System.Drawing.Point(320, 94);
            this.lt_end_time_event.Name = "lt_end_time_event";
            this.lt_end_time_event.Size = new System.Drawing.Size(163, 21);
            this.lt_end_time_event.TabIndex = 35;
            this.lt_end_time_event.Visible = false;
            // 
            // lt_1
            // 
            this.lt_1.BackColor = System.Drawing.Color.Transparent;
            this.lt_1.EFArrange = EF.ArrangeMode.Landscape;
            this.lt_1.EFCname = "事件结束时刻：";
            this.lt_1.EFEname = null;
            this.lt_1.EFEnterText = "";
            this.lt_1.EFLeaveExpression = ".*";
            this.lt_1.EFLen = 32767;
            this.lt_1.EFType = EF.ValueType.Varchar2;
            this.lt_1.EFUpperCase = false;
            this.lt_1.Location = new System.Drawing.Point(234, 94);
            this.lt_1.Name = "lt_1";
            this.lt_1.Size = new System.Drawing.Size(96, 21);
            this.lt_1.TabIndex = 34;
            this.lt_1.Visible = false;
            // 
            // efLabelText34
            // 
            this.efLabelText34.BackColor = System.Drawing.Color.Transparent;
            this.efLabelText34.EFArrange = EF.ArrangeMode.Landscape;
            this.efLabelText34.EFCname = "冶炼事件：";
            this.efLabelText34.EFEname = null;
            this.efLabelText34.EFEnterText = "";
            this.efLabelText34.EFLeaveExpression = ".*";
            this.efLabelText34.EFLen = 32767;
            this.efLabelText34.EFType = EF.ValueType.Varchar2;
            this.efLabelText34.EFUpperCase = false;
            this.efLabelText34.Location = new System.Drawing.Point(717, 19);
            this.efLabelText34.Name = "efLabelText34";
            this.efLabelText34.Size = new System.Drawing.Size(61, 21);
            this.efLabelText34.TabIndex = 32;
            // 
            // cbo_event_desc
            // 
            this.cbo_event_desc.EFCname = "";
            this.cbo_event_desc.EFDropDown = false;
            this.cbo_event_desc.FormattingEnabled = true;
            this.cbo_event_desc.Location = new System.Drawing.Point(783, 21);
            this.cbo_event_desc.Name = "cbo_event_desc";
            this.cbo_event_desc.Size = new System.Drawing.Size(163, 20);
            this.cbo_event_desc.TabIndex = 31;
            this.cbo_event_desc.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cbo_event_desc_KeyUp);
            // 
            // efGrid4
            // 
            this.efGrid4.ColumnInfo = resources.GetString("efGrid4.ColumnInfo");
            this.efGrid4.Cursor = System.Windows.Forms.Cursors.Default;
            this.efGrid4.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.efGrid4.EFAllowMenu = true;
            this.efGrid4.EFAllowMenuChoice = true;
            this.efGrid4.EFAllowMenuChoiceAll = true;
            this.efGrid4.EFAllowMenuNew = true;
            this.efGrid4.EFAllowMenuSaveAs = true;
            this.efGrid4.EFChoiceCount = 0;
            this.efGrid4.EFCols = 3;
            this.efGrid4.EFRows = 2;
            this.efGrid4.EFUserCols = 2;
            this.efGrid4.EFUserRows = 1;
            this.efGrid4.Location = new System.Drawing.Point(0, 0);
            this.efGrid4.Name = "efGrid4";
            this.efGrid4.Rows.Count = 2;
            this.efGrid4.Rows.DefaultSize = 18;
            this.efGrid4.ShowCursor = true;
            this.efGrid4.Size = new System.Drawing.Size(685, 182);
            this.efGrid4.TabIndex = 0;
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.FromArgb(212, 227, 244);
            this.tabPage4.Controls.Add(this.chb_2);
            this.tabPage4.Controls.Add(this.chb_1);
            this.tabPage4.Controls.Add(this.lt_n_actual);
            this.tabPage4.Controls.Add(this.lt_h_actual);
            this.tabPage4.Controls.Add(this.lt_c_actual);
            this.tabPage4.Controls.Add(this.lt_o_actual);
            this.tabPage4.Controls.Add(this.lt_mat_sample_time);
            this.tabPage4.Controls.Add(this.efGrid5);
            this.tabPage4.Controls.Add(this.lt_remark4);
            this.tabPage4.Controls.Add(this.b_del_4);
            this.tabPage4.Controls.Add(this.b_add_4);
            this.tabPage4.Controls.Add(this.lt_meas_temp_time);
            this.tabPage4.Controls.Add(this.lt_temp);
            this.tabPage4.Controls.Add(this.c_time);
            this.tabPage4.Controls.Add(this.d_time);
            this.tabPage4.Controls.Add(this.efButton4);
            this.tabPage4.Location = new System.Drawing.Point(4, 25);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(962, 190);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "测温取样信息";
            // 
            // chb_2
            // 
            this.chb_2.AutoSize = true;
            this.chb_2.BackColor = System.Drawing.Color.Transparent;
            this.chb_2.Location = new System.Drawing.Point(717, 67);
            this.chb_2.Name = "chb_2";
            this.chb_2.Size = new System.Drawing.Size(84, 16);
            this.chb_2.TabIndex = 50;
            this.chb_2.Text = "取样时刻：";
            this.chb_2.UseVisualStyleBackColor = true;
            this.chb_2.CheckedChanged += new System.EventHandler(this.chb_2_CheckedChanged);
            // 
            // chb_1
            // 
            this.chb_1.AutoSize = true;
            this.chb_1.BackColor = System.Drawing.Color.Transparent;
            this.chb_1.Location = new System.Drawing.Point(717, 11);
            this.chb_1.Name = "chb_1";
            this.chb_1.Size = new System.Drawing.Size(84, 16);
            this.chb_1.TabIndex = 49;
            this.chb_1.Text = "测温时刻：";
            this.chb_1.UseVisualStyleBackColor = true;
            this.chb_1.CheckedChanged += new System.EventHandler(this.chb_1_CheckedChanged);
            // 
            // lt_n_actual
            // 
            this.lt_n_actual.BackColor = System.Drawing.Color.Transparent;
            this.lt_n_actual.EFArrange = EF.ArrangeMode.Landscape;
            this.lt_n_actual.EFCname = "氮值：";
            this.lt_n_actual.EFEname = null;
            this.lt_n_actual.EFEnterText = "";
            this.lt_n_actual.EFLeaveExpression = ".*";
            this.lt_n_actual.EFLen = 5;
            this.lt_n_actual.EFType = EF.ValueType.Dec;
            this.lt_n_actual.EFUpperCase = false;
            this.lt_n_actual.Location = new System.Drawing.Point(523, 90);
            this.lt_n_actual.Name = "lt_n_actual";
            this.lt_n_actual.Size = new System.Drawing.Size(63, 21);
            this.lt_n_actual.TabIndex = 42;
            // 
            // lt_h_actual
            // 
            this.lt_h_actual.BackColor = System.Drawing.Color.Transparent;
            this.lt_h_actual.EFArrange = EF.ArrangeMode.Landscape;
            this.lt_h_actual.EFCname = "氢值：";
            this.lt_h_actual.EFEname = null;
            this.lt_h_actual.EFEnterText = "";
            this.lt_h_actual.EFLeaveExpression = ".*";
            this.lt_h_actual.EFLen = 5;
            this.lt_h_actual.EFType = EF.ValueType.Dec;
            this.lt_h_actual.EFUpperCase = false;
            this.lt_h_actual.Location = new System.Drawing.Point(458, 91);
            this.lt_h_actual.Name = "lt_h_actual";
            this.lt_h_actual.Size = new System.Drawing.Size(63, 21);
            this.lt_h_actual.TabIndex = 41;
            // 
            // lt_c_actual
            // 
            this.lt_c_actual.BackColor = System.Drawing.Color.Transparent;
            this.lt_c_actual.EFArrange = EF.ArrangeMode.Landscape;
            this.lt_c_actual.EFCname = "碳值：";
            this.lt_c_actual.EFEname = null;
            this.lt_c_actual.EFEnterText = "";
            this.lt_c_actual.EFLeaveExpression = ".*";
            this.lt_c_actual.EFLen = 5;
            this.lt_c_actual.EFType = EF.ValueType.Dec;
            this.lt_c_actual.EFUpperCase = false;
            this.lt_c_actual.Location = new System.Drawing.Point(401, 91);
            this.lt_c_actual.Name = "lt_c_actual";
            this.lt_c_actual.Size = new System.Drawing.Size(61, 21);
            this.lt_c_actual.TabIndex = 40;
            // 
            // lt_o_actual
            // 
            this.lt_o_actual.BackColor = System.Drawing.Color.Transparent;
            this.lt_o_actual.EFArrange = EF.ArrangeMode.Landscape;
            this.lt_o_actual.EFCname = "氧值：";
            this.lt_o_actual.EFEname = null;
            this.lt_o_actual.EFEnterText = "";
            this.lt_o_actual.EFLeaveExpression = ".*";
            this.lt_o_actual.EFLen = 5;
            this.lt_o_actual.EFType = EF.ValueType.Dec;
            this.lt_o_actual.EFUpperCase = false;
            this.lt_o_actual.Location = new System.Drawing.Point(342, 91);
            this.lt_o_actual.Name = "lt_o_actual";
            this.lt_o_actual.Size = new System.Drawing.Size(61, 21);
            this.lt_o_actual.TabIndex = 39;
            // 
            // lt_mat_sample_time
            // 
            this.lt_mat_sample_time.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.lt_mat_sample_time.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.lt_mat_sample_time.Location = new System.Drawing.Point(802, 64);
            this.lt_mat_sample_time.Name = "lt_mat_sample_time";
            this.lt_mat_sample_time.Size = new System.Drawing.Size(147, 21);
            this.lt_mat_sample_time.TabIndex = 48;
            // 
            // efGrid5
            // 
            this.efGrid5.ColumnInfo = resources.GetString("efGrid5.ColumnInfo");
            this.efGrid5.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.efGrid5.EFAllowMenu = true;
            this.efGrid5.EFAllowMenuChoice = true;
            this.efGrid5.EFAllowMenuChoiceAll = true;
            this.efGrid5.EFAllowMenuNew = true;
            this.efGrid5.EFAllowMenuSaveAs = true;
            this.efGrid5.EFChoiceCount = 0;
            this.efGrid5.EFCols = 21;
            this.efGrid5.EFRows = 2;
            this.efGrid5.EFUserCols = 20;
            this.efGrid5.EFUserRows = 1;
            this.efGrid5.Location = new System.Drawing.Point(0, 0);
            this.efGrid5.Name = "efGrid5";
            this.efGrid5.Rows.Count = 2;
            this.efGrid5.Rows.DefaultSize = 18;
            this.efGrid5.ShowCursor = true;
            this.efGrid5.Size = new System.Drawing.Size(695, 180);
            this.efGrid5.TabIndex = 46;
            // 
            // lt_remark4
            // 
            this.lt_remark4.BackColor = System.Drawing.Color.Transparent;
            this.lt_remark4.EFArrange = EF.ArrangeMode.Landscape;
            this.lt_remark4.EFCname = "备注：";
            this.lt_remark4.EFEname = null;
            this.lt_remark4.EFEnterText = "";
            this.lt_remark4.EFLeaveExpression = ".*";
            this.lt_remark4.EFLen = 50;
            this.lt_remark4.EFType = EF.ValueType.Varchar2;
            this.lt_remark4.EFUpperCase = false;
            this.lt_remark4.Location = new System.Drawing.Point(717, 118);
            this.lt_remark4.Name = "lt_remark4";
            this.lt_remark4.Size = new System.Drawing.Size(231, 21);
            this.lt_remark4.TabIndex = 45;
            // 
            // b_del_4
            // 
            this.b_del_4.BackColor = System.Drawing.Color.FromArgb(0, 174, 174, 174);
            this.b_del_4.DialogResult = System.Windows.Forms.DialogResult.None;
            this.b_del_4.EnabledEx = false;
            this.b_del_4.FnNo = 0;
            this.b_del_4.Font = new System.Drawing.Font("SimSun", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.b_del_4.Hint = "";
            this.b_del_4.Image = ((System.Drawing.Image)(resources.GetObject("b_del_4.Image")));
            this.b_del_4.Location = new System.Drawing.Point(860, 153);
            this.b_del_4.Name = "b_del_4";
            this.b_del_4.Size = new System.Drawing.Size(81, 24);
            this.b_del_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.b_del_4.TabIndex = 44;
            this.b_del_4.TabStop = false;
            this.b_del_4.Text = "删除";
            this.b_del_4.Click += new System.EventHandler(this.b_del_4_Click);
            // 
            // b_add_4
            // 
            this.b_add_4.BackColor = System.Drawing.Color.FromArgb(0, 174, 174, 174);
            this.b_add_4.DialogResult = System.Windows.Forms.DialogResult.None;
            this.b_add_4.EnabledEx = false;
            this.b_add_4.FnNo = 0;
            this.b_add_4.Font = new System.Drawing.Font("SimSun", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.b_add_4.Hint = "";
            this.b_add_4.Image = ((System.Drawing.Image)(resources.GetObject("b_add_4.Image")));
            this.b_add_4.Location = new System.Drawing.Point(721, 153);
            this.b_add_4.Name = "b_add_4";
            this.b_add_4.Size = new System.Drawing.Size(81, 24);
            this.b_add_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.b_add_4.TabIndex = 43;
            this.b_add_4.TabStop = false;
            this.b_add_4.Text = "新增";
            this.b_add_4.Click += new System.EventHandler(this.b_add_4_Click);
            // 
            // lt_meas_temp_time
            // 
            this.lt_meas_temp_time.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.lt_meas_temp_time.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.lt_meas_temp_time.Location = new System.Drawing.Point(802, 8);
            this.lt_meas_temp_time.Name = "lt_meas_temp_time";
            this.lt_meas_temp_time.Size = new System.Drawing.Size(147, 21);
            this.lt_meas_temp_time.TabIndex = 38;
            // 
            // lt_temp
            // 
            this.lt_temp.BackColor = System.Drawing.Color.Transparent;
            this.lt_temp.EFArrange = EF.ArrangeMode.Landscape;
            this.lt_temp.EFCname = "温度值：";
            this.lt_temp.EFEname = null;
            this.lt_temp.EFEnterText = "";
            this.lt_temp.EFLeaveExpression = ".*";
            this.lt_temp.EFLen = 32767;
            this.lt_temp.EFType = EF.ValueType.Dec;
            this.lt_temp.EFUpperCase = false;
            this.lt_temp.Location = new System.Drawing.Point(744, 35);
            this.lt_temp.Name = "lt_temp";
            this.lt_temp.Size = new System.Drawing.Size(142, 21);
            this.lt_temp.TabIndex = 36;
            // 
            // c_time
            // 
            this.c_time.BackColor = System.Drawing.Color.FromArgb(0, 174, 174, 174);
            this.c_time.DialogResult = System.Windows.Forms.DialogResult.None;
            this.c_time.EnabledEx = false;
            this.c_time.FnNo = 0;
            this.c_time.Font = new System.Drawing.Font("SimSun", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.c_time.Hint = "";
            this.c_time.Image = ((System.Drawing.Image)(resources.GetObject("c_time.Image")));
            this.c_time.Location = new System.Drawing.Point(892, 32);
            this.c_time.Name = "c_time";
            this.c_time.Size = new System.Drawing.Size(57, 24);
            this.c_time.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.c_time.TabIndex = 51;
            this.c_time.TabStop = false;
            this.c_time.Text = "当前时刻";
            this.c_time.Click += new System.EventHandler(this.c_time_Click);
            // 
            // d_time
            // 
            this.d_time.BackColor = System.Drawing.Color.FromArgb(0, 174, 174, 174);
            this.d_time.DialogResult = System.Windows.Forms.DialogResult.None;
            this.d_time.EnabledEx = false;
            this.d_time.FnNo = 0;
            this.d_time.Font = new System.Drawing.Font("SimSun", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.d_time.Hint = "";
            this.d_time.Image = ((System.Drawing.Image)(resources.GetObject("d_time.Image")));
            this.d_time.Location = new System.Drawing.Point(892, 92);
            this.d_time.Name = "d_time";
            this.d_time.Size = new System.Drawing.Size(57, 24);
            this.d_time.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.d_time.TabIndex = 52;
            this.d_time.TabStop = false;
            this.d_time.Text = "当前时刻";
            this.d_time.Click += new System.EventHandler(this.d_time_Click);
            // 
            // efButton4
            // 
            this.efButton4.BackColor = System.Drawing.Color.FromArgb(0, 174, 174, 174);
            this.efButton4.DialogResult = System.Windows.Forms.DialogResult.None;
            this.efButton4.EnabledEx = false;
            this.efButton4.FnNo = 0;
            this.efButton4.Font = new System.Drawing.Font("SimSun", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.efButton4.Hint = "";
            this.efButton4.Image = ((System.Drawing.Image)(resources.GetObject("efButton4.Image")));
            this.efButton4.Location = new System.Drawing.Point(449, 92);
            this.efButton4.Name = "efButton4";
            this.efButton4.Size = new System.Drawing.Size(81, 24);
            this.efButton4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.efButton4.TabIndex = 53;
            this.efButton4.TabStop = false;
            this.efButton4.Text = "新增";
            // 
            // tabPage5
            // 
            this.tabPage5.BackColor = System.Drawing.Color.FromArgb(212, 227, 244);
            this.tabPage5.Controls.Add(this.efGrid6);
            this.tabPage5.Controls.Add(this.lt_end_reading);
            this.tabPage5.Controls.Add(this.lt_start_reading);
            this.tabPage5.Controls.Add(this.b_del_5);
            this.tabPage5.Controls.Add(this.b_add_5);
            this.tabPage5.Controls.Add(this.lt_remark5);
            this.tabPage5.Controls.Add(this.lt_consume_qty);
            this.tabPage5.Controls.Add(this.lt_consume_unit);
            this.tabPage5.Controls.Add(this.efLabelText2);
            this.tabPage5.Controls.Add(this.lt_consume_name);
            this.tabPage5.Location = new System.Drawing.Point(4, 25);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(962, 190);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "消耗信息";
            // 
            // efGrid6
            // 
            this.efGrid6.ColumnInfo = resources.GetString("efGrid6.ColumnInfo");
            this.efGrid6.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.efGrid6.EFAllowMenu = true;
            this.efGrid6.EFAllowMenuChoice = true;
            this.efGrid6.EFAllowMenuChoiceAll = true;
            this.efGrid6.EFAllowMenuNew = true;
            this.efGrid6.EFAllowMenuSaveAs = true;
            this.efGrid6.EFChoiceCount = 0;
            this.efGrid6.EFCols = 18;
            this.efGrid6.EFRows = 2;
            this.efGrid6.EFUserCols = 17;
            this.efGrid6.EFUserRows = 1;
            this.efGrid6.Location = new System.Drawing.Point(-2, 0);
            this.efGrid6.Name = "efGrid6";
            this.efGrid6.Rows.Count = 2;
            this.efGrid6.Rows.DefaultSize = 18;
            this.efGrid6.ShowCursor = true;
            this.efGrid6.Size = new System.Drawing.Size(711, 179);
            this.efGrid6.TabIndex = 44;
            // 
            // lt_end_reading
            // 
            this.lt_end_reading.BackColor = System.Drawing.Color.Transparent;
            this.lt_end_reading.EFArrange = EF.ArrangeMode.Landscape;
            this.lt_end_reading.EFCname = "结束读数：";
            this.lt_end_reading.EFEname = null;
            this.lt_end_reading.EFEnterText = "";
            this.lt_end_reading.EFLeaveExpression = ".*";
            this.lt_end_reading.EFLen = 11;
            this.lt_end_reading.EFType = EF.ValueType.Dec;
            this.lt_end_reading.EFUpperCase = false;
            this.lt_end_reading.Location = new System.Drawing.Point(736, 80);
            this.lt_end_reading.Name = "lt_end_reading";
            this.lt_end_reading.Size = new System.Drawing.Size(170, 21);
            this.lt_end_reading.TabIndex = 43;
            // 
            // lt_start_reading
            // 
            this.lt_start_reading.BackColor = System.Drawing.Color.Transparent;
            this.lt_start_reading.EFArrange = EF.ArrangeMode.Landscape;
            this.lt_start_reading.EFCname = "开始读数：";
            this.lt_start_reading.EFEname = null;
            this.lt_start_reading.EFEnterText = "";
            this.lt_start_reading.EFLeaveExpression = ".*";
            this.lt_start_reading.EFLen = 11;
            this.lt_start_reading.EFType = EF.ValueType.Dec;
            this.lt_start_reading.EFUpperCase = false;
            this.lt_start_reading.Location = new System.Drawing.Point(736, 58);
            this.lt_start_reading.Name = "lt_start_reading";
            this.lt_start_reading.Size = new System.Drawing.Size(170, 21);
            this.lt_start_reading.TabIndex = 42;
            // 
            // b_del_5
            // 
            this.b_del_5.BackColor = System.Drawing.Color.FromArgb(0, 174, 174, 174);
            this.b_del_5.DialogResult = System.Windows.Forms.DialogResult.None;
            this.b_del_5.EnabledEx = false;
            this.b_del_5.FnNo = 0;
            this.b_del_5.Font = new System.Drawing.Font("SimSun", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.b_del_5.Hint = "";
            this.b_del_5.Image = ((System.Drawing.Image)(resources.GetObject("b_del_5.Image")));
            this.b_del_5.Location = new System.Drawing.Point(862, 163);
            this.b_del_5.Name = "b_del_5";
            this.b_del_5.Size = new System.Drawing.Size(81, 25);
            this.b_del_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.b_del_5.TabIndex = 40;
            this.b_del_5.TabStop = false;
            this.b_del_5.Text = "删除";
            this.b_del_5.Click += new System.EventHandler(this.b_del_5_Click);
            // 
            // b_add_5
            // 
            this.b_add_5.BackColor = System.Drawing.Color.FromArgb(0, 174, 174, 174);
            this.b_add_5.DialogResult = System.Windows.Forms.DialogResult.None;
            this.b_add_5.EnabledEx = false;
            this.b_add_5.FnNo = 0;
            this.b_add_5.Font = new System.Drawing.Font("SimSun", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.b_add_5.Hint = "";
            this.b_add_5.Image = ((System.Drawing.Image)(resources.GetObject("b_add_5.Image")));
            this.b_add_5.Location = new System.Drawing.Point(738, 163);
            this.b_add_5.Name = "b_add_5";
            this.b_add_5.Size = new System.Drawing.Size(83, 26);
            this.b_add_5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.b_add_5.TabIndex = 39;
            this.b_add_5.TabStop = false;
            this.b_add_5.Text = "新增";
            this.b_add_5.Click += new System.EventHandler(this.b_add_5_Click);
            // 
            // lt_remark5
            // 
            this.lt_remark5.BackColor = System.Drawing.Color.Transparent;
            this.lt_remark5.EFArrange = EF.ArrangeMode.Landscape;
            this.lt_remark5.EFCname = "备注：";
            this.lt_remark5.EFEname = null;
            this.lt_remark5.EFEnterText = "";
            this.lt_remark5.EFLeaveExpression = ".*";
            this.lt_remark5.EFLen = 50;
            this.lt_remark5.EFType = EF.ValueType.Varchar2;
            this.lt_remark5.EFUpperCase = false;
            this.lt_remark5.Location = new System.Drawing.Point(731, 134);
            this.lt_remark5.Name = "lt_remark5";
            this.lt_remark5.Size = new System.Drawing.Size(212, 21);
            this.lt_remark5.TabIndex = 38;
            // 
            // lt_consume_qty
            // 
            this.lt_consume_qty.BackColor = System.Drawing.Color.Transparent;
            this.lt_consume_qty.EFArrange = EF.ArrangeMode.Landscape;
            this.lt_consume_qty.EFCname = "消耗量：";
            this.lt_consume_qty.EFEname = null;
            this.lt_consume_qty.EFEnterText = "";
            this.lt_consume_qty.EFLeaveExpression = ".*";
            this.lt_consume_qty.EFLen = 6;
            this.lt_consume_qty.EFType = EF.ValueType.Int;
            this.lt_consume_qty.EFUpperCase = false;
            this.lt_consume_qty.Location = new System.Drawing.Point(731, 107);
            this.lt_consume_qty.Name = "lt_consume_qty";
            this.lt_consume_qty.Size = new System.Drawing.Size(142, 21);
            this.lt_consume_qty.TabIndex = 37;
            // 
            // lt_consume_unit
            // 
            this.lt_consume_unit.BackColor = System.Drawing.Color.Transparent;
            this.lt_consume_unit.EFArrange = EF.ArrangeMode.Landscape;
            this.lt_consume_unit.EFCname = "消耗单位：";
            this.lt_consume_unit.EFEname = null;
            this.lt_consume_unit.EFEnterText = "";
            this.lt_consume_unit.EFLeaveExpression = ".*";
            this.lt_consume_unit.EFLen = 32767;
            this.lt_consume_unit.EFType = EF.ValueType.Varchar2;
            this.lt_consume_unit.EFUpperCase = false;
            this.lt_consume_unit.Enabled = false;
            this.lt_consume_unit.Location = new System.Drawing.Point(733, 35);
            this.lt_consume_unit.Name = "lt_consume_unit";
            this.lt_consume_unit.Size = new System.Drawing.Size(97, 21);
            this.lt_consume_unit.TabIndex = 36;
            // 
            // efLabelText2
            // 
            this.efLabelText2.BackColor = System.Drawing.Color.Transparent;
            this.efLabelText2.EFArrange = EF.ArrangeMode.Landscape;
            this.efLabelText2.EFCname = "能源消耗：";
            this.efLabelText2.EFEname = null;
            this.efLabelText2.EFEnterText = "";
            this.efLabelText2.EFLeaveExpression = ".*";
            this.efLabelText2.EFLen = 32767;
            this.efLabelText2.EFType = EF.ValueType.Varchar2;
            this.efLabelText2.EFUpperCase = false;
            this.efLabelText2.Location = new System.Drawing.Point(731, 9);
            this.efLabelText2.Name = "efLabelText2";
            this.efLabelText2.Size = new System.Drawing.Size(61, 21);
            this.efLabelText2.TabIndex = 35;
            // 
            // lt_consume_name
            // 
            this.lt_consume_name.EFCname = "";
            this.lt_consume_name.EFDropDown = false;
            this.lt_consume_name.FormattingEnabled = true;
            this.lt_consume_name.Location = new System.Drawing.Point(806, 11);
            this.lt_consume_name.Name = "lt_consume_name";
            this.lt_consume_name.Size = new System.Drawing.Size(138, 20);
            this.lt_consume_name.TabIndex = 34;
            this.lt_consume_name.KeyUp += new System.Windows.Forms.KeyEventHandler(this.lt_consume_name_KeyUp);
            this.lt_consume_name.Click += new System.EventHandler(this.lt_consume_name_Click);
            // 
            // tabPage6
            // 
            this.tabPage6.BackColor = System.Drawing.Color.FromArgb(212, 227, 244);
            this.tabPage6.Controls.Add(this.efGrid7);
            this.tabPage6.Location = new System.Drawing.Point(4, 25);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(962, 190);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "熔炼成分信息";
            // 
            // tabPage7
            // 
            this.tabPage7.BackColor = System.Drawing.Color.FromArgb(212, 227, 244);
            this.tabPage7.Controls.Add(this.efLabel4);
            this.tabPage7.Controls.Add(this.efLabel5);
            this.tabPage7.Controls.Add(this.cbo_heat_no);
            this.tabPage7.Controls.Add(this.lt_mat_width);
            this.tabPage7.Controls.Add(this.lt_mat_thick);
            this.tabPage7.Controls.Add(this.cbo_fix_flag);
            this.tabPage7.Controls.Add(this.efLabelText3);
            this.tabPage7.Controls.Add(this.efLabelText1);
            this.tabPage7.Controls.Add(this.cbo_hot_send_flag);
            this.tabPage7.Controls.Add(this.cbo_cross_shp_code);
            this.tabPage7.Controls.Add(this.lt_heat_no3);
            this.tabPage7.Controls.Add(this.lt_fix_len);
            this.tabPage7.Controls.Add(this.efLabelText4);
            this.tabPage7.Controls.Add(this.lt_mat_theory_wt);
            this.tabPage7.Controls.Add(this.lt_cross_shp_code);
            this.tabPage7.Controls.Add(this.lt_heat_no2);
            this.tabPage7.Controls.Add(this.efButton1);
            this.tabPage7.Controls.Add(this.efButton3);
            this.tabPage7.Controls.Add(this.lt_qty);
            this.tabPage7.Controls.Add(this.efGrid8);
            this.tabPage7.Location = new System.Drawing.Point(4, 25);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(962, 190);
            this.tabPage7.TabIndex = 6;
            this.tabPage7.Text = "产出材料信息";
            // 
            // efLabel4
            // 
            this.efLabel4.AutoSize = true;
            this.efLabel4.BackColor = System.Drawing.Color.Transparent;
            this.efLabel4.ForeColor = System.Drawing.Color.Red;
            this.efLabel4.Location = new System.Drawing.Point(748, 88);
            this.efLabel4.Name = "efLabel4";
            this.efLabel4.Size = new System.Drawing.Size(17, 12);
            this.efLabel4.TabIndex = 37;
            this.efLabel4.Text = "MM";
            // 
            // efLabel5
            // 
            this.efLabel5.AutoSize = true;
            this.efLabel5.BackColor = System.Drawing.Color.Transparent;
            this.efLabel5.ForeColor = System.Drawing.Color.Red;
            this.efLabel5.Location = new System.Drawing.Point(905, 117);
            this.efLabel5.Name = "efLabel5";
            this.efLabel5.Size = new System.Drawing.Size(17, 12);
            this.efLabel5.TabIndex = 36;
            this.efLabel5.Text = "吨";
            // 
            // cbo_heat_no
            // 
            this.cbo_heat_no.EFCname = "";
            this.cbo_heat_no.EFDropDown = false;
            this.cbo_heat_no.FormattingEnabled = true;
            this.cbo_heat_no.Location = new System.Drawing.Point(784, 6);
            this.cbo_heat_no.Name = "cbo_heat_no";
            this.cbo_heat_no.Size = new System.Drawing.Size(94, 20);
            this.cbo_heat_no.TabIndex = 25;
            this.cbo_heat_no.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cbo_heat_no_KeyUp);
            this.cbo_heat_no.Click += new System.EventHandler(this.cbo_heat_no_Click);
            // 
            // lt_mat_width
            // 
            this.lt_mat_width.BackColor = System.Drawing.Color.Transparent;
            this.lt_mat_width.EFArrange = EF.ArrangeMode.Landscape;
            this.lt_mat_width.EFCname = "材料宽度：";
            this.lt_mat_width.EFEname = null;
            this.lt_mat_width.EFEnterText = "";
            this.lt_mat_width.EFLeaveExpression = ".*";
            this.lt_mat_width.EFLen = 5;
            this.lt_mat_width.EFType = EF.ValueType.Varchar2;
            this.lt_mat_width.EFUpperCase = false;
            this.lt_mat_width.Location = new System.Drawing.Point(791, 58);
            this.lt_mat_width.Name = "lt_mat_width";
            this.lt_mat_width.Size = new System.Drawing.Size(136, 21);
            this.lt_mat_width.TabIndex = 24;
            // 
            // lt_mat_thick
            // 
            this.lt_mat_thick.BackColor = System.Drawing.Color.Transparent;
            this.lt_mat_thick.EFArrange = EF.ArrangeMode.Landscape;
            this.lt_mat_thick.EFCname = "材料厚度：";
            this.lt_mat_thick.EFEname = null;
            this.lt_mat_thick.EFEnterText = "999";
            this.lt_mat_thick.EFLeaveExpression = ".*";
            this.lt_mat_thick.EFLen = 6;
            this.lt_mat_thick.EFType = EF.ValueType.Dec;
            this.lt_mat_thick.EFUpperCase = false;
            this.lt_mat_thick.Location = new System.Drawing.Point(632, 58);
            this.lt_mat_thick.Name = "lt_mat_thick";
            this.lt_mat_thick.Size = new System.Drawing.Size(136, 21);
            this.lt_mat_thick.TabIndex = 23;
            // 
            // cbo_fix_flag
            // 
            this.cbo_fix_flag.EFCname = "1";
            this.cbo_fix_flag.EFDropDown = false;
            this.cbo_fix_flag.FormattingEnabled = true;
            this.cbo_fix_flag.Location = new System.Drawing.Point(850, 84);
            this.cbo_fix_flag.Name = "cbo_fix_flag";
            this.cbo_fix_flag.Size = new System.Drawing.Size(73, 20);
            this.cbo_fix_flag.TabIndex = 22;
            this.cbo_fix_flag.Text = "1";
            // 
            // efLabelText3
            // 
            this.efLabelText3.BackColor = System.Drawing.Color.Transparent;
            this.efLabelText3.EFArrange = EF.ArrangeMode.Landscape;
            this.efLabelText3.EFCname = "定尺标记：";
            this.efLabelText3.EFEname = null;
            this.efLabelText3.EFEnterText = "";
            this.efLabelText3.EFLeaveExpression = ".*";
            this.efLabelText3.EFLen = 32767;
            this.efLabelText3.EFType = EF.ValueType.Varchar2;
            this.efLabelText3.EFUpperCase = false;
            this.efLabelText3.Location = new System.Drawing.Point(788, 83);
            this.efLabelText3.Name = "efLabelText3";
            this.efLabelText3.Size = new System.Drawing.Size(62, 21);
            this.efLabelText3.TabIndex = 21;
            // 
            // efLabelText1
            // 
            this.efLabelText1.BackColor = System.Drawing.Color.Transparent;
            this.efLabelText1.EFArrange = EF.ArrangeMode.Landscape;
            this.efLabelText1.EFCname = "热送标记：";
            this.efLabelText1.EFEname = null;
            this.efLabelText1.EFEnterText = "";
            this.efLabelText1.EFLeaveExpression = ".*";
            this.efLabelText1.EFLen = 32767;
            this.efLabelText1.EFType = EF.ValueType.Varchar2;
            this.efLabelText1.EFUpperCase = false;
            this.efLabelText1.Location = new System.Drawing.Point(829, 33);
            this.efLabelText1.Name = "efLabelText1";
            this.efLabelText1.Size = new System.Drawing.Size(58, 21);
            this.efLabelText1.TabIndex = 20;
            // 
            // cbo_hot_send_flag
            // 
            this.cbo_hot_send_flag.EFCname = "C";
            this.cbo_hot_send_flag.EFDropDown = false;
            this.cbo_hot_send_flag.FormattingEnabled = true;
            this.cbo_hot_send_flag.Location = new System.Drawing.Point(893, 33);
            this.cbo_hot_send_flag.Name = "cbo_hot_send_flag";
            this.cbo_hot_send_flag.Size = new System.Drawing.Size(63, 20);
            this.cbo_hot_send_flag.TabIndex = 19;
            this.cbo_hot_send_flag.Text = "C";
            // 
            // cbo_cross_shp_code
            // 
            this.cbo_cross_shp_code.EFCname = "H";
            this.cbo_cross_shp_code.EFDropDown = false;
            this.cbo_cross_shp_code.FormattingEnabled = true;
            this.cbo_cross_shp_code.Location = new System.Drawing.Point(704, 34);
            this.cbo_cross_shp_code.Name = "cbo_cross_shp_code";
            this.cbo_cross_shp_code.Size = new System.Drawing.Size(83, 20);
            this.cbo_cross_shp_code.TabIndex = 18;
            this.cbo_cross_shp_code.Text = "H";
            this.cbo_cross_shp_code.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cbo_cross_shp_code_KeyUp);
            this.cbo_cross_shp_code.Click += new System.EventHandler(this.cbo_cross_shp_code_Click);
            // 
            // lt_heat_no3
            // 
            this.lt_heat_no3.BackColor = System.Drawing.Color.Transparent;
            this.lt_heat_no3.EFArrange = EF.ArrangeMode.Landscape;
            this.lt_heat_no3.EFCname = "-";
            this.lt_heat_no3.EFEname = null;
            this.lt_heat_no3.EFEnterText = "";
            this.lt_heat_no3.EFLeaveExpression = ".*";
            this.lt_heat_no3.EFLen = 2;
            this.lt_heat_no3.EFType = EF.ValueType.Varchar2;
            this.lt_heat_no3.EFUpperCase = true;
            this.lt_heat_no3.Location = new System.Drawing.Point(768, 7);
            this.lt_heat_no3.Name = "lt_heat_no3";
            this.lt_heat_no3.Size = new System.Drawing.Size(10, 21);
            this.lt_heat_no3.TabIndex = 17;
            // 
            // lt_fix_len
            // 
            this.lt_fix_len.BackColor = System.Drawing.Color.Transparent;
            this.lt_fix_len.EFArrange = EF.ArrangeMode.Landscape;
            this.lt_fix_len.EFCname = "定尺：";
            this.lt_fix_len.EFEname = null;
            this.lt_fix_len.EFEnterText = "10";
            this.lt_fix_len.EFLeaveExpression = ".*";
            this.lt_fix_len.EFLen = 9;
            this.lt_fix_len.EFType = EF.ValueType.Dec;
            this.lt_fix_len.EFUpperCase = false;
            this.lt_fix_len.Location = new System.Drawing.Point(629, 83);
            this.lt_fix_len.Name = "lt_fix_len";
            this.lt_fix_len.Size = new System.Drawing.Size(114, 21);
            this.lt_fix_len.TabIndex = 16;
            // 
            // efLabelText4
            // 
            this.efLabelText4.BackColor = System.Drawing.Color.Transparent;
            this.efLabelText4.EFArrange = EF.ArrangeMode.Landscape;
            this.efLabelText4.EFCname = "备注：";
            this.efLabelText4.EFEname = null;
            this.efLabelText4.EFEnterText = "";
            this.efLabelText4.EFLeaveExpression = ".*";
            this.efLabelText4.EFLen = 50;
            this.efLabelText4.EFType = EF.ValueType.Varchar2;
            this.efLabelText4.EFUpperCase = false;
            this.efLabelText4.Location = new System.Drawing.Point(627, 139);
            this.efLabelText4.Name = "efLabelText4";
            this.efLabelText4.Size = new System.Drawing.Size(300, 21);
            this.efLabelText4.TabIndex = 15;
            // 
            // lt_mat_theory_wt
            // 
            this.lt_mat_theory_wt.BackColor = System.Drawing.Color.Transparent;
            this.lt_mat_theory_wt.EFArrange = EF.ArrangeMode.Landscape;
            this.lt_mat_theory_wt.EFCname = "重量：";
            this.lt_mat_theory_wt.EFEname = null;
            this.lt_mat_theory_wt.EFEnterText = "";
            this.lt_mat_theory_wt.EFLeaveExpression = ".*";
            this.lt_mat_theory_wt.EFLen = 13;
            this.lt_mat_theory_wt.EFType = EF.ValueType.Dec;
            this.lt_mat_theory_wt.EFUpperCase = false;
            this.lt_mat_theory_wt.Location = new System.Drawing.Point(788, 112);
            this.lt_mat_theory_wt.Name = "lt_mat_theory_wt";
            this.lt_mat_theory_wt.Size = new System.Drawing.Size(113, 21);
            this.lt_mat_theory_wt.TabIndex = 14;
            // 
            // lt_cross_shp_code
            // 
            this.lt_cross_shp_code.BackColor = System.Drawing.Color.Transparent;
            this.lt_cross_shp_code.EFArrange = EF.ArrangeMode.Landscape;
            this.lt_cross_shp_code.EFCname = "截面形状代码：";
            this.lt_cross_shp_code.EFEname = null;
            this.lt_cross_shp_code.EFEnterText = "";
            this.lt_cross_shp_code.EFLeaveExpression = ".*";
            this.lt_cross_shp_code.EFLen = 32767;
            this.lt_cross_shp_code.EFType = EF.ValueType.Varchar2;
            this.lt_cross_shp_code.EFUpperCase = false;
            this.lt_cross_shp_code.Location = new System.Drawing.Point(623, 33);
            this.lt_cross_shp_code.Name = "lt_cross_shp_code";
            this.lt_cross_shp_code.Size = new System.Drawing.Size(88, 21);
            this.lt_cross_shp_code.TabIndex = 13;
            // 
            // lt_heat_no2
            // 
            this.lt_heat_no2.BackColor = System.Drawing.Color.Transparent;
            this.lt_heat_no2.EFArrange = EF.ArrangeMode.Landscape;
            this.lt_heat_no2.EFCname = "炉号：";
            this.lt_heat_no2.EFEname = null;
            this.lt_heat_no2.EFEnterText = "";
            this.lt_heat_no2.EFLeaveExpression = ".*";
            this.lt_heat_no2.EFLen = 9;
            this.lt_heat_no2.EFType = EF.ValueType.Varchar2;
            this.lt_heat_no2.EFUpperCase = false;
            this.lt_heat_no2.Enabled = false;
            this.lt_heat_no2.Location = new System.Drawing.Point(623, 6);
            this.lt_heat_no2.Name = "lt_heat_no2";
            this.lt_heat_no2.Size = new System.Drawing.Size(141, 21);
            this.lt_heat_no2.TabIndex = 12;
            // 
            // efButton1
            // 
            this.efButton1.BackColor = System.Drawing.Color.FromArgb(0, 174, 174, 174);
            this.efButton1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.efButton1.EnabledEx = false;
            this.efButton1.FnNo = 0;
            this.efButton1.Font = new System.Drawing.Font("SimSun", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.efButton1.Hint = "";
            this.efButton1.Image = ((System.Drawing.Image)(resources.GetObject("efButton1.Image")));
            this.efButton1.Location = new System.Drawing.Point(784, 165);
            this.efButton1.Name = "efButton1";
            this.efButton1.Size = new System.Drawing.Size(83, 23);
            this.efButton1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.efButton1.TabIndex = 5;
            this.efButton1.TabStop = false;
            this.efButton1.Text = "删除";
            this.efButton1.Click += new System.EventHandler(this.efButton1_Click);
            // 
            // efButton3
            // 
            this.efButton3.BackColor = System.Drawing.Color.FromArgb(0, 174, 174, 174);
            this.efButton3.DialogResult = System.Windows.Forms.DialogResult.None;
            this.efButton3.EnabledEx = false;
            this.efButton3.FnNo = 0;
            this.efButton3.Font = new System.Drawing.Font("SimSun", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.efButton3.Hint = "";
            this.efButton3.Image = ((System.Drawing.Image)(resources.GetObject("efButton3.Image")));
            this.efButton3.Location = new System.Drawing.Point(646, 166);
            this.efButton3.Name = "efButton3";
            this.efButton3.Size = new System.Drawing.Size(87, 22);
            this.efButton3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.efButton3.TabIndex = 4;
            this.efButton3.TabStop = false;
            this.efButton3.Text = "新增";
            this.efButton3.Click += new System.EventHandler(this.efButton3_Click);
            // 
            // lt_qty
            // 
            this.lt_qty.BackColor = System.Drawing.Color.Transparent;
            this.lt_qty.EFArrange = EF.ArrangeMode.Landscape;
            this.lt_qty.EFCname = "支数：";
            this.lt_qty.EFEname = null;
            this.lt_qty.EFEnterText = "1";
            this.lt_qty.EFLeaveExpression = ".*";
            this.lt_qty.EFLen = 5;
            this.lt_qty.EFType = EF.ValueType.Dec;
            this.lt_qty.EFUpperCase = false;
            this.lt_qty.Location = new System.Drawing.Point(628, 112);
            this.lt_qty.Name = "lt_qty";
            this.lt_qty.Size = new System.Drawing.Size(140, 21);
            this.lt_qty.TabIndex = 3;
            // 
            // efGrid8
            // 
            this.efGrid8.ColumnInfo = resources.GetString("efGrid8.ColumnInfo");
            this.efGrid8.Cursor = System.Windows.Forms.Cursors.Default;
            this.efGrid8.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.efGrid8.EFAllowMenu = true;
            this.efGrid8.EFAllowMenuChoice = true;
            this.efGrid8.EFAllowMenuChoiceAll = true;
            this.efGrid8.EFAllowMenuNew = true;
            this.efGrid8.EFAllowMenuSaveAs = true;
            this.efGrid8.EFChoiceCount = 0;
            this.efGrid8.EFCols = 3;
            this.efGrid8.EFRows = 2;
            this.efGrid8.EFUserCols = 2;
            this.efGrid8.EFUserRows = 1;
            this.efGrid8.Location = new System.Drawing.Point(3, 2);
            this.efGrid8.Name = "efGrid8";
            this.efGrid8.Rows.Count = 2;
            this.efGrid8.Rows.DefaultSize = 18;
            this.efGrid8.ShowCursor = true;
            this.efGrid8.Size = new System.Drawing.Size(597, 182);
            this.efGrid8.TabIndex = 0;
            // 
            // cbo_remark_weather
            // 
            this.cbo_remark_weather.EFCname = "晴";
            this.cbo_remark_weather.EFDropDown = false;
            this.cbo_remark_weather.FormattingEnabled = true;
            this.cbo_remark_weather.Items.AddRange(new object[] {
            "晴",
            "阴",
            "雨"});
            this.cbo_remark_weather.Location = new System.Drawing.Point(770, 143);
            this.cbo_remark_weather.Name = "cbo_remark_weather";
            this.cbo_remark_weather.Size = new System.Drawing.Size(43, 20);
            this.cbo_remark_weather.TabIndex = 43;
            this.cbo_remark_weather.Text = "晴";
            this.cbo_remark_weather.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cbo_remark_weather_KeyUp);
            // 
            // lt_tap_end_time
            // 
            this.lt_tap_end_time.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.lt_tap_end_time.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.lt_tap_end_time.Location = new System.Drawing.Point(831, 115);
            this.lt_tap_end_time.Name = "lt_tap_end_time";
            this.lt_tap_end_time.Size = new System.Drawing.Size(147, 21);
            this.lt_tap_end_time.TabIndex = 42;
            this.lt_tap_end_time.Visible = false;
            // 
            // lt_tap_end_time2
            // 
            this.lt_tap_end_time2.BackColor = System.Drawing.Color.Transparent;
            this.lt_tap_end_time2.EFArrange = EF.ArrangeMode.Landscape;
            this.lt_tap_end_time2.EFCname = "出钢结束时刻：";
            this.lt_tap_end_time2.EFEname = null;
            this.lt_tap_end_time2.EFEnterText = "";
            this.lt_tap_end_time2.EFLeaveExpression = ".*";
            this.lt_tap_end_time2.EFLen = 32767;
            this.lt_tap_end_time2.EFType = EF.ValueType.Varchar2;
            this.lt_tap_end_time2.EFUpperCase = false;
            this.lt_tap_end_time2.Location = new System.Drawing.Point(743, 115);
            this.lt_tap_end_time2.Name = "lt_tap_end_time2";
            this.lt_tap_end_time2.Size = new System.Drawing.Size(90, 21);
            this.lt_tap_end_time2.TabIndex = 41;
            this.lt_tap_end_time2.Visible = false;
            // 
            // lt_tap_start_time
            // 
            this.lt_tap_start_time.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.lt_tap_start_time.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.lt_tap_start_time.Location = new System.Drawing.Point(589, 113);
            this.lt_tap_start_time.Name = "lt_tap_start_time";
            this.lt_tap_start_time.Size = new System.Drawing.Size(147, 21);
            this.lt_tap_start_time.TabIndex = 40;
            // 
            // lt_tap_start_time2
            // 
            this.lt_tap_start_time2.BackColor = System.Drawing.Color.Transparent;
            this.lt_tap_start_time2.EFArrange = EF.ArrangeMode.Landscape;
            this.lt_tap_start_time2.EFCname = "出钢时刻：";
            this.lt_tap_start_time2.EFEname = null;
            this.lt_tap_start_time2.EFEnterText = "";
            this.lt_tap_start_time2.EFLeaveExpression = ".*";
            this.lt_tap_start_time2.EFLen = 32767;
            this.lt_tap_start_time2.EFType = EF.ValueType.Varchar2;
            this.lt_tap_start_time2.EFUpperCase = false;
            this.lt_tap_start_time2.Location = new System.Drawing.Point(521, 115);
            this.lt_tap_start_time2.Name = "lt_tap_start_time2";
            this.lt_tap_start_time2.Size = new System.Drawing.Size(62, 21);
            this.lt_tap_start_time2.TabIndex = 39;
            // 
            // cbo_ladle_no2
            // 
            this.cbo_ladle_no2.EFCname = "";
            this.cbo_ladle_no2.EFDropDown = false;
            this.cbo_ladle_no2.FormattingEnabled = true;
            this.cbo_ladle_no2.Location = new System.Drawing.Point(77, 137);
            this.cbo_ladle_no2.Name = "cbo_ladle_no2";
            this.cbo_ladle_no2.Size = new System.Drawing.Size(58, 20);
            this.cbo_ladle_no2.TabIndex = 36;
            this.cbo_ladle_no2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cbo_ladle_no2_KeyUp);
            this.cbo_ladle_no2.Click += new System.EventHandler(this.cbo_ladle_no2_Click);
            // 
            // lt_sm_backlog_seq
            // 
            this.lt_sm_backlog_seq.BackColor = System.Drawing.Color.Transparent;
            this.lt_sm_backlog_seq.EFArrange = EF.ArrangeMode.Landscape;
            this.lt_sm_backlog_seq.EFCname = "工序顺序号：";
            this.lt_sm_backlog_seq.EFEname = null;
            this.lt_sm_backlog_seq.EFEnterText = "";
            this.lt_sm_backlog_seq.EFLeaveExpression = ".*";
            this.lt_sm_backlog_seq.EFLen = 32767;
            this.lt_sm_backlog_seq.EFType = EF.ValueType.Varchar2;
            this.lt_sm_backlog_seq.EFUpperCase = false;
            this.lt_sm_backlog_seq.Location = new System.Drawing.Point(537, 51);
            this.lt_sm_backlog_seq.Name = "lt_sm_backlog_seq";
            this.lt_sm_backlog_seq.Size = new System.Drawing.Size(135, 21);
            this.lt_sm_backlog_seq.TabIndex = 34;
            // 
            // lt_end_grp_no
            // 
            this.lt_end_grp_no.BackColor = System.Drawing.Color.Transparent;
            this.lt_end_grp_no.EFArrange = EF.ArrangeMode.Landscape;
            this.lt_end_grp_no.EFCname = "结束班别：";
            this.lt_end_grp_no.EFEname = null;
            this.lt_end_grp_no.EFEnterText = "";
            this.lt_end_grp_no.EFLeaveExpression = ".*";
            this.lt_end_grp_no.EFLen = 32767;
            this.lt_end_grp_no.EFType = EF.ValueType.Varchar2;
            this.lt_end_grp_no.EFUpperCase = false;
            this.lt_end_grp_no.Location = new System.Drawing.Point(282, 83);
            this.lt_end_grp_no.Name = "lt_end_grp_no";
            this.lt_end_grp_no.Size = new System.Drawing.Size(101, 21);
            this.lt_end_grp_no.TabIndex = 33;
            // 
            // lt_end_shift_no
            // 
            this.lt_end_shift_no.BackColor = System.Drawing.Color.Transparent;
            this.lt_end_shift_no.EFArrange = EF.ArrangeMode.Landscape;
            this.lt_end_shift_no.EFCname = "结束班次：";
            this.lt_end_shift_no.EFEname = null;
            this.lt_end_shift_no.EFEnterText = "";
            this.lt_end_shift_no.EFLeaveExpression = ".*";
            this.lt_end_shift_no.EFLen = 32767;
            this.lt_end_shift_no.EFType = EF.ValueType.Varchar2;
            this.lt_end_shift_no.EFUpperCase = false;
            this.lt_end_shift_no.Location = new System.Drawing.Point(402, 80);
            this.lt_end_shift_no.Name = "lt_end_shift_no";
            this.lt_end_shift_no.Size = new System.Drawing.Size(101, 21);
            this.lt_end_shift_no.TabIndex = 32;
            // 
            // cbo_tap_mode
            // 
            this.cbo_tap_mode.EFCname = "";
            this.cbo_tap_mode.EFDropDown = false;
            this.cbo_tap_mode.FormattingEnabled = true;
            this.cbo_tap_mode.Location = new System.Drawing.Point(901, 25);
            this.cbo_tap_mode.Name = "cbo_tap_mode";
            this.cbo_tap_mode.Size = new System.Drawing.Size(39, 20);
            this.cbo_tap_mode.TabIndex = 31;
            this.cbo_tap_mode.Visible = false;
            this.cbo_tap_mode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cbo_tap_mode_KeyUp);
            this.cbo_tap_mode.Click += new System.EventHandler(this.cbo_tap_mode_Click);
            // 
            // lt_remark_weather
            // 
            this.lt_remark_weather.BackColor = System.Drawing.Color.Transparent;
            this.lt_remark_weather.EFArrange = EF.ArrangeMode.Landscape;
            this.lt_remark_weather.EFCname = "天气情况：";
            this.lt_remark_weather.EFEname = null;
            this.lt_remark_weather.EFEnterText = "";
            this.lt_remark_weather.EFLeaveExpression = ".*";
            this.lt_remark_weather.EFLen = 32767;
            this.lt_remark_weather.EFType = EF.ValueType.Varchar2;
            this.lt_remark_weather.EFUpperCase = false;
            this.lt_remark_weather.Location = new System.Drawing.Point(700, 142);
            this.lt_remark_weather.Name = "lt_remark_weather";
            this.lt_remark_weather.Size = new System.Drawing.Size(65, 21);
            this.lt_remark_weather.TabIndex = 30;
            // 
            // lt_power_time
            // 
            this.lt_power_time.BackColor = System.Drawing.Color.Transparent;
            this.lt_power_time.EFArrange = EF.ArrangeMode.Landscape;
            this.lt_power_time.EFCname = "通电时间  ：";
            this.lt_power_time.EFEname = null;
            this.lt_power_time.EFEnterText = "";
            this.lt_power_time.EFLeaveExpression = ".*";
            this.lt_power_time.EFLen = 3;
            this.lt_power_time.EFType = EF.ValueType.Int;
            this.lt_power_time.EFUpperCase = false;
            this.lt_power_time.Location = new System.Drawing.Point(537, 142);
            this.lt_power_time.Name = "lt_power_time";
            this.lt_power_time.Size = new System.Drawing.Size(135, 21);
            this.lt_power_time.TabIndex = 22;
            // 
            // lt_furnace_cover_age
            // 
            this.lt_furnace_cover_age.BackColor = System.Drawing.Color.Transparent;
            this.lt_furnace_cover_age.EFArrange = EF.ArrangeMode.Landscape;
            this.lt_furnace_cover_age.EFCname = "炉盖龄  ：";
            this.lt_furnace_cover_age.EFEname = null;
            this.lt_furnace_cover_age.EFEnterText = "";
            this.lt_furnace_cover_age.EFLeaveExpression = ".*";
            this.lt_furnace_cover_age.EFLen = 5;
            this.lt_furnace_cover_age.EFType = EF.ValueType.Int;
            this.lt_furnace_cover_age.EFUpperCase = false;
            this.lt_furnace_cover_age.Location = new System.Drawing.Point(402, 138);
            this.lt_furnace_cover_age.Name = "lt_furnace_cover_age";
            this.lt_furnace_cover_age.Size = new System.Drawing.Size(101, 21);
            this.lt_furnace_cover_age.TabIndex = 21;
            // 
            // lt_furnace_age
            // 
            this.lt_furnace_age.BackColor = System.Drawing.Color.Transparent;
            this.lt_furnace_age.EFArrange = EF.ArrangeMode.Landscape;
            this.lt_furnace_age.EFCname = "炉衬龄  ：";
            this.lt_furnace_age.EFEname = null;
            this.lt_furnace_age.EFEnterText = "";
            this.lt_furnace_age.EFLeaveExpression = ".*";
            this.lt_furnace_age.EFLen = 5;
            this.lt_furnace_age.EFType = EF.ValueType.Int;
            this.lt_furnace_age.EFUpperCase = false;
            this.lt_furnace_age.Location = new System.Drawing.Point(282, 138);
            this.lt_furnace_age.Name = "lt_furnace_age";
            this.lt_furnace_age.Size = new System.Drawing.Size(101, 21);
            this.lt_furnace_age.TabIndex = 20;
            // 
            // lt_ladle_life
            // 
            this.lt_ladle_life.BackColor = System.Drawing.Color.Transparent;
            this.lt_ladle_life.EFArrange = EF.ArrangeMode.Landscape;
            this.lt_ladle_life.EFCname = "钢包寿命：";
            this.lt_ladle_life.EFEname = null;
            this.lt_ladle_life.EFEnterText = "";
            this.lt_ladle_life.EFLeaveExpression = ".*";
            this.lt_ladle_life.EFLen = 4;
            this.lt_ladle_life.EFType = EF.ValueType.Int;
            this.lt_ladle_life.EFUpperCase = false;
            this.lt_ladle_life.Location = new System.Drawing.Point(154, 136);
            this.lt_ladle_life.Name = "lt_ladle_life";
            this.lt_ladle_life.Size = new System.Drawing.Size(124, 21);
            this.lt_ladle_life.TabIndex = 19;
            // 
            // lt_ladle_no
            // 
            this.lt_ladle_no.BackColor = System.Drawing.Color.Transparent;
            this.lt_ladle_no.EFArrange = EF.ArrangeMode.Landscape;
            this.lt_ladle_no.EFCname = "钢包号：";
            this.lt_ladle_no.EFEname = null;
            this.lt_ladle_no.EFEnterText = "";
            this.lt_ladle_no.EFLeaveExpression = ".*";
            this.lt_ladle_no.EFLen = 32767;
            this.lt_ladle_no.EFType = EF.ValueType.Varchar2;
            this.lt_ladle_no.EFUpperCase = false;
            this.lt_ladle_no.Location = new System.Drawing.Point(18, 138);
            this.lt_ladle_no.Name = "lt_ladle_no";
            this.lt_ladle_no.Size = new System.Drawing.Size(51, 21);
            this.lt_ladle_no.TabIndex = 18;
            // 
            // lt_out_steel_temp
            // 
            this.lt_out_steel_temp.BackColor = System.Drawing.Color.Transparent;
            this.lt_out_steel_temp.EFArrange = EF.ArrangeMode.Landscape;
            this.lt_out_steel_temp.EFCname = "出钢温度：";
            this.lt_out_steel_temp.EFEname = null;
            this.lt_out_steel_temp.EFEnterText = "";
            this.lt_out_steel_temp.EFLeaveExpression = ".*";
            this.lt_out_steel_temp.EFLen = 32767;
            this.lt_out_steel_temp.EFType = EF.ValueType.Dec;
            this.lt_out_steel_temp.EFUpperCase = false;
            this.lt_out_steel_temp.Location = new System.Drawing.Point(154, 111);
            this.lt_out_steel_temp.Name = "lt_out_steel_temp";
            this.lt_out_steel_temp.Size = new System.Drawing.Size(124, 21);
            this.lt_out_steel_temp.TabIndex = 17;
            // 
            // lt_out_steel_wt
            // 
            this.lt_out_steel_wt.BackColor = System.Drawing.Color.Transparent;
            this.lt_out_steel_wt.EFArrange = EF.ArrangeMode.Landscape;
            this.lt_out_steel_wt.EFCname = "出钢量：";
            this.lt_out_steel_wt.EFEname = null;
            this.lt_out_steel_wt.EFEnterText = "";
            this.lt_out_steel_wt.EFLeaveExpression = ".*";
            this.lt_out_steel_wt.EFLen = 32767;
            this.lt_out_steel_wt.EFType = EF.ValueType.Dec;
            this.lt_out_steel_wt.EFUpperCase = false;
            this.lt_out_steel_wt.Location = new System.Drawing.Point(19, 108);
            this.lt_out_steel_wt.Name = "lt_out_steel_wt";
            this.lt_out_steel_wt.Size = new System.Drawing.Size(116, 21);
            this.lt_out_steel_wt.TabIndex = 16;
            // 
            // lt_tap_mode
            // 
            this.lt_tap_mode.BackColor = System.Drawing.Color.Transparent;
            this.lt_tap_mode.EFArrange = EF.ArrangeMode.Landscape;
            this.lt_tap_mode.EFCname = "出钢方式：";
            this.lt_tap_mode.EFEname = null;
            this.lt_tap_mode.EFEnterText = "";
            this.lt_tap_mode.EFLeaveExpression = ".*";
            this.lt_tap_mode.EFLen = 32767;
            this.lt_tap_mode.EFType = EF.ValueType.Varchar2;
            this.lt_tap_mode.EFUpperCase = false;
            this.lt_tap_mode.Location = new System.Drawing.Point(832, 25);
            this.lt_tap_mode.Name = "lt_tap_mode";
            this.lt_tap_mode.Size = new System.Drawing.Size(60, 21);
            this.lt_tap_mode.TabIndex = 15;
            this.lt_tap_mode.Visible = false;
            // 
            // lt_start_grp_no
            // 
            this.lt_start_grp_no.BackColor = System.Drawing.Color.Transparent;
            this.lt_start_grp_no.EFArrange = EF.ArrangeMode.Landscape;
            this.lt_start_grp_no.EFCname = "开始班别：";
            this.lt_start_grp_no.EFEname = null;
            this.lt_start_grp_no.EFEnterText = "";
            this.lt_start_grp_no.EFLeaveExpression = ".*";
            this.lt_start_grp_no.EFLen = 32767;
            this.lt_start_grp_no.EFType = EF.ValueType.Varchar2;
            this.lt_start_grp_no.EFUpperCase = false;
            this.lt_start_grp_no.Location = new System.Drawing.Point(282, 51);
            this.lt_start_grp_no.Name = "lt_start_grp_no";
            this.lt_start_grp_no.Size = new System.Drawing.Size(101, 21);
            this.lt_start_grp_no.TabIndex = 14;
            // 
            // lt_start_shift_no
            // 
            this.lt_start_shift_no.BackColor = System.Drawing.Color.Transparent;
            this.lt_start_shift_no.EFArrange = EF.ArrangeMode.Landscape;
            this.lt_start_shift_no.EFCname = "开始班次：";
            this.lt_start_shift_no.EFEname = null;
            this.lt_start_shift_no.EFEnterText = "";
            this.lt_start_shift_no.EFLeaveExpression = ".*";
            this.lt_start_shift_no.EFLen = 32767;
            this.lt_start_shift_no.EFType = EF.ValueType.Varchar2;
            this.lt_start_shift_no.EFUpperCase = false;
            this.lt_start_shift_no.Location = new System.Drawing.Point(402, 51);
            this.lt_start_shift_no.Name = "lt_start_shift_no";
            this.lt_start_shift_no.Size = new System.Drawing.Size(101, 21);
            this.lt_start_shift_no.TabIndex = 13;
            // 
            // lt_smelt_cycle
            // 
            this.lt_smelt_cycle.BackColor = System.Drawing.Color.Transparent;
            this.lt_smelt_cycle.EFArrange = EF.ArrangeMode.Landscape;
            this.lt_smelt_cycle.EFCname = "冶炼时间：";
            this.lt_smelt_cycle.EFEname = null;
            this.lt_smelt_cycle.EFEnterText = "";
            this.lt_smelt_cycle.EFLeaveExpression = ".*";
            this.lt_smelt_cycle.EFLen = 32767;
            this.lt_smelt_cycle.EFType = EF.ValueType.Varchar2;
            this.lt_smelt_cycle.EFUpperCase = false;
            this.lt_smelt_cycle.Location = new System.Drawing.Point(700, 84);
            this.lt_smelt_cycle.Name = "lt_smelt_cycle";
            this.lt_smelt_cycle.Size = new System.Drawing.Size(113, 21);
            this.lt_smelt_cycle.TabIndex = 12;
            // 
            // lt_act_work_t
            // 
            this.lt_act_work_t.BackColor = System.Drawing.Color.Transparent;
            this.lt_act_work_t.EFArrange = EF.ArrangeMode.Landscape;
            this.lt_act_work_t.EFCname = "冶炼周期  ：  ";
            this.lt_act_work_t.EFEname = null;
            this.lt_act_work_t.EFEnterText = "";
            this.lt_act_work_t.EFLeaveExpression = ".*";
            this.lt_act_work_t.EFLen = 32767;
            this.lt_act_work_t.EFType = EF.ValueType.Varchar2;
            this.lt_act_work_t.EFUpperCase = false;
            this.lt_act_work_t.Location = new System.Drawing.Point(538, 83);
            this.lt_act_work_t.Name = "lt_act_work_t";
            this.lt_act_work_t.Size = new System.Drawing.Size(134, 21);
            this.lt_act_work_t.TabIndex = 11;
            // 
            // lt_steel_time
            // 
            this.lt_steel_time.BackColor = System.Drawing.Color.Transparent;
            this.lt_steel_time.EFArrange = EF.ArrangeMode.Landscape;
            this.lt_steel_time.EFCname = "出钢时间：";
            this.lt_steel_time.EFEname = null;
            this.lt_steel_time.EFEnterText = "";
            this.lt_steel_time.EFLeaveExpression = ".*";
            this.lt_steel_time.EFLen = 32767;
            this.lt_steel_time.EFType = EF.ValueType.Dec;
            this.lt_steel_time.EFUpperCase = false;
            this.lt_steel_time.Location = new System.Drawing.Point(831, 84);
            this.lt_steel_time.Name = "lt_steel_time";
            this.lt_steel_time.Size = new System.Drawing.Size(108, 21);
            this.lt_steel_time.TabIndex = 10;
            this.lt_steel_time.Visible = false;
            // 
            // lt_end_time_real
            // 
            this.lt_end_time_real.BackColor = System.Drawing.Color.Transparent;
            this.lt_end_time_real.EFArrange = EF.ArrangeMode.Landscape;
            this.lt_end_time_real.EFCname = "结束时刻：";
            this.lt_end_time_real.EFEname = null;
            this.lt_end_time_real.EFEnterText = "";
            this.lt_end_time_real.EFLeaveExpression = ".*";
            this.lt_end_time_real.EFLen = 32767;
            this.lt_end_time_real.EFType = EF.ValueType.Varchar2;
            this.lt_end_time_real.EFUpperCase = false;
            this.lt_end_time_real.Location = new System.Drawing.Point(8, 80);
            this.lt_end_time_real.Name = "lt_end_time_real";
            this.lt_end_time_real.Size = new System.Drawing.Size(253, 21);
            this.lt_end_time_real.TabIndex = 9;
            // 
            // lt_start_time_real
            // 
            this.lt_start_time_real.BackColor = System.Drawing.Color.Transparent;
            this.lt_start_time_real.EFArrange = EF.ArrangeMode.Landscape;
            this.lt_start_time_real.EFCname = "开始时刻：";
            this.lt_start_time_real.EFEname = null;
            this.lt_start_time_real.EFEnterText = "";
            this.lt_start_time_real.EFLeaveExpression = ".*";
            this.lt_start_time_real.EFLen = 32767;
            this.lt_start_time_real.EFType = EF.ValueType.Varchar2;
            this.lt_start_time_real.EFUpperCase = false;
            this.lt_start_time_real.Location = new System.Drawing.Point(7, 51);
            this.lt_start_time_real.Name = "lt_start_time_real";
            this.lt_start_time_real.Size = new System.Drawing.Size(254, 21);
            this.lt_start_time_real.TabIndex = 8;
            // 
            // lt_station_no
            // 
            this.lt_station_no.BackColor = System.Drawing.Color.Transparent;
            this.lt_station_no.EFArrange = EF.ArrangeMode.Landscape;
            this.lt_station_no.EFCname = "工位号  ：";
            this.lt_station_no.EFEname = null;
            this.lt_station_no.EFEnterText = "";
            this.lt_station_no.EFLeaveExpression = ".*";
            this.lt_station_no.EFLen = 32767;
            this.lt_station_no.EFType = EF.ValueType.Varchar2;
            this.lt_station_no.EFUpperCase = false;
            this.lt_station_no.Location = new System.Drawing.Point(832, 51);
            this.lt_station_no.Name = "lt_station_no";
            this.lt_station_no.Size = new System.Drawing.Size(107, 21);
            this.lt_station_no.TabIndex = 7;
            // 
            // lt_sm_backlog_code
            // 
            this.lt_sm_backlog_code.BackColor = System.Drawing.Color.Transparent;
            this.lt_sm_backlog_code.EFArrange = EF.ArrangeMode.Landscape;
            this.lt_sm_backlog_code.EFCname = "工序代码：";
            this.lt_sm_backlog_code.EFEname = null;
            this.lt_sm_backlog_code.EFEnterText = "";
            this.lt_sm_backlog_code.EFLeaveExpression = ".*";
            this.lt_sm_backlog_code.EFLen = 32767;
            this.lt_sm_backlog_code.EFType = EF.ValueType.Varchar2;
            this.lt_sm_backlog_code.EFUpperCase = false;
            this.lt_sm_backlog_code.Location = new System.Drawing.Point(700, 51);
            this.lt_sm_backlog_code.Name = "lt_sm_backlog_code";
            this.lt_sm_backlog_code.Size = new System.Drawing.Size(113, 21);
            this.lt_sm_backlog_code.TabIndex = 6;
            // 
            // lt_sg_sign
            // 
            this.lt_sg_sign.BackColor = System.Drawing.Color.Transparent;
            this.lt_sg_sign.EFArrange = EF.ArrangeMode.Landscape;
            this.lt_sg_sign.EFCname = "牌号    ：";
            this.lt_sg_sign.EFEname = null;
            this.lt_sg_sign.EFEnterText = "";
            this.lt_sg_sign.EFLeaveExpression = ".*";
            this.lt_sg_sign.EFLen = 32767;
            this.lt_sg_sign.EFType = EF.ValueType.Varchar2;
            this.lt_sg_sign.EFUpperCase = false;
            this.lt_sg_sign.Location = new System.Drawing.Point(700, 24);
            this.lt_sg_sign.Name = "lt_sg_sign";
            this.lt_sg_sign.Size = new System.Drawing.Size(113, 21);
            this.lt_sg_sign.TabIndex = 5;
            // 
            // lt_sg_std
            // 
            this.lt_sg_std.BackColor = System.Drawing.Color.Transparent;
            this.lt_sg_std.EFArrange = EF.ArrangeMode.Landscape;
            this.lt_sg_std.EFCname = "标准：";
            this.lt_sg_std.EFEname = null;
            this.lt_sg_std.EFEnterText = "";
            this.lt_sg_std.EFLeaveExpression = ".*";
            this.lt_sg_std.EFLen = 32767;
            this.lt_sg_std.EFType = EF.ValueType.Varchar2;
            this.lt_sg_std.EFUpperCase = false;
            this.lt_sg_std.Location = new System.Drawing.Point(521, 24);
            this.lt_sg_std.Name = "lt_sg_std";
            this.lt_sg_std.Size = new System.Drawing.Size(151, 21);
            this.lt_sg_std.TabIndex = 4;
            // 
            // lt_sgst_no
            // 
            this.lt_sgst_no.BackColor = System.Drawing.Color.Transparent;
            this.lt_sgst_no.EFArrange = EF.ArrangeMode.Landscape;
            this.lt_sgst_no.EFCname = "炼钢制造标准号：";
            this.lt_sgst_no.EFEname = null;
            this.lt_sgst_no.EFEnterText = "";
            this.lt_sgst_no.EFLeaveExpression = ".*";
            this.lt_sgst_no.EFLen = 32767;
            this.lt_sgst_no.EFType = EF.ValueType.Varchar2;
            this.lt_sgst_no.EFUpperCase = false;
            this.lt_sgst_no.Location = new System.Drawing.Point(282, 24);
            this.lt_sgst_no.Name = "lt_sgst_no";
            this.lt_sgst_no.Size = new System.Drawing.Size(233, 21);
            this.lt_sgst_no.TabIndex = 3;
            // 
            // lt_heat_no
            // 
            this.lt_heat_no.BackColor = System.Drawing.Color.Transparent;
            this.lt_heat_no.EFArrange = EF.ArrangeMode.Landscape;
            this.lt_heat_no.EFCname = "炉号：";
            this.lt_heat_no.EFEname = null;
            this.lt_heat_no.EFEnterText = "123456789XX";
            this.lt_heat_no.EFLeaveExpression = ".*";
            this.lt_heat_no.EFLen = 32767;
            this.lt_heat_no.EFType = EF.ValueType.Varchar2;
            this.lt_heat_no.EFUpperCase = false;
            this.lt_heat_no.Location = new System.Drawing.Point(136, 24);
            this.lt_heat_no.Name = "lt_heat_no";
            this.lt_heat_no.Size = new System.Drawing.Size(125, 21);
            this.lt_heat_no.TabIndex = 2;
            // 
            // lt_pono
            // 
            this.lt_pono.BackColor = System.Drawing.Color.Transparent;
            this.lt_pono.EFArrange = EF.ArrangeMode.Landscape;
            this.lt_pono.EFCname = "PONO：";
            this.lt_pono.EFEname = null;
            this.lt_pono.EFEnterText = "";
            this.lt_pono.EFLeaveExpression = ".*";
            this.lt_pono.EFLen = 32767;
            this.lt_pono.EFType = EF.ValueType.Varchar2;
            this.lt_pono.EFUpperCase = false;
            this.lt_pono.Location = new System.Drawing.Point(7, 24);
            this.lt_pono.Name = "lt_pono";
            this.lt_pono.Size = new System.Drawing.Size(101, 21);
            this.lt_pono.TabIndex = 1;
            // 
            // efButton2
            // 
            this.efButton2.BackColor = System.Drawing.Color.FromArgb(0, 174, 174, 174);
            this.efButton2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.efButton2.EnabledEx = false;
            this.efButton2.FnNo = 0;
            this.efButton2.Font = new System.Drawing.Font("SimSun", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.efButton2.Hint = "";
            this.efButton2.Image = ((System.Drawing.Image)(resources.GetObject("efButton2.Image")));
            this.efButton2.Location = new System.Drawing.Point(858, 47);
            this.efButton2.Name = "efButton2";
            this.efButton2.Size = new System.Drawing.Size(146, 27);
            this.efButton2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.efButton2.TabIndex = 8;
            this.efButton2.TabStop = false;
            this.efButton2.Text = "efButton2";
            this.efButton2.Visible = false;
            this.efButton2.Click += new System.EventHandler(this.efButton2_Click);
            // 
            // efLabel3
            // 
            this.efLabel3.AutoSize = true;
            this.efLabel3.BackColor = System.Drawing.Color.Transparent;
            this.efLabel3.ForeColor = System.Drawing.Color.Green;
            this.efLabel3.Location = new System.Drawing.Point(329, 57);
            this.efLabel3.Name = "efLabel3";
            this.efLabel3.Size = new System.Drawing.Size(341, 12);
            this.efLabel3.TabIndex = 9;
            this.efLabel3.Text = "处于‘生产开始’，‘生产结束’状态的PONO允许进行实绩收集";
            // 
            // efGrid7
            // 
            this.efGrid7.ColumnInfo = resources.GetString("efGrid7.ColumnInfo");
            this.efGrid7.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.efGrid7.EFAllowMenu = true;
            this.efGrid7.EFAllowMenuChoice = true;
            this.efGrid7.EFAllowMenuChoiceAll = true;
            this.efGrid7.EFAllowMenuNew = true;
            this.efGrid7.EFAllowMenuSaveAs = true;
            this.efGrid7.EFChoiceCount = 0;
            this.efGrid7.EFCols = 93;
            this.efGrid7.EFRows = 2;
            this.efGrid7.EFUserCols = 92;
            this.efGrid7.EFUserRows = 1;
            this.efGrid7.Location = new System.Drawing.Point(0, 0);
            this.efGrid7.Name = "efGrid7";
            this.efGrid7.Rows.Count = 2;
            this.efGrid7.Rows.DefaultSize = 18;
            this.efGrid7.ShowCursor = true;
            this.efGrid7.Size = new System.Drawing.Size(949, 182);
            this.efGrid7.TabIndex = 11;
            // 
            // FormMMSM5U01
            // 
            this.ClientSize = new System.Drawing.Size(1016, 724);
            this.Controls.Add(this.efLabel3);
            this.Controls.Add(this.efButton2);
            this.Controls.Add(this.efGroupBox2);
            this.Controls.Add(this.lt_heat_no_query);
            this.Controls.Add(this.lt_pono_query);
            this.Controls.Add(this.efGrid1);
            this.EFCName = "特种铁水生产实绩收集";
            this.Name = "FormMMSM5U01";
            this.Text = "特种铁水生产实绩收集";
            this.EF_DO_F7 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM5U01_EF_DO_F7);
            this.EF_DO_F5 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM5U01_EF_DO_F5);
            this.EF_DO_F3 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM5U01_EF_DO_F3);
            this.EF_DO_F9 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM5U01_EF_DO_F9);
            this.EF_DO_F6 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM5U01_EF_DO_F6);
            this.EF_DO_F4 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM5U01_EF_DO_F4);
            this.Load += new System.EventHandler(this.FormMMSM5U01_Load);
            this.EF_DO_F8 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM5U01_EF_DO_F8);
            this.EF_DO_F2 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM5U01_EF_DO_F2);
            this.Controls.SetChildIndex(this.efGrid1, 0);
            this.Controls.SetChildIndex(this.lt_pono_query, 0);
            this.Controls.SetChildIndex(this.lt_heat_no_query, 0);
            this.Controls.SetChildIndex(this.efGroupBox2, 0);
            this.Controls.SetChildIndex(this.efButton2, 0);
            this.Controls.SetChildIndex(this.efLabel3, 0);
            ((System.ComponentModel.ISupportInitialize)(this.efGrid1)).EndInit();
            this.efGroupBox2.ResumeLayout(false);
            this.e_time.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.l_time)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.b_del_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.b_add_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.efGrid2)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.efGrid3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.b_del_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.b_add_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.r_time)).EndInit();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.b_time)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.b_del_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.b_add_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.efGrid4)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.efGrid5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.b_del_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.b_add_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c_time)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.d_time)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.efButton4)).EndInit();
            this.tabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.efGrid6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.b_del_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.b_add_5)).EndInit();
            this.tabPage6.ResumeLayout(false);
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.efButton1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.efButton3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.efGrid8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.efButton2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.efGrid7)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private EF.EFLabelText lt_pono_query;
        private EF.EFLabelText lt_heat_no_query;
        private EF.EFGrid efGrid1;
        private EF.EFGroupBox efGroupBox2;
        private EF.EFTabControl e_time;
        private System.Windows.Forms.TabPage tabPage1;
        private EF.EFLabelText lt_remark;
        private EF.EFButton b_del_1;
        private EF.EFLabelText lt_load_seq_no;
        private EF.EFButton b_add_1;
        private EF.EFDateTimePicker lt_load_time;
        private EF.EFLabelText efLabelText25;
        private EF.EFLabelText efLabelText23;
        private EF.EFComboBox lt_mat_name;
        private EF.EFGrid efGrid2;
        private System.Windows.Forms.TabPage tabPage2;
        private EF.EFLabelText lt_remark2;
        private EF.EFDateTimePicker lt_load_time2;
        private EF.EFLabelText efLabelText29;
        private EF.EFLabelText lt_use_wt2;
        private EF.EFLabelText lt_mat_name9;
        private EF.EFComboBox lt_mat_name2;
        private EF.EFButton b_del_2;
        private EF.EFButton b_add_2;
        private System.Windows.Forms.TabPage tabPage3;
        private EF.EFLabelText lt_remark3;
        private EF.EFButton b_del_3;
        private EF.EFButton b_add_3;
        private EF.EFDateTimePicker lt_start_time_event;
        private EF.EFLabelText efLabelText33;
        private EF.EFDateTimePicker lt_end_time_event;
        private EF.EFLabelText lt_1;
        private EF.EFLabelText efLabelText34;
        private EF.EFComboBox cbo_event_desc;
        private EF.EFGrid efGrid4;
        private System.Windows.Forms.TabPage tabPage4;
        private EF.EFButton b_del_4;
        private EF.EFButton b_add_4;
        private EF.EFDateTimePicker lt_meas_temp_time;
        private EF.EFLabelText lt_temp;
        private EF.EFLabelText lt_remark4;
        private EF.EFGrid efGrid5;
        private EF.EFDateTimePicker lt_mat_sample_time;
        private EF.EFLabelText lt_n_actual;
        private EF.EFLabelText lt_h_actual;
        private EF.EFLabelText lt_c_actual;
        private EF.EFLabelText lt_o_actual;
        private EF.EFCheckBox chb_1;
        private EF.EFCheckBox chb_2;
        private EF.EFButton l_time;
        private EF.EFLabel efLabel1;
        private EF.EFLabelText lt_use_wt;
        private EF.EFLabel efLabel2;
        private EF.EFButton c_time;
        private EF.EFButton d_time;
        private EF.EFButton r_time;
        private EF.EFButton efButton4;
        private System.Windows.Forms.TabPage tabPage5;
        private EF.EFLabelText lt_remark5;
        private EF.EFLabelText lt_consume_qty;
        private EF.EFLabelText lt_consume_unit;
        private EF.EFLabelText efLabelText2;
        private EF.EFComboBox lt_consume_name;
        private EF.EFButton b_del_5;
        private EF.EFButton b_add_5;
        private EF.EFLabelText lt_end_reading;
        private EF.EFLabelText lt_start_reading;
        private EF.EFButton b_time;
        private System.Windows.Forms.TabPage tabPage6;
        private EF.EFGrid efGrid7;
        private System.Windows.Forms.TabPage tabPage7;
        private EF.EFLabelText lt_heat_no2;
        private EF.EFButton efButton1;
        private EF.EFButton efButton3;
        private EF.EFLabelText lt_qty;
        private EF.EFGrid efGrid8;
        private EF.EFLabelText efLabelText1;
        private EF.EFComboBox cbo_hot_send_flag;
        private EF.EFComboBox cbo_cross_shp_code;
        private EF.EFLabelText lt_heat_no3;
        private EF.EFLabelText lt_fix_len;
        private EF.EFLabelText efLabelText4;
        private EF.EFLabelText lt_mat_theory_wt;
        private EF.EFLabelText lt_cross_shp_code;
        private EF.EFLabelText lt_mat_width;
        private EF.EFLabelText lt_mat_thick;
        private EF.EFComboBox cbo_fix_flag;
        private EF.EFLabelText efLabelText3;
        private EF.EFLabel efLabel4;
        private EF.EFLabel efLabel5;
        private EF.EFButton efButton2;
        private EF.EFLabelText lt_heat_no;
        private EF.EFLabelText lt_pono;
        private EF.EFLabel efLabel3;
        private EF.EFComboBox cbo_heat_no;
        private EF.EFGrid efGrid3;
        private EF.EFGrid efGrid6;
        private EF.EFLabelText lt_sgst_no;
        private EF.EFLabelText lt_sg_std;
        private EF.EFLabelText lt_sg_sign;
        private EF.EFLabelText lt_sm_backlog_code;
        private EF.EFLabelText lt_station_no;
        private EF.EFLabelText lt_start_time_real;
        private EF.EFLabelText lt_end_time_real;
        private EF.EFLabelText lt_steel_time;
        private EF.EFLabelText lt_act_work_t;
        private EF.EFLabelText lt_smelt_cycle;
        private EF.EFLabelText lt_start_shift_no;
        private EF.EFLabelText lt_start_grp_no;
        private EF.EFLabelText lt_tap_mode;
        private EF.EFLabelText lt_out_steel_wt;
        private EF.EFLabelText lt_out_steel_temp;
        private EF.EFLabelText lt_ladle_no;
        private EF.EFLabelText lt_ladle_life;
        private EF.EFLabelText lt_furnace_age;
        private EF.EFLabelText lt_furnace_cover_age;
        private EF.EFLabelText lt_power_time;
        private EF.EFLabelText lt_remark_weather;
        private EF.EFComboBox cbo_tap_mode;
        private EF.EFLabelText lt_end_shift_no;
        private EF.EFLabelText lt_end_grp_no;
        private EF.EFLabelText lt_sm_backlog_seq;
        private EF.EFComboBox cbo_ladle_no2;
        private EF.EFLabelText lt_tap_start_time2;
        private EF.EFDateTimePicker lt_tap_start_time;
        private EF.EFDateTimePicker lt_tap_end_time;
        private EF.EFLabelText lt_tap_end_time2;
        private EF.EFComboBox cbo_remark_weather;
    }
}
