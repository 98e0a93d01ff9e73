/*
 * Builds the casting results entry form: query fields above a grid, and a detail panel with six
 * tabs, each holding a grid.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

#region 名空间

using C1.Win.C1FlexGrid;
using System.Data.OleDb;
using EF;
#endregion

namespace MM
{
	/// <summary>
	/// 类名：FormMMSM5003
	/// 描述：连铸生产实绩收集画面
	/// </summary>
	public partial class FormMMSM5003 : EF.EFForm
	{
		/// <summary>
		/// Layout stays suspended and grids stay in BeginInit until all properties and children are
		/// set.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMMSM5003));
			this.lt_pono_q = new EF.EFLabelText();
			this.lt_heat_no_q = new EF.EFLabelText();
			this.efGrid1 = new EF.EFGrid(this.components);
			this.efGroupBox2 = new EF.EFGroupBox(this.components);
			this.lt_end_time_td_dry = new EF.EFDateTimePicker();
			this.lt_start_time_td_dry = new EF.EFDateTimePicker();
			this.lt_remark_ph = new EF.EFLabelText();
			this.lt_ladle_life = new EF.EFLabelText();
			this.cbo_td_car_no = new EF.EFComboBox(this.components);
			this.efLabelText7 = new EF.EFLabelText();
			this.cbo_remark_weather = new EF.EFComboBox(this.components);
			this.cbo_powder_type2 = new EF.EFComboBox(this.components);
			this.cbo_td_no = new EF.EFComboBox(this.components);
			this.lt_act_land_time = new EF.EFDateTimePicker();
			this.efLabelText9 = new EF.EFLabelText();
			this.efLabelText8 = new EF.EFLabelText();
			this.lt_powder_wt2 = new EF.EFLabelText();
			this.efLabelText6 = new EF.EFLabelText();
			this.efLabelText5 = new EF.EFLabelText();
			this.lt_act_land_wt = new EF.EFLabelText();
			this.lt_cast_no = new EF.EFLabelText();
			this.cbo_ladle_no = new EF.EFComboBox(this.components);
			this.lt_sm_backlog_seq = new EF.EFLabelText();
			this.lt_end_grp_no = new EF.EFLabelText();
			this.lt_end_shift_no = new EF.EFLabelText();
			this.lt_remark_weather = new EF.EFLabelText();
			this.lt_act_land_temp = new EF.EFLabelText();
			this.lt_xx = new EF.EFLabelText();
			this.lt_ladle_no = new EF.EFLabelText();
			this.lt_start_grp_no = new EF.EFLabelText();
			this.lt_start_shift_no = new EF.EFLabelText();
			this.lt_end_time_real = new EF.EFLabelText();
			this.lt_start_time_real = new EF.EFLabelText();
			this.lt_station_no = new EF.EFLabelText();
			this.lt_sm_backlog_code = new EF.EFLabelText();
			this.lt_sg_sign = new EF.EFLabelText();
			this.lt_sg_std = new EF.EFLabelText();
			this.lt_sgst_no = new EF.EFLabelText();
			this.lt_heat_no = new EF.EFLabelText();
			this.lt_pono = new EF.EFLabelText();
			this.efTabControl1 = new EF.EFTabControl(this.components);
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.lt_ladle_close_time = new EF.EFDateTimePicker();
			this.lt_ladle_close_wt = new EF.EFLabelText();
			this.lt_power_time = new EF.EFLabelText();
			this.lt_remark = new EF.EFLabelText();
			this.b_del_1 = new EF.EFButton();
			this.b_add_1 = new EF.EFButton();
			this.lt_td_msr_tmpt_1 = new EF.EFDateTimePicker();
			this.efLabelText35 = new EF.EFLabelText();
			this.lt_td_msr_tmpt_temp_1 = new EF.EFLabelText();
			this.efGrid2 = new EF.EFGrid(this.components);
			this.c_time = new EF.EFButton();
			this.tabPage5 = new System.Windows.Forms.TabPage();
			this.efLabel4 = new EF.EFLabel();
			this.efLabel3 = new EF.EFLabel();
			this.cbo_powder_type = new EF.EFComboBox(this.components);
			this.cbo_mold_no = new EF.EFComboBox(this.components);
			this.lt_pour_end_time = new EF.EFDateTimePicker();
			this.lt_pour_start_time = new EF.EFDateTimePicker();
			this.lt_elec_whisk_avg_freq = new EF.EFLabelText();
			this.lt_elec_whisk_avg_ele = new EF.EFLabelText();
			this.lt_shit_speed_avg = new EF.EFLabelText();
			this.lt_cut_tail_wt = new EF.EFLabelText();
			this.lt_cut_head_wt = new EF.EFLabelText();
			this.lt_pour_wt = new EF.EFLabelText();
			this.lt_pour_len = new EF.EFLabelText();
			this.lt_powder_wt = new EF.EFLabelText();
			this.efLabelText4 = new EF.EFLabelText();
			this.efLabelText1 = new EF.EFLabelText();
			this.b_del_2 = new EF.EFButton();
			this.b_add_2 = new EF.EFButton();
			this.lt_remark2 = new EF.EFLabelText();
			this.lt_consume_qty = new EF.EFLabelText();
			this.lt_consume_unit = new EF.EFLabelText();
			this.lt_strand_no = new EF.EFLabelText();
			this.efGrid3 = new EF.EFGrid(this.components);
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.efLabel2 = new EF.EFLabel();
			this.efLabel1 = new EF.EFLabel();
			this.cbo_heat_no = new EF.EFComboBox(this.components);
			this.lt_mat_width = new EF.EFLabelText();
			this.lt_mat_thick = new EF.EFLabelText();
			this.cbo_fix_flag = new EF.EFComboBox(this.components);
			this.efLabelText3 = new EF.EFLabelText();
			this.efLabelText2 = new EF.EFLabelText();
			this.cbo_hot_send_flag = new EF.EFComboBox(this.components);
			this.cbo_cross_shp_code = new EF.EFComboBox(this.components);
			this.lt_heat_no3 = new EF.EFLabelText();
			this.lt_fix_len = new EF.EFLabelText();
			this.lt_remark3 = new EF.EFLabelText();
			this.lt_mat_theory_wt = new EF.EFLabelText();
			this.lt_cross_shp_code = new EF.EFLabelText();
			this.lt_heat_no2 = new EF.EFLabelText();
			this.b_del_3 = new EF.EFButton();
			this.b_add_3 = new EF.EFButton();
			this.lt_qty = new EF.EFLabelText();
			this.efGrid4 = new EF.EFGrid(this.components);
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.efLabel7 = new EF.EFLabel();
			this.efLabel6 = new EF.EFLabel();
			this.lt_drw_spd_4 = new EF.EFLabelText();
			this.lt_drw_spd_3 = new EF.EFLabelText();
			this.lt_drw_spd_2 = new EF.EFLabelText();
			this.lt_drw_spd_1 = new EF.EFLabelText();
			this.lt_past_water_4 = new EF.EFLabelText();
			this.lt_past_water_3 = new EF.EFLabelText();
			this.lt_past_water_2 = new EF.EFLabelText();
			this.lt_past_water_1 = new EF.EFLabelText();
			this.lt_hydr_mpa = new EF.EFLabelText();
			this.lt_mold_pipe_press = new EF.EFLabelText();
			this.lt_proc_start_t = new EF.EFDateTimePicker();
			this.efLabelText10 = new EF.EFLabelText();
			this.efGrid5 = new EF.EFGrid(this.components);
			this.b_del_4 = new EF.EFButton();
			this.b_add_4 = new EF.EFButton();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.efGrid7 = new EF.EFGrid(this.components);
			this.tabPage6 = new System.Windows.Forms.TabPage();
			this.groupBox6 = new EF.EFGroupBox(this.components);
			this.efLabel8 = new EF.EFLabel();
			this.lt_remark6 = new EF.EFLabelText();
			this.lt_ar_flux = new EF.EFLabelText();
			this.lt_ar_blow_time = new EF.EFLabelText();
			this.lt_ar_in_temp = new EF.EFLabelText();
			this.lt_ar_out_temp = new EF.EFLabelText();
			this.b_del_6 = new EF.EFButton();
			this.b_add_6 = new EF.EFButton();
			this.efGrid6 = new EF.EFGrid(this.components);
			this.lt_sm_backlog_code_q = new EF.EFLabelText();
			this.efLabel5 = new EF.EFLabel();
			((System.ComponentModel.ISupportInitialize)(this.efGrid1)).BeginInit();
			this.efGroupBox2.SuspendLayout();
			this.efTabControl1.SuspendLayout();
			this.tabPage4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.efGrid2)).BeginInit();
			this.tabPage5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.efGrid3)).BeginInit();
			this.tabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.efGrid4)).BeginInit();
			this.tabPage2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.efGrid5)).BeginInit();
			this.tabPage3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.efGrid7)).BeginInit();
			this.tabPage6.SuspendLayout();
			this.groupBox6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.efGrid6)).BeginInit();
			this.SuspendLayout();
			// 
			// lt_pono_q
			// 
			this.lt_pono_q.EFArrange = EF.ArrangeMode.Across;
			this.lt_pono_q.EFCname = "PONO:";
			this.lt_pono_q.EFEname = null;
			this.lt_pono_q.EFEnterText = "";
			this.lt_pono_q.EFLeaveExpression = ".*";
			this.lt_pono_q.EFLen = 32767;
			this.lt_pono_q.EFType = EF.ValueType.String;
			this.lt_pono_q.EFUpperCase = true;
			this.lt_pono_q.Location = new System.Drawing.Point(22, 54);
			this.lt_pono_q.Name = "lt_pono_q";
			this.lt_pono_q.Size = new System.Drawing.Size(97, 21);
			this.lt_pono_q.TabIndex = 3;
			// 
			// lt_heat_no_q
			// 
			this.lt_heat_no_q.EFArrange = EF.ArrangeMode.Across;
			this.lt_heat_no_q.EFCname = "炉号：";
			this.lt_heat_no_q.EFEname = null;
			this.lt_heat_no_q.EFEnterText = "";
			this.lt_heat_no_q.EFLeaveExpression = ".*";
			this.lt_heat_no_q.EFLen = 32767;
			this.lt_heat_no_q.EFType = EF.ValueType.String;
			this.lt_heat_no_q.EFUpperCase = true;
			this.lt_heat_no_q.Location = new System.Drawing.Point(208, 54);
			this.lt_heat_no_q.Name = "lt_heat_no_q";
			this.lt_heat_no_q.Size = new System.Drawing.Size(130, 21);
			this.lt_heat_no_q.TabIndex = 4;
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
			this.efGroupBox2.Controls.Add(this.lt_end_time_td_dry);
			this.efGroupBox2.Controls.Add(this.lt_start_time_td_dry);
			this.efGroupBox2.Controls.Add(this.lt_remark_ph);
			this.efGroupBox2.Controls.Add(this.lt_ladle_life);
			this.efGroupBox2.Controls.Add(this.cbo_td_car_no);
			this.efGroupBox2.Controls.Add(this.efLabelText7);
			this.efGroupBox2.Controls.Add(this.cbo_remark_weather);
			this.efGroupBox2.Controls.Add(this.cbo_powder_type2);
			this.efGroupBox2.Controls.Add(this.cbo_td_no);
			this.efGroupBox2.Controls.Add(this.lt_act_land_time);
			this.efGroupBox2.Controls.Add(this.efLabelText9);
			this.efGroupBox2.Controls.Add(this.efLabelText8);
			this.efGroupBox2.Controls.Add(this.lt_powder_wt2);
			this.efGroupBox2.Controls.Add(this.efLabelText6);
			this.efGroupBox2.Controls.Add(this.efLabelText5);
			this.efGroupBox2.Controls.Add(this.lt_act_land_wt);
			this.efGroupBox2.Controls.Add(this.lt_cast_no);
			this.efGroupBox2.Controls.Add(this.cbo_ladle_no);
			this.efGroupBox2.Controls.Add(this.lt_sm_backlog_seq);
			this.efGroupBox2.Controls.Add(this.lt_end_grp_no);
			this.efGroupBox2.Controls.Add(this.lt_end_shift_no);
			this.efGroupBox2.Controls.Add(this.lt_remark_weather);
			this.efGroupBox2.Controls.Add(this.lt_act_land_temp);
			this.efGroupBox2.Controls.Add(this.lt_xx);
			this.efGroupBox2.Controls.Add(this.lt_ladle_no);
			this.efGroupBox2.Controls.Add(this.lt_start_grp_no);
			this.efGroupBox2.Controls.Add(this.lt_start_shift_no);
			this.efGroupBox2.Controls.Add(this.lt_end_time_real);
			this.efGroupBox2.Controls.Add(this.lt_start_time_real);
			this.efGroupBox2.Controls.Add(this.lt_station_no);
			this.efGroupBox2.Controls.Add(this.lt_sm_backlog_code);
			this.efGroupBox2.Controls.Add(this.lt_sg_sign);
			this.efGroupBox2.Controls.Add(this.lt_sg_std);
			this.efGroupBox2.Controls.Add(this.lt_sgst_no);
			this.efGroupBox2.Controls.Add(this.lt_heat_no);
			this.efGroupBox2.Controls.Add(this.lt_pono);
			this.efGroupBox2.Controls.Add(this.efTabControl1);
			this.efGroupBox2.Location = new System.Drawing.Point(22, 230);
			this.efGroupBox2.Name = "efGroupBox2";
			this.efGroupBox2.Size = new System.Drawing.Size(982, 390);
			this.efGroupBox2.TabIndex = 7;
			this.efGroupBox2.TabStop = false;
			this.efGroupBox2.Text = "PONO[]电炉生产实绩";
			// 
			// lt_end_time_td_dry
			// 
			this.lt_end_time_td_dry.CustomFormat = "yyyy-MM-dd HH:mm:ss";
			this.lt_end_time_td_dry.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.lt_end_time_td_dry.Location = new System.Drawing.Point(824, 140);
			this.lt_end_time_td_dry.Name = "lt_end_time_td_dry";
			this.lt_end_time_td_dry.Size = new System.Drawing.Size(154, 21);
			this.lt_end_time_td_dry.TabIndex = 53;
			// 
			// lt_start_time_td_dry
			// 
			this.lt_start_time_td_dry.CustomFormat = "yyyy-MM-dd HH:mm:ss";
			this.lt_start_time_td_dry.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.lt_start_time_td_dry.Location = new System.Drawing.Point(664, 139);
			this.lt_start_time_td_dry.Name = "lt_start_time_td_dry";
			this.lt_start_time_td_dry.Size = new System.Drawing.Size(154, 21);
			this.lt_start_time_td_dry.TabIndex = 52;
			// 
			// lt_remark_ph
			// 
			this.lt_remark_ph.EFArrange = EF.ArrangeMode.Across;
			this.lt_remark_ph.EFCname = "批号：";
			this.lt_remark_ph.EFEname = null;
			this.lt_remark_ph.EFEnterText = "";
			this.lt_remark_ph.EFLeaveExpression = ".*";
			this.lt_remark_ph.EFLen = 50;
			this.lt_remark_ph.EFType = EF.ValueType.String;
			this.lt_remark_ph.EFUpperCase = false;
			this.lt_remark_ph.Location = new System.Drawing.Point(389, 139);
			this.lt_remark_ph.Name = "lt_remark_ph";
			this.lt_remark_ph.Size = new System.Drawing.Size(123, 21);
			this.lt_remark_ph.TabIndex = 62;
			// 
			// lt_ladle_life
			// 
			this.lt_ladle_life.EFArrange = EF.ArrangeMode.Across;
			this.lt_ladle_life.EFCname = "钢包寿命：";
			this.lt_ladle_life.EFEname = null;
			this.lt_ladle_life.EFEnterText = "";
			this.lt_ladle_life.EFLeaveExpression = ".*";
			this.lt_ladle_life.EFLen = 4;
			this.lt_ladle_life.EFType = EF.ValueType.Integer;
			this.lt_ladle_life.EFUpperCase = false;
			this.lt_ladle_life.Location = new System.Drawing.Point(830, 83);
			this.lt_ladle_life.Name = "lt_ladle_life";
			this.lt_ladle_life.Size = new System.Drawing.Size(109, 21);
			this.lt_ladle_life.TabIndex = 61;
			// 
			// cbo_td_car_no
			// 
			this.cbo_td_car_no.EFCname = "A";
			this.cbo_td_car_no.EFDropDown = false;
			this.cbo_td_car_no.FormattingEnabled = true;
			this.cbo_td_car_no.Items.AddRange(new object[] {
			"A",
			"B"});
			this.cbo_td_car_no.Location = new System.Drawing.Point(772, 84);
			this.cbo_td_car_no.Name = "cbo_td_car_no";
			this.cbo_td_car_no.Size = new System.Drawing.Size(41, 20);
			this.cbo_td_car_no.TabIndex = 60;
			this.cbo_td_car_no.Text = "A";
			this.cbo_td_car_no.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cbo_td_car_no_KeyUp);
			// 
			// efLabelText7
			// 
			this.efLabelText7.EFArrange = EF.ArrangeMode.Across;
			this.efLabelText7.EFCname = "中间包车号：";
			this.efLabelText7.EFEname = null;
			this.efLabelText7.EFEnterText = "";
			this.efLabelText7.EFLeaveExpression = ".*";
			this.efLabelText7.EFLen = 32767;
			this.efLabelText7.EFType = EF.ValueType.String;
			this.efLabelText7.EFUpperCase = false;
			this.efLabelText7.Location = new System.Drawing.Point(687, 83);
			this.efLabelText7.Name = "efLabelText7";
			this.efLabelText7.Size = new System.Drawing.Size(79, 21);
			this.efLabelText7.TabIndex = 59;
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
			this.cbo_remark_weather.Location = new System.Drawing.Point(588, 83);
			this.cbo_remark_weather.Name = "cbo_remark_weather";
			this.cbo_remark_weather.Size = new System.Drawing.Size(55, 20);
			this.cbo_remark_weather.TabIndex = 58;
			this.cbo_remark_weather.Text = "晴";
			this.cbo_remark_weather.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cbo_remark_weather_KeyUp);
			// 
			// cbo_powder_type2
			// 
			this.cbo_powder_type2.EFCname = "";
			this.cbo_powder_type2.EFDropDown = false;
			this.cbo_powder_type2.FormattingEnabled = true;
			this.cbo_powder_type2.Location = new System.Drawing.Point(245, 140);
			this.cbo_powder_type2.Name = "cbo_powder_type2";
			this.cbo_powder_type2.Size = new System.Drawing.Size(76, 20);
			this.cbo_powder_type2.TabIndex = 57;
			this.cbo_powder_type2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cbo_powder_type2_KeyUp);
			this.cbo_powder_type2.Click += new System.EventHandler(this.cbo_powder_type2_Click);
			// 
			// cbo_td_no
			// 
			this.cbo_td_no.EFCname = "";
			this.cbo_td_no.EFDropDown = false;
			this.cbo_td_no.FormattingEnabled = true;
			this.cbo_td_no.Location = new System.Drawing.Point(74, 139);
			this.cbo_td_no.Name = "cbo_td_no";
			this.cbo_td_no.Size = new System.Drawing.Size(76, 20);
			this.cbo_td_no.TabIndex = 56;
			this.cbo_td_no.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cbo_td_no_KeyUp);
			this.cbo_td_no.Click += new System.EventHandler(this.cbo_td_no_Click);
			// 
			// lt_act_land_time
			// 
			this.lt_act_land_time.CustomFormat = "yyyy-MM-dd HH:mm:ss";
			this.lt_act_land_time.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.lt_act_land_time.Location = new System.Drawing.Point(228, 109);
			this.lt_act_land_time.Name = "lt_act_land_time";
			this.lt_act_land_time.Size = new System.Drawing.Size(140, 21);
			this.lt_act_land_time.TabIndex = 54;
			// 
			// efLabelText9
			// 
			this.efLabelText9.EFArrange = EF.ArrangeMode.Across;
			this.efLabelText9.EFCname = "烘包结束时刻：";
			this.efLabelText9.EFEname = null;
			this.efLabelText9.EFEnterText = "";
			this.efLabelText9.EFLeaveExpression = ".*";
			this.efLabelText9.EFLen = 32767;
			this.efLabelText9.EFType = EF.ValueType.String;
			this.efLabelText9.EFUpperCase = false;
			this.efLabelText9.Location = new System.Drawing.Point(824, 123);
			this.efLabelText9.Name = "efLabelText9";
			this.efLabelText9.Size = new System.Drawing.Size(87, 21);
			this.efLabelText9.TabIndex = 43;
			// 
			// efLabelText8
			// 
			this.efLabelText8.EFArrange = EF.ArrangeMode.Across;
			this.efLabelText8.EFCname = "烘包开始时刻：";
			this.efLabelText8.EFEname = null;
			this.efLabelText8.EFEnterText = "";
			this.efLabelText8.EFLeaveExpression = ".*";
			this.efLabelText8.EFLen = 32767;
			this.efLabelText8.EFType = EF.ValueType.String;
			this.efLabelText8.EFUpperCase = false;
			this.efLabelText8.Location = new System.Drawing.Point(664, 123);
			this.efLabelText8.Name = "efLabelText8";
			this.efLabelText8.Size = new System.Drawing.Size(96, 21);
			this.efLabelText8.TabIndex = 42;
			// 
			// lt_powder_wt2
			// 
			this.lt_powder_wt2.EFArrange = EF.ArrangeMode.Across;
			this.lt_powder_wt2.EFCname = "保护渣重量：";
			this.lt_powder_wt2.EFEname = null;
			this.lt_powder_wt2.EFEnterText = "";
			this.lt_powder_wt2.EFLeaveExpression = ".*";
			this.lt_powder_wt2.EFLen = 4;
			this.lt_powder_wt2.EFType = EF.ValueType.Float;
			this.lt_powder_wt2.EFUpperCase = false;
			this.lt_powder_wt2.Location = new System.Drawing.Point(518, 138);
			this.lt_powder_wt2.Name = "lt_powder_wt2";
			this.lt_powder_wt2.Size = new System.Drawing.Size(136, 21);
			this.lt_powder_wt2.TabIndex = 41;
			// 
			// efLabelText6
			// 
			this.efLabelText6.EFArrange = EF.ArrangeMode.Across;
			this.efLabelText6.EFCname = "保护渣类型：";
			this.efLabelText6.EFEname = null;
			this.efLabelText6.EFEnterText = "";
			this.efLabelText6.EFLeaveExpression = ".*";
			this.efLabelText6.EFLen = 32767;
			this.efLabelText6.EFType = EF.ValueType.String;
			this.efLabelText6.EFUpperCase = false;
			this.efLabelText6.Location = new System.Drawing.Point(167, 139);
			this.efLabelText6.Name = "efLabelText6";
			this.efLabelText6.Size = new System.Drawing.Size(71, 21);
			this.efLabelText6.TabIndex = 40;
			// 
			// efLabelText5
			// 
			this.efLabelText5.EFArrange = EF.ArrangeMode.Across;
			this.efLabelText5.EFCname = "中间包号：";
			this.efLabelText5.EFEname = null;
			this.efLabelText5.EFEnterText = "";
			this.efLabelText5.EFLeaveExpression = ".*";
			this.efLabelText5.EFLen = 32767;
			this.efLabelText5.EFType = EF.ValueType.String;
			this.efLabelText5.EFUpperCase = false;
			this.efLabelText5.Location = new System.Drawing.Point(8, 135);
			this.efLabelText5.Name = "efLabelText5";
			this.efLabelText5.Size = new System.Drawing.Size(68, 21);
			this.efLabelText5.TabIndex = 39;
			// 
			// lt_act_land_wt
			// 
			this.lt_act_land_wt.EFArrange = EF.ArrangeMode.Across;
			this.lt_act_land_wt.EFCname = "到达重量：";
			this.lt_act_land_wt.EFEname = null;
			this.lt_act_land_wt.EFEnterText = "";
			this.lt_act_land_wt.EFLeaveExpression = ".*";
			this.lt_act_land_wt.EFLen = 13;
			this.lt_act_land_wt.EFType = EF.ValueType.Float;
			this.lt_act_land_wt.EFUpperCase = false;
			this.lt_act_land_wt.Location = new System.Drawing.Point(518, 112);
			this.lt_act_land_wt.Name = "lt_act_land_wt";
			this.lt_act_land_wt.Size = new System.Drawing.Size(135, 21);
			this.lt_act_land_wt.TabIndex = 37;
			// 
			// lt_cast_no
			// 
			this.lt_cast_no.EFArrange = EF.ArrangeMode.Across;
			this.lt_cast_no.EFCname = "连铸号：";
			this.lt_cast_no.EFEname = null;
			this.lt_cast_no.EFEnterText = "";
			this.lt_cast_no.EFLeaveExpression = ".*";
			this.lt_cast_no.EFLen = 32767;
			this.lt_cast_no.EFType = EF.ValueType.String;
			this.lt_cast_no.EFUpperCase = false;
			this.lt_cast_no.Location = new System.Drawing.Point(265, 24);
			this.lt_cast_no.Name = "lt_cast_no";
			this.lt_cast_no.Size = new System.Drawing.Size(150, 21);
			this.lt_cast_no.TabIndex = 36;
			// 
			// cbo_ladle_no
			// 
			this.cbo_ladle_no.EFCname = "";
			this.cbo_ladle_no.EFDropDown = false;
			this.cbo_ladle_no.FormattingEnabled = true;
			this.cbo_ladle_no.Location = new System.Drawing.Point(74, 109);
			this.cbo_ladle_no.Name = "cbo_ladle_no";
			this.cbo_ladle_no.Size = new System.Drawing.Size(76, 20);
			this.cbo_ladle_no.TabIndex = 35;
			this.cbo_ladle_no.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cbo_ladle_no_KeyUp);
			this.cbo_ladle_no.Click += new System.EventHandler(this.cbo_ladle_no_Click);
			// 
			// lt_sm_backlog_seq
			// 
			this.lt_sm_backlog_seq.EFArrange = EF.ArrangeMode.Across;
			this.lt_sm_backlog_seq.EFCname = "工序顺序号：";
			this.lt_sm_backlog_seq.EFEname = null;
			this.lt_sm_backlog_seq.EFEnterText = "";
			this.lt_sm_backlog_seq.EFLeaveExpression = ".*";
			this.lt_sm_backlog_seq.EFLen = 32767;
			this.lt_sm_backlog_seq.EFType = EF.ValueType.String;
			this.lt_sm_backlog_seq.EFUpperCase = false;
			this.lt_sm_backlog_seq.Location = new System.Drawing.Point(508, 51);
			this.lt_sm_backlog_seq.Name = "lt_sm_backlog_seq";
			this.lt_sm_backlog_seq.Size = new System.Drawing.Size(135, 21);
			this.lt_sm_backlog_seq.TabIndex = 34;
			// 
			// lt_end_grp_no
			// 
			this.lt_end_grp_no.EFArrange = EF.ArrangeMode.Across;
			this.lt_end_grp_no.EFCname = "结束班别：";
			this.lt_end_grp_no.EFEname = null;
			this.lt_end_grp_no.EFEnterText = "";
			this.lt_end_grp_no.EFLeaveExpression = ".*";
			this.lt_end_grp_no.EFLen = 32767;
			this.lt_end_grp_no.EFType = EF.ValueType.String;
			this.lt_end_grp_no.EFUpperCase = false;
			this.lt_end_grp_no.Location = new System.Drawing.Point(265, 80);
			this.lt_end_grp_no.Name = "lt_end_grp_no";
			this.lt_end_grp_no.Size = new System.Drawing.Size(103, 21);
			this.lt_end_grp_no.TabIndex = 33;
			// 
			// lt_end_shift_no
			// 
			this.lt_end_shift_no.EFArrange = EF.ArrangeMode.Across;
			this.lt_end_shift_no.EFCname = "结束班次：";
			this.lt_end_shift_no.EFEname = null;
			this.lt_end_shift_no.EFEnterText = "";
			this.lt_end_shift_no.EFLeaveExpression = ".*";
			this.lt_end_shift_no.EFLen = 32767;
			this.lt_end_shift_no.EFType = EF.ValueType.String;
			this.lt_end_shift_no.EFUpperCase = false;
			this.lt_end_shift_no.Location = new System.Drawing.Point(389, 83);
			this.lt_end_shift_no.Name = "lt_end_shift_no";
			this.lt_end_shift_no.Size = new System.Drawing.Size(100, 21);
			this.lt_end_shift_no.TabIndex = 32;
			// 
			// lt_remark_weather
			// 
			this.lt_remark_weather.EFArrange = EF.ArrangeMode.Across;
			this.lt_remark_weather.EFCname = "天气情况：";
			this.lt_remark_weather.EFEname = null;
			this.lt_remark_weather.EFEnterText = "";
			this.lt_remark_weather.EFLeaveExpression = ".*";
			this.lt_remark_weather.EFLen = 32767;
			this.lt_remark_weather.EFType = EF.ValueType.String;
			this.lt_remark_weather.EFUpperCase = false;
			this.lt_remark_weather.Location = new System.Drawing.Point(518, 82);
			this.lt_remark_weather.Name = "lt_remark_weather";
			this.lt_remark_weather.Size = new System.Drawing.Size(64, 21);
			this.lt_remark_weather.TabIndex = 30;
			// 
			// lt_act_land_temp
			// 
			this.lt_act_land_temp.EFArrange = EF.ArrangeMode.Across;
			this.lt_act_land_temp.EFCname = "到达温度：";
			this.lt_act_land_temp.EFEname = null;
			this.lt_act_land_temp.EFEnterText = "";
			this.lt_act_land_temp.EFLeaveExpression = ".*";
			this.lt_act_land_temp.EFLen = 10;
			this.lt_act_land_temp.EFType = EF.ValueType.Integer;
			this.lt_act_land_temp.EFUpperCase = false;
			this.lt_act_land_temp.Location = new System.Drawing.Point(389, 111);
			this.lt_act_land_temp.Name = "lt_act_land_temp";
			this.lt_act_land_temp.Size = new System.Drawing.Size(123, 21);
			this.lt_act_land_temp.TabIndex = 21;
			// 
			// lt_xx
			// 
			this.lt_xx.EFArrange = EF.ArrangeMode.Across;
			this.lt_xx.EFCname = "到达时刻：";
			this.lt_xx.EFEname = null;
			this.lt_xx.EFEnterText = "";
			this.lt_xx.EFLeaveExpression = ".*";
			this.lt_xx.EFLen = 32767;
			this.lt_xx.EFType = EF.ValueType.Integer;
			this.lt_xx.EFUpperCase = false;
			this.lt_xx.Location = new System.Drawing.Point(167, 109);
			this.lt_xx.Name = "lt_xx";
			this.lt_xx.Size = new System.Drawing.Size(71, 21);
			this.lt_xx.TabIndex = 19;
			// 
			// lt_ladle_no
			// 
			this.lt_ladle_no.EFArrange = EF.ArrangeMode.Across;
			this.lt_ladle_no.EFCname = "钢包号：";
			this.lt_ladle_no.EFEname = null;
			this.lt_ladle_no.EFEnterText = "";
			this.lt_ladle_no.EFLeaveExpression = ".*";
			this.lt_ladle_no.EFLen = 32767;
			this.lt_ladle_no.EFType = EF.ValueType.String;
			this.lt_ladle_no.EFUpperCase = false;
			this.lt_ladle_no.Location = new System.Drawing.Point(8, 109);
			this.lt_ladle_no.Name = "lt_ladle_no";
			this.lt_ladle_no.Size = new System.Drawing.Size(57, 21);
			this.lt_ladle_no.TabIndex = 18;
			// 
			// lt_start_grp_no
			// 
			this.lt_start_grp_no.EFArrange = EF.ArrangeMode.Across;
			this.lt_start_grp_no.EFCname = "开始班别：";
			this.lt_start_grp_no.EFEname = null;
			this.lt_start_grp_no.EFEnterText = "";
			this.lt_start_grp_no.EFLeaveExpression = ".*";
			this.lt_start_grp_no.EFLen = 32767;
			this.lt_start_grp_no.EFType = EF.ValueType.String;
			this.lt_start_grp_no.EFUpperCase = false;
			this.lt_start_grp_no.Location = new System.Drawing.Point(265, 51);
			this.lt_start_grp_no.Name = "lt_start_grp_no";
			this.lt_start_grp_no.Size = new System.Drawing.Size(103, 21);
			this.lt_start_grp_no.TabIndex = 14;
			// 
			// lt_start_shift_no
			// 
			this.lt_start_shift_no.EFArrange = EF.ArrangeMode.Across;
			this.lt_start_shift_no.EFCname = "开始班次：";
			this.lt_start_shift_no.EFEname = null;
			this.lt_start_shift_no.EFEnterText = "";
			this.lt_start_shift_no.EFLeaveExpression = ".*";
			this.lt_start_shift_no.EFLen = 32767;
			this.lt_start_shift_no.EFType = EF.ValueType.String;
			this.lt_start_shift_no.EFUpperCase = false;
			this.lt_start_shift_no.Location = new System.Drawing.Point(389, 51);
			this.lt_start_shift_no.Name = "lt_start_shift_no";
			this.lt_start_shift_no.Size = new System.Drawing.Size(100, 21);
			this.lt_start_shift_no.TabIndex = 13;
			// 
			// lt_end_time_real
			// 
			this.lt_end_time_real.EFArrange = EF.ArrangeMode.Across;
			this.lt_end_time_real.EFCname = "结束时刻：";
			this.lt_end_time_real.EFEname = null;
			this.lt_end_time_real.EFEnterText = "";
			this.lt_end_time_real.EFLeaveExpression = ".*";
			this.lt_end_time_real.EFLen = 32767;
			this.lt_end_time_real.EFType = EF.ValueType.String;
			this.lt_end_time_real.EFUpperCase = false;
			this.lt_end_time_real.Location = new System.Drawing.Point(8, 80);
			this.lt_end_time_real.Name = "lt_end_time_real";
			this.lt_end_time_real.Size = new System.Drawing.Size(230, 21);
			this.lt_end_time_real.TabIndex = 9;
			// 
			// lt_start_time_real
			// 
			this.lt_start_time_real.EFArrange = EF.ArrangeMode.Across;
			this.lt_start_time_real.EFCname = "开始时刻：";
			this.lt_start_time_real.EFEname = null;
			this.lt_start_time_real.EFEnterText = "";
			this.lt_start_time_real.EFLeaveExpression = ".*";
			this.lt_start_time_real.EFLen = 32767;
			this.lt_start_time_real.EFType = EF.ValueType.String;
			this.lt_start_time_real.EFUpperCase = false;
			this.lt_start_time_real.Location = new System.Drawing.Point(7, 51);
			this.lt_start_time_real.Name = "lt_start_time_real";
			this.lt_start_time_real.Size = new System.Drawing.Size(231, 21);
			this.lt_start_time_real.TabIndex = 8;
			// 
			// lt_station_no
			// 
			this.lt_station_no.EFArrange = EF.ArrangeMode.Across;
			this.lt_station_no.EFCname = "工位号：";
			this.lt_station_no.EFEname = null;
			this.lt_station_no.EFEnterText = "";
			this.lt_station_no.EFLeaveExpression = ".*";
			this.lt_station_no.EFLen = 32767;
			this.lt_station_no.EFType = EF.ValueType.String;
			this.lt_station_no.EFUpperCase = false;
			this.lt_station_no.Location = new System.Drawing.Point(830, 51);
			this.lt_station_no.Name = "lt_station_no";
			this.lt_station_no.Size = new System.Drawing.Size(109, 21);
			this.lt_station_no.TabIndex = 7;
			// 
			// lt_sm_backlog_code
			// 
			this.lt_sm_backlog_code.EFArrange = EF.ArrangeMode.Across;
			this.lt_sm_backlog_code.EFCname = "工序代码：";
			this.lt_sm_backlog_code.EFEname = null;
			this.lt_sm_backlog_code.EFEnterText = "";
			this.lt_sm_backlog_code.EFLeaveExpression = ".*";
			this.lt_sm_backlog_code.EFLen = 32767;
			this.lt_sm_backlog_code.EFType = EF.ValueType.String;
			this.lt_sm_backlog_code.EFUpperCase = false;
			this.lt_sm_backlog_code.Location = new System.Drawing.Point(700, 51);
			this.lt_sm_backlog_code.Name = "lt_sm_backlog_code";
			this.lt_sm_backlog_code.Size = new System.Drawing.Size(113, 21);
			this.lt_sm_backlog_code.TabIndex = 6;
			// 
			// lt_sg_sign
			// 
			this.lt_sg_sign.EFArrange = EF.ArrangeMode.Across;
			this.lt_sg_sign.EFCname = "牌号  ：";
			this.lt_sg_sign.EFEname = null;
			this.lt_sg_sign.EFEnterText = "";
			this.lt_sg_sign.EFLeaveExpression = ".*";
			this.lt_sg_sign.EFLen = 32767;
			this.lt_sg_sign.EFType = EF.ValueType.String;
			this.lt_sg_sign.EFUpperCase = false;
			this.lt_sg_sign.Location = new System.Drawing.Point(830, 24);
			this.lt_sg_sign.Name = "lt_sg_sign";
			this.lt_sg_sign.Size = new System.Drawing.Size(109, 21);
			this.lt_sg_sign.TabIndex = 5;
			// 
			// lt_sg_std
			// 
			this.lt_sg_std.EFArrange = EF.ArrangeMode.Across;
			this.lt_sg_std.EFCname = "标准：";
			this.lt_sg_std.EFEname = null;
			this.lt_sg_std.EFEnterText = "";
			this.lt_sg_std.EFLeaveExpression = ".*";
			this.lt_sg_std.EFLen = 32767;
			this.lt_sg_std.EFType = EF.ValueType.String;
			this.lt_sg_std.EFUpperCase = false;
			this.lt_sg_std.Location = new System.Drawing.Point(664, 24);
			this.lt_sg_std.Name = "lt_sg_std";
			this.lt_sg_std.Size = new System.Drawing.Size(149, 21);
			this.lt_sg_std.TabIndex = 4;
			// 
			// lt_sgst_no
			// 
			this.lt_sgst_no.EFArrange = EF.ArrangeMode.Across;
			this.lt_sgst_no.EFCname = "炼钢制造标准号：";
			this.lt_sgst_no.EFEname = null;
			this.lt_sgst_no.EFEnterText = "";
			this.lt_sgst_no.EFLeaveExpression = ".*";
			this.lt_sgst_no.EFLen = 32767;
			this.lt_sgst_no.EFType = EF.ValueType.String;
			this.lt_sgst_no.EFUpperCase = false;
			this.lt_sgst_no.Location = new System.Drawing.Point(433, 24);
			this.lt_sgst_no.Name = "lt_sgst_no";
			this.lt_sgst_no.Size = new System.Drawing.Size(210, 21);
			this.lt_sgst_no.TabIndex = 3;
			// 
			// lt_heat_no
			// 
			this.lt_heat_no.EFArrange = EF.ArrangeMode.Across;
			this.lt_heat_no.EFCname = "炉号：";
			this.lt_heat_no.EFEname = null;
			this.lt_heat_no.EFEnterText = "123456789XX";
			this.lt_heat_no.EFLeaveExpression = ".*";
			this.lt_heat_no.EFLen = 32767;
			this.lt_heat_no.EFType = EF.ValueType.String;
			this.lt_heat_no.EFUpperCase = false;
			this.lt_heat_no.Location = new System.Drawing.Point(122, 24);
			this.lt_heat_no.Name = "lt_heat_no";
			this.lt_heat_no.Size = new System.Drawing.Size(116, 21);
			this.lt_heat_no.TabIndex = 2;
			// 
			// lt_pono
			// 
			this.lt_pono.EFArrange = EF.ArrangeMode.Across;
			this.lt_pono.EFCname = "PONO：";
			this.lt_pono.EFEname = null;
			this.lt_pono.EFEnterText = "";
			this.lt_pono.EFLeaveExpression = ".*";
			this.lt_pono.EFLen = 32767;
			this.lt_pono.EFType = EF.ValueType.String;
			this.lt_pono.EFUpperCase = false;
			this.lt_pono.Location = new System.Drawing.Point(7, 24);
			this.lt_pono.Name = "lt_pono";
			this.lt_pono.Size = new System.Drawing.Size(101, 21);
			this.lt_pono.TabIndex = 1;
			// 
			// efTabControl1
			// 
			this.efTabControl1.Controls.Add(this.tabPage4);
			this.efTabControl1.Controls.Add(this.tabPage5);
			this.efTabControl1.Controls.Add(this.tabPage1);
			this.efTabControl1.Controls.Add(this.tabPage2);
			this.efTabControl1.Controls.Add(this.tabPage3);
			this.efTabControl1.Controls.Add(this.tabPage6);
			this.efTabControl1.Location = new System.Drawing.Point(6, 165);
			this.efTabControl1.Name = "efTabControl1";
			this.efTabControl1.SelectedIndex = 0;
			this.efTabControl1.Size = new System.Drawing.Size(970, 219);
			this.efTabControl1.TabIndex = 0;
			// 
			// tabPage4
			// 
			this.tabPage4.Controls.Add(this.lt_ladle_close_time);
			this.tabPage4.Controls.Add(this.lt_ladle_close_wt);
			this.tabPage4.Controls.Add(this.lt_power_time);
			this.tabPage4.Controls.Add(this.lt_remark);
			this.tabPage4.Controls.Add(this.b_del_1);
			this.tabPage4.Controls.Add(this.b_add_1);
			this.tabPage4.Controls.Add(this.lt_td_msr_tmpt_1);
			this.tabPage4.Controls.Add(this.efLabelText35);
			this.tabPage4.Controls.Add(this.lt_td_msr_tmpt_temp_1);
			this.tabPage4.Controls.Add(this.efGrid2);
			this.tabPage4.Controls.Add(this.c_time);
			this.tabPage4.Location = new System.Drawing.Point(4, 22);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage4.Size = new System.Drawing.Size(962, 193);
			this.tabPage4.TabIndex = 3;
			this.tabPage4.Text = "中间包测温信息";
			this.tabPage4.UseVisualStyleBackColor = true;
			// 
			// lt_ladle_close_time
			// 
			this.lt_ladle_close_time.CustomFormat = "yyyy-MM-dd HH:mm:ss";
			this.lt_ladle_close_time.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.lt_ladle_close_time.Location = new System.Drawing.Point(294, 75);
			this.lt_ladle_close_time.Name = "lt_ladle_close_time";
			this.lt_ladle_close_time.Size = new System.Drawing.Size(154, 21);
			this.lt_ladle_close_time.TabIndex = 55;
			// 
			// lt_ladle_close_wt
			// 
			this.lt_ladle_close_wt.EFArrange = EF.ArrangeMode.Across;
			this.lt_ladle_close_wt.EFCname = "关闭重量：";
			this.lt_ladle_close_wt.EFEname = null;
			this.lt_ladle_close_wt.EFEnterText = "";
			this.lt_ladle_close_wt.EFLeaveExpression = ".*";
			this.lt_ladle_close_wt.EFLen = 32767;
			this.lt_ladle_close_wt.EFType = EF.ValueType.Float;
			this.lt_ladle_close_wt.EFUpperCase = false;
			this.lt_ladle_close_wt.Location = new System.Drawing.Point(454, 74);
			this.lt_ladle_close_wt.Name = "lt_ladle_close_wt";
			this.lt_ladle_close_wt.Size = new System.Drawing.Size(117, 21);
			this.lt_ladle_close_wt.TabIndex = 38;
			// 
			// lt_power_time
			// 
			this.lt_power_time.EFArrange = EF.ArrangeMode.Across;
			this.lt_power_time.EFCname = "关闭时刻：";
			this.lt_power_time.EFEname = null;
			this.lt_power_time.EFEnterText = "";
			this.lt_power_time.EFLeaveExpression = ".*";
			this.lt_power_time.EFLen = 32767;
			this.lt_power_time.EFType = EF.ValueType.Integer;
			this.lt_power_time.EFUpperCase = false;
			this.lt_power_time.Location = new System.Drawing.Point(235, 76);
			this.lt_power_time.Name = "lt_power_time";
			this.lt_power_time.Size = new System.Drawing.Size(69, 21);
			this.lt_power_time.TabIndex = 22;
			// 
			// lt_remark
			// 
			this.lt_remark.EFArrange = EF.ArrangeMode.Across;
			this.lt_remark.EFCname = "备注：";
			this.lt_remark.EFEname = null;
			this.lt_remark.EFEnterText = "";
			this.lt_remark.EFLeaveExpression = ".*";
			this.lt_remark.EFLen = 50;
			this.lt_remark.EFType = EF.ValueType.String;
			this.lt_remark.EFUpperCase = false;
			this.lt_remark.Location = new System.Drawing.Point(721, 91);
			this.lt_remark.Name = "lt_remark";
			this.lt_remark.Size = new System.Drawing.Size(231, 21);
			this.lt_remark.TabIndex = 45;
			// 
			// b_del_1
			// 
			this.b_del_1.BackColor = System.Drawing.Color.FromArgb(0, 174, 174, 174);
			this.b_del_1.DialogResult = System.Windows.Forms.DialogResult.None;
			this.b_del_1.Hint = "";
			this.b_del_1.Location = new System.Drawing.Point(860, 153);
			this.b_del_1.Name = "b_del_1";
			this.b_del_1.Size = new System.Drawing.Size(81, 24);
			this.b_del_1.TabIndex = 44;
			this.b_del_1.Text = "删除";
			this.b_del_1.Click += new System.EventHandler(this.b_del_1_Click);
			// 
			// b_add_1
			// 
			this.b_add_1.BackColor = System.Drawing.Color.FromArgb(0, 174, 174, 174);
			this.b_add_1.DialogResult = System.Windows.Forms.DialogResult.None;
			this.b_add_1.Hint = "";
			this.b_add_1.Location = new System.Drawing.Point(721, 153);
			this.b_add_1.Name = "b_add_1";
			this.b_add_1.Size = new System.Drawing.Size(81, 24);
			this.b_add_1.TabIndex = 43;
			this.b_add_1.Text = "新增";
			this.b_add_1.Click += new System.EventHandler(this.b_add_1_Click);
			// 
			// lt_td_msr_tmpt_1
			// 
			this.lt_td_msr_tmpt_1.CustomFormat = "yyyy-MM-dd HH:mm:ss";
			this.lt_td_msr_tmpt_1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.lt_td_msr_tmpt_1.Location = new System.Drawing.Point(805, 10);
			this.lt_td_msr_tmpt_1.Name = "lt_td_msr_tmpt_1";
			this.lt_td_msr_tmpt_1.Size = new System.Drawing.Size(147, 21);
			this.lt_td_msr_tmpt_1.TabIndex = 38;
			// 
			// efLabelText35
			// 
			this.efLabelText35.EFArrange = EF.ArrangeMode.Across;
			this.efLabelText35.EFCname = "中间包测温时刻：";
			this.efLabelText35.EFEname = null;
			this.efLabelText35.EFEnterText = "";
			this.efLabelText35.EFLeaveExpression = ".*";
			this.efLabelText35.EFLen = 32767;
			this.efLabelText35.EFType = EF.ValueType.String;
			this.efLabelText35.EFUpperCase = false;
			this.efLabelText35.Location = new System.Drawing.Point(710, 10);
			this.efLabelText35.Name = "efLabelText35";
			this.efLabelText35.Size = new System.Drawing.Size(93, 21);
			this.efLabelText35.TabIndex = 37;
			// 
			// lt_td_msr_tmpt_temp_1
			// 
			this.lt_td_msr_tmpt_temp_1.EFArrange = EF.ArrangeMode.Across;
			this.lt_td_msr_tmpt_temp_1.EFCname = "温度值：";
			this.lt_td_msr_tmpt_temp_1.EFEname = null;
			this.lt_td_msr_tmpt_temp_1.EFEnterText = "";
			this.lt_td_msr_tmpt_temp_1.EFLeaveExpression = ".*";
			this.lt_td_msr_tmpt_temp_1.EFLen = 4;
			this.lt_td_msr_tmpt_temp_1.EFType = EF.ValueType.Integer;
			this.lt_td_msr_tmpt_temp_1.EFUpperCase = false;
			this.lt_td_msr_tmpt_temp_1.Location = new System.Drawing.Point(710, 64);
			this.lt_td_msr_tmpt_temp_1.Name = "lt_td_msr_tmpt_temp_1";
			this.lt_td_msr_tmpt_temp_1.Size = new System.Drawing.Size(142, 21);
			this.lt_td_msr_tmpt_temp_1.TabIndex = 36;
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
			this.efGrid2.EFCols = 3;
			this.efGrid2.EFRows = 2;
			this.efGrid2.EFUserCols = 2;
			this.efGrid2.EFUserRows = 1;
			this.efGrid2.Location = new System.Drawing.Point(6, 10);
			this.efGrid2.Name = "efGrid2";
			this.efGrid2.Rows.Count = 2;
			this.efGrid2.Rows.DefaultSize = 18;
			this.efGrid2.ShowCursor = true;
			this.efGrid2.Size = new System.Drawing.Size(686, 176);
			this.efGrid2.TabIndex = 0;
			// 
			// c_time
			// 
			this.c_time.BackColor = System.Drawing.Color.FromArgb(0, 174, 174, 174);
			this.c_time.DialogResult = System.Windows.Forms.DialogResult.None;
			this.c_time.Hint = "";
			this.c_time.Location = new System.Drawing.Point(871, 37);
			this.c_time.Name = "c_time";
			this.c_time.Size = new System.Drawing.Size(81, 24);
			this.c_time.TabIndex = 56;
			this.c_time.Text = "当前时刻";
			this.c_time.Click += new System.EventHandler(this.c_time_Click);
			// 
			// tabPage5
			// 
			this.tabPage5.Controls.Add(this.efLabel4);
			this.tabPage5.Controls.Add(this.efLabel3);
			this.tabPage5.Controls.Add(this.cbo_powder_type);
			this.tabPage5.Controls.Add(this.cbo_mold_no);
			this.tabPage5.Controls.Add(this.lt_pour_end_time);
			this.tabPage5.Controls.Add(this.lt_pour_start_time);
			this.tabPage5.Controls.Add(this.lt_elec_whisk_avg_freq);
			this.tabPage5.Controls.Add(this.lt_elec_whisk_avg_ele);
			this.tabPage5.Controls.Add(this.lt_shit_speed_avg);
			this.tabPage5.Controls.Add(this.lt_cut_tail_wt);
			this.tabPage5.Controls.Add(this.lt_cut_head_wt);
			this.tabPage5.Controls.Add(this.lt_pour_wt);
			this.tabPage5.Controls.Add(this.lt_pour_len);
			this.tabPage5.Controls.Add(this.lt_powder_wt);
			this.tabPage5.Controls.Add(this.efLabelText4);
			this.tabPage5.Controls.Add(this.efLabelText1);
			this.tabPage5.Controls.Add(this.b_del_2);
			this.tabPage5.Controls.Add(this.b_add_2);
			this.tabPage5.Controls.Add(this.lt_remark2);
			this.tabPage5.Controls.Add(this.lt_consume_qty);
			this.tabPage5.Controls.Add(this.lt_consume_unit);
			this.tabPage5.Controls.Add(this.lt_strand_no);
			this.tabPage5.Controls.Add(this.efGrid3);
			this.tabPage5.Location = new System.Drawing.Point(4, 22);
			this.tabPage5.Name = "tabPage5";
			this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage5.Size = new System.Drawing.Size(962, 193);
			this.tabPage5.TabIndex = 4;
			this.tabPage5.Text = "流信息";
			this.tabPage5.UseVisualStyleBackColor = true;
			// 
			// efLabel4
			// 
			this.efLabel4.AutoSize = true;
			this.efLabel4.ForeColor = System.Drawing.Color.Red;
			this.efLabel4.Location = new System.Drawing.Point(930, 33);
			this.efLabel4.Name = "efLabel4";
			this.efLabel4.Size = new System.Drawing.Size(17, 12);
			this.efLabel4.TabIndex = 56;
			this.efLabel4.Text = "吨";
			// 
			// efLabel3
			// 
			this.efLabel3.AutoSize = true;
			this.efLabel3.ForeColor = System.Drawing.Color.Red;
			this.efLabel3.Location = new System.Drawing.Point(930, 10);
			this.efLabel3.Name = "efLabel3";
			this.efLabel3.Size = new System.Drawing.Size(17, 12);
			this.efLabel3.TabIndex = 55;
			this.efLabel3.Text = "米";
			// 
			// cbo_powder_type
			// 
			this.cbo_powder_type.EFCname = "";
			this.cbo_powder_type.EFDropDown = false;
			this.cbo_powder_type.FormattingEnabled = true;
			this.cbo_powder_type.Location = new System.Drawing.Point(648, 94);
			this.cbo_powder_type.Name = "cbo_powder_type";
			this.cbo_powder_type.Size = new System.Drawing.Size(96, 20);
			this.cbo_powder_type.TabIndex = 54;
			this.cbo_powder_type.Visible = false;
			this.cbo_powder_type.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cbo_powder_type_KeyUp);
			this.cbo_powder_type.Click += new System.EventHandler(this.cbo_powder_type_Click);
			// 
			// cbo_mold_no
			// 
			this.cbo_mold_no.EFCname = "";
			this.cbo_mold_no.EFDropDown = false;
			this.cbo_mold_no.FormattingEnabled = true;
			this.cbo_mold_no.Location = new System.Drawing.Point(615, 73);
			this.cbo_mold_no.Name = "cbo_mold_no";
			this.cbo_mold_no.Size = new System.Drawing.Size(96, 20);
			this.cbo_mold_no.TabIndex = 53;
			this.cbo_mold_no.Visible = false;
			this.cbo_mold_no.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cbo_mold_no_KeyUp);
			this.cbo_mold_no.Click += new System.EventHandler(this.cbo_mold_no_Click);
			// 
			// lt_pour_end_time
			// 
			this.lt_pour_end_time.CustomFormat = "yyyy-MM-dd HH:mm:ss";
			this.lt_pour_end_time.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.lt_pour_end_time.Location = new System.Drawing.Point(615, 52);
			this.lt_pour_end_time.Name = "lt_pour_end_time";
			this.lt_pour_end_time.Size = new System.Drawing.Size(154, 21);
			this.lt_pour_end_time.TabIndex = 52;
			// 
			// lt_pour_start_time
			// 
			this.lt_pour_start_time.CustomFormat = "yyyy-MM-dd HH:mm:ss";
			this.lt_pour_start_time.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.lt_pour_start_time.Location = new System.Drawing.Point(615, 30);
			this.lt_pour_start_time.Name = "lt_pour_start_time";
			this.lt_pour_start_time.Size = new System.Drawing.Size(154, 21);
			this.lt_pour_start_time.TabIndex = 51;
			// 
			// lt_elec_whisk_avg_freq
			// 
			this.lt_elec_whisk_avg_freq.EFArrange = EF.ArrangeMode.Across;
			this.lt_elec_whisk_avg_freq.EFCname = "电磁搅拌平均频率：";
			this.lt_elec_whisk_avg_freq.EFEname = null;
			this.lt_elec_whisk_avg_freq.EFEnterText = "";
			this.lt_elec_whisk_avg_freq.EFLeaveExpression = ".*";
			this.lt_elec_whisk_avg_freq.EFLen = 5;
			this.lt_elec_whisk_avg_freq.EFType = EF.ValueType.Float;
			this.lt_elec_whisk_avg_freq.EFUpperCase = false;
			this.lt_elec_whisk_avg_freq.Location = new System.Drawing.Point(784, 114);
			this.lt_elec_whisk_avg_freq.Name = "lt_elec_whisk_avg_freq";
			this.lt_elec_whisk_avg_freq.Size = new System.Drawing.Size(171, 21);
			this.lt_elec_whisk_avg_freq.TabIndex = 50;
			// 
			// lt_elec_whisk_avg_ele
			// 
			this.lt_elec_whisk_avg_ele.EFArrange = EF.ArrangeMode.Across;
			this.lt_elec_whisk_avg_ele.EFCname = "电磁搅拌平均电流：";
			this.lt_elec_whisk_avg_ele.EFEname = null;
			this.lt_elec_whisk_avg_ele.EFEnterText = "";
			this.lt_elec_whisk_avg_ele.EFLeaveExpression = ".*";
			this.lt_elec_whisk_avg_ele.EFLen = 5;
			this.lt_elec_whisk_avg_ele.EFType = EF.ValueType.Float;
			this.lt_elec_whisk_avg_ele.EFUpperCase = false;
			this.lt_elec_whisk_avg_ele.Location = new System.Drawing.Point(784, 94);
			this.lt_elec_whisk_avg_ele.Name = "lt_elec_whisk_avg_ele";
			this.lt_elec_whisk_avg_ele.Size = new System.Drawing.Size(171, 21);
			this.lt_elec_whisk_avg_ele.TabIndex = 49;
			// 
			// lt_shit_speed_avg
			// 
			this.lt_shit_speed_avg.EFArrange = EF.ArrangeMode.Across;
			this.lt_shit_speed_avg.EFCname = "平均拉速：";
			this.lt_shit_speed_avg.EFEname = null;
			this.lt_shit_speed_avg.EFEnterText = "";
			this.lt_shit_speed_avg.EFLeaveExpression = ".*";
			this.lt_shit_speed_avg.EFLen = 5;
			this.lt_shit_speed_avg.EFType = EF.ValueType.Float;
			this.lt_shit_speed_avg.EFUpperCase = false;
			this.lt_shit_speed_avg.Location = new System.Drawing.Point(787, 50);
			this.lt_shit_speed_avg.Name = "lt_shit_speed_avg";
			this.lt_shit_speed_avg.Size = new System.Drawing.Size(121, 21);
			this.lt_shit_speed_avg.TabIndex = 48;
			// 
			// lt_cut_tail_wt
			// 
			this.lt_cut_tail_wt.EFArrange = EF.ArrangeMode.Across;
			this.lt_cut_tail_wt.EFCname = "切尾重量：";
			this.lt_cut_tail_wt.EFEname = null;
			this.lt_cut_tail_wt.EFEnterText = "";
			this.lt_cut_tail_wt.EFLeaveExpression = ".*";
			this.lt_cut_tail_wt.EFLen = 13;
			this.lt_cut_tail_wt.EFType = EF.ValueType.Float;
			this.lt_cut_tail_wt.EFUpperCase = false;
			this.lt_cut_tail_wt.Location = new System.Drawing.Point(841, 72);
			this.lt_cut_tail_wt.Name = "lt_cut_tail_wt";
			this.lt_cut_tail_wt.Size = new System.Drawing.Size(114, 21);
			this.lt_cut_tail_wt.TabIndex = 47;
			// 
			// lt_cut_head_wt
			// 
			this.lt_cut_head_wt.EFArrange = EF.ArrangeMode.Across;
			this.lt_cut_head_wt.EFCname = "切头重量：";
			this.lt_cut_head_wt.EFEname = null;
			this.lt_cut_head_wt.EFEnterText = "";
			this.lt_cut_head_wt.EFLeaveExpression = ".*";
			this.lt_cut_head_wt.EFLen = 13;
			this.lt_cut_head_wt.EFType = EF.ValueType.Float;
			this.lt_cut_head_wt.EFUpperCase = false;
			this.lt_cut_head_wt.Location = new System.Drawing.Point(717, 72);
			this.lt_cut_head_wt.Name = "lt_cut_head_wt";
			this.lt_cut_head_wt.Size = new System.Drawing.Size(118, 21);
			this.lt_cut_head_wt.TabIndex = 46;
			// 
			// lt_pour_wt
			// 
			this.lt_pour_wt.EFArrange = EF.ArrangeMode.Across;
			this.lt_pour_wt.EFCname = "浇注重量：";
			this.lt_pour_wt.EFEname = null;
			this.lt_pour_wt.EFEnterText = "";
			this.lt_pour_wt.EFLeaveExpression = ".*";
			this.lt_pour_wt.EFLen = 13;
			this.lt_pour_wt.EFType = EF.ValueType.Float;
			this.lt_pour_wt.EFUpperCase = false;
			this.lt_pour_wt.Location = new System.Drawing.Point(787, 27);
			this.lt_pour_wt.Name = "lt_pour_wt";
			this.lt_pour_wt.Size = new System.Drawing.Size(140, 21);
			this.lt_pour_wt.TabIndex = 45;
			// 
			// lt_pour_len
			// 
			this.lt_pour_len.EFArrange = EF.ArrangeMode.Across;
			this.lt_pour_len.EFCname = "浇注长度：";
			this.lt_pour_len.EFEname = null;
			this.lt_pour_len.EFEnterText = "";
			this.lt_pour_len.EFLeaveExpression = ".*";
			this.lt_pour_len.EFLen = 6;
			this.lt_pour_len.EFType = EF.ValueType.Float;
			this.lt_pour_len.EFUpperCase = false;
			this.lt_pour_len.Location = new System.Drawing.Point(787, 4);
			this.lt_pour_len.Name = "lt_pour_len";
			this.lt_pour_len.Size = new System.Drawing.Size(140, 21);
			this.lt_pour_len.TabIndex = 44;
			// 
			// lt_powder_wt
			// 
			this.lt_powder_wt.EFArrange = EF.ArrangeMode.Across;
			this.lt_powder_wt.EFCname = "结晶器保护渣重量：";
			this.lt_powder_wt.EFEname = null;
			this.lt_powder_wt.EFEnterText = "";
			this.lt_powder_wt.EFLeaveExpression = ".*";
			this.lt_powder_wt.EFLen = 4;
			this.lt_powder_wt.EFType = EF.ValueType.Float;
			this.lt_powder_wt.EFUpperCase = false;
			this.lt_powder_wt.Location = new System.Drawing.Point(529, 114);
			this.lt_powder_wt.Name = "lt_powder_wt";
			this.lt_powder_wt.Size = new System.Drawing.Size(174, 21);
			this.lt_powder_wt.TabIndex = 43;
			this.lt_powder_wt.Visible = false;
			// 
			// efLabelText4
			// 
			this.efLabelText4.EFArrange = EF.ArrangeMode.Across;
			this.efLabelText4.EFCname = "结晶器保护渣类型：";
			this.efLabelText4.EFEname = null;
			this.efLabelText4.EFEnterText = "";
			this.efLabelText4.EFLeaveExpression = ".*";
			this.efLabelText4.EFLen = 32767;
			this.efLabelText4.EFType = EF.ValueType.String;
			this.efLabelText4.EFUpperCase = false;
			this.efLabelText4.Location = new System.Drawing.Point(529, 94);
			this.efLabelText4.Name = "efLabelText4";
			this.efLabelText4.Size = new System.Drawing.Size(113, 21);
			this.efLabelText4.TabIndex = 42;
			this.efLabelText4.Visible = false;
			// 
			// efLabelText1
			// 
			this.efLabelText1.EFArrange = EF.ArrangeMode.Across;
			this.efLabelText1.EFCname = "结晶器：";
			this.efLabelText1.EFEname = null;
			this.efLabelText1.EFEnterText = "";
			this.efLabelText1.EFLeaveExpression = ".*";
			this.efLabelText1.EFLen = 32767;
			this.efLabelText1.EFType = EF.ValueType.String;
			this.efLabelText1.EFUpperCase = false;
			this.efLabelText1.Location = new System.Drawing.Point(529, 72);
			this.efLabelText1.Name = "efLabelText1";
			this.efLabelText1.Size = new System.Drawing.Size(54, 21);
			this.efLabelText1.TabIndex = 41;
			this.efLabelText1.Visible = false;
			// 
			// b_del_2
			// 
			this.b_del_2.BackColor = System.Drawing.Color.FromArgb(0, 174, 174, 174);
			this.b_del_2.DialogResult = System.Windows.Forms.DialogResult.None;
			this.b_del_2.Hint = "";
			this.b_del_2.Location = new System.Drawing.Point(663, 162);
			this.b_del_2.Name = "b_del_2";
			this.b_del_2.Size = new System.Drawing.Size(89, 25);
			this.b_del_2.TabIndex = 40;
			this.b_del_2.Text = "删除";
			this.b_del_2.Click += new System.EventHandler(this.b_del_2_Click);
			// 
			// b_add_2
			// 
			this.b_add_2.BackColor = System.Drawing.Color.FromArgb(0, 174, 174, 174);
			this.b_add_2.DialogResult = System.Windows.Forms.DialogResult.None;
			this.b_add_2.Hint = "";
			this.b_add_2.Location = new System.Drawing.Point(534, 162);
			this.b_add_2.Name = "b_add_2";
			this.b_add_2.Size = new System.Drawing.Size(83, 25);
			this.b_add_2.TabIndex = 39;
			this.b_add_2.Text = "新增";
			this.b_add_2.Click += new System.EventHandler(this.b_add_2_Click);
			// 
			// lt_remark2
			// 
			this.lt_remark2.EFArrange = EF.ArrangeMode.Across;
			this.lt_remark2.EFCname = "备注：";
			this.lt_remark2.EFEname = null;
			this.lt_remark2.EFEnterText = "";
			this.lt_remark2.EFLeaveExpression = ".*";
			this.lt_remark2.EFLen = 50;
			this.lt_remark2.EFType = EF.ValueType.String;
			this.lt_remark2.EFUpperCase = false;
			this.lt_remark2.Location = new System.Drawing.Point(528, 137);
			this.lt_remark2.Name = "lt_remark2";
			this.lt_remark2.Size = new System.Drawing.Size(427, 21);
			this.lt_remark2.TabIndex = 38;
			// 
			// lt_consume_qty
			// 
			this.lt_consume_qty.EFArrange = EF.ArrangeMode.Across;
			this.lt_consume_qty.EFCname = "浇铸结束时刻：";
			this.lt_consume_qty.EFEname = null;
			this.lt_consume_qty.EFEnterText = "";
			this.lt_consume_qty.EFLeaveExpression = ".*";
			this.lt_consume_qty.EFLen = 32767;
			this.lt_consume_qty.EFType = EF.ValueType.Float;
			this.lt_consume_qty.EFUpperCase = false;
			this.lt_consume_qty.Location = new System.Drawing.Point(528, 52);
			this.lt_consume_qty.Name = "lt_consume_qty";
			this.lt_consume_qty.Size = new System.Drawing.Size(89, 21);
			this.lt_consume_qty.TabIndex = 37;
			// 
			// lt_consume_unit
			// 
			this.lt_consume_unit.EFArrange = EF.ArrangeMode.Across;
			this.lt_consume_unit.EFCname = "浇铸开始时刻：";
			this.lt_consume_unit.EFEname = null;
			this.lt_consume_unit.EFEnterText = "";
			this.lt_consume_unit.EFLeaveExpression = ".*";
			this.lt_consume_unit.EFLen = 32767;
			this.lt_consume_unit.EFType = EF.ValueType.String;
			this.lt_consume_unit.EFUpperCase = false;
			this.lt_consume_unit.Enabled = false;
			this.lt_consume_unit.Location = new System.Drawing.Point(528, 29);
			this.lt_consume_unit.Name = "lt_consume_unit";
			this.lt_consume_unit.Size = new System.Drawing.Size(89, 21);
			this.lt_consume_unit.TabIndex = 36;
			// 
			// lt_strand_no
			// 
			this.lt_strand_no.EFArrange = EF.ArrangeMode.Across;
			this.lt_strand_no.EFCname = "流号：";
			this.lt_strand_no.EFEname = null;
			this.lt_strand_no.EFEnterText = "";
			this.lt_strand_no.EFLeaveExpression = ".*";
			this.lt_strand_no.EFLen = 1;
			this.lt_strand_no.EFType = EF.ValueType.Integer;
			this.lt_strand_no.EFUpperCase = false;
			this.lt_strand_no.Location = new System.Drawing.Point(526, 6);
			this.lt_strand_no.Name = "lt_strand_no";
			this.lt_strand_no.Size = new System.Drawing.Size(116, 21);
			this.lt_strand_no.TabIndex = 35;
			// 
			// efGrid3
			// 
			this.efGrid3.ColumnInfo = resources.GetString("efGrid3.ColumnInfo");
			this.efGrid3.EFAllowMenu = true;
			this.efGrid3.EFAllowMenuChoice = true;
			this.efGrid3.EFAllowMenuChoiceAll = true;
			this.efGrid3.EFAllowMenuNew = true;
			this.efGrid3.EFAllowMenuSaveAs = true;
			this.efGrid3.EFChoiceCount = 0;
			this.efGrid3.EFCols = 3;
			this.efGrid3.EFRows = 2;
			this.efGrid3.EFUserCols = 2;
			this.efGrid3.EFUserRows = 1;
			this.efGrid3.Location = new System.Drawing.Point(6, 6);
			this.efGrid3.Name = "efGrid3";
			this.efGrid3.Rows.Count = 2;
			this.efGrid3.Rows.DefaultSize = 18;
			this.efGrid3.ShowCursor = true;
			this.efGrid3.Size = new System.Drawing.Size(513, 182);
			this.efGrid3.TabIndex = 0;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.efLabel2);
			this.tabPage1.Controls.Add(this.efLabel1);
			this.tabPage1.Controls.Add(this.cbo_heat_no);
			this.tabPage1.Controls.Add(this.lt_mat_width);
			this.tabPage1.Controls.Add(this.lt_mat_thick);
			this.tabPage1.Controls.Add(this.cbo_fix_flag);
			this.tabPage1.Controls.Add(this.efLabelText3);
			this.tabPage1.Controls.Add(this.efLabelText2);
			this.tabPage1.Controls.Add(this.cbo_hot_send_flag);
			this.tabPage1.Controls.Add(this.cbo_cross_shp_code);
			this.tabPage1.Controls.Add(this.lt_heat_no3);
			this.tabPage1.Controls.Add(this.lt_fix_len);
			this.tabPage1.Controls.Add(this.lt_remark3);
			this.tabPage1.Controls.Add(this.lt_mat_theory_wt);
			this.tabPage1.Controls.Add(this.lt_cross_shp_code);
			this.tabPage1.Controls.Add(this.lt_heat_no2);
			this.tabPage1.Controls.Add(this.b_del_3);
			this.tabPage1.Controls.Add(this.b_add_3);
			this.tabPage1.Controls.Add(this.lt_qty);
			this.tabPage1.Controls.Add(this.efGrid4);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(962, 193);
			this.tabPage1.TabIndex = 5;
			this.tabPage1.Text = "产出材料信息";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// efLabel2
			// 
			this.efLabel2.AutoSize = true;
			this.efLabel2.ForeColor = System.Drawing.Color.Red;
			this.efLabel2.Location = new System.Drawing.Point(748, 88);
			this.efLabel2.Name = "efLabel2";
			this.efLabel2.Size = new System.Drawing.Size(17, 12);
			this.efLabel2.TabIndex = 37;
			this.efLabel2.Text = "MM";
			// 
			// efLabel1
			// 
			this.efLabel1.AutoSize = true;
			this.efLabel1.ForeColor = System.Drawing.Color.Red;
			this.efLabel1.Location = new System.Drawing.Point(905, 117);
			this.efLabel1.Name = "efLabel1";
			this.efLabel1.Size = new System.Drawing.Size(17, 12);
			this.efLabel1.TabIndex = 36;
			this.efLabel1.Text = "吨";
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
			this.lt_mat_width.EFArrange = EF.ArrangeMode.Across;
			this.lt_mat_width.EFCname = "材料宽度：";
			this.lt_mat_width.EFEname = null;
			this.lt_mat_width.EFEnterText = "";
			this.lt_mat_width.EFLeaveExpression = ".*";
			this.lt_mat_width.EFLen = 5;
			this.lt_mat_width.EFType = EF.ValueType.String;
			this.lt_mat_width.EFUpperCase = false;
			this.lt_mat_width.Location = new System.Drawing.Point(791, 58);
			this.lt_mat_width.Name = "lt_mat_width";
			this.lt_mat_width.Size = new System.Drawing.Size(136, 21);
			this.lt_mat_width.TabIndex = 24;
			// 
			// lt_mat_thick
			// 
			this.lt_mat_thick.EFArrange = EF.ArrangeMode.Across;
			this.lt_mat_thick.EFCname = "材料厚度：";
			this.lt_mat_thick.EFEname = null;
			this.lt_mat_thick.EFEnterText = "";
			this.lt_mat_thick.EFLeaveExpression = ".*";
			this.lt_mat_thick.EFLen = 6;
			this.lt_mat_thick.EFType = EF.ValueType.Float;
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
			this.cbo_fix_flag.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cbo_fix_flag_KeyUp);
			this.cbo_fix_flag.Click += new System.EventHandler(this.cbo_fix_flag_Click);
			// 
			// efLabelText3
			// 
			this.efLabelText3.EFArrange = EF.ArrangeMode.Across;
			this.efLabelText3.EFCname = "定尺标记：";
			this.efLabelText3.EFEname = null;
			this.efLabelText3.EFEnterText = "";
			this.efLabelText3.EFLeaveExpression = ".*";
			this.efLabelText3.EFLen = 32767;
			this.efLabelText3.EFType = EF.ValueType.String;
			this.efLabelText3.EFUpperCase = false;
			this.efLabelText3.Location = new System.Drawing.Point(788, 83);
			this.efLabelText3.Name = "efLabelText3";
			this.efLabelText3.Size = new System.Drawing.Size(62, 21);
			this.efLabelText3.TabIndex = 21;
			// 
			// efLabelText2
			// 
			this.efLabelText2.EFArrange = EF.ArrangeMode.Across;
			this.efLabelText2.EFCname = "热送标记：";
			this.efLabelText2.EFEname = null;
			this.efLabelText2.EFEnterText = "";
			this.efLabelText2.EFLeaveExpression = ".*";
			this.efLabelText2.EFLen = 32767;
			this.efLabelText2.EFType = EF.ValueType.String;
			this.efLabelText2.EFUpperCase = false;
			this.efLabelText2.Location = new System.Drawing.Point(829, 33);
			this.efLabelText2.Name = "efLabelText2";
			this.efLabelText2.Size = new System.Drawing.Size(58, 21);
			this.efLabelText2.TabIndex = 20;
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
			this.cbo_hot_send_flag.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cbo_hot_send_flag_KeyUp);
			this.cbo_hot_send_flag.Click += new System.EventHandler(this.cbo_hot_send_flag_Click);
			// 
			// cbo_cross_shp_code
			// 
			this.cbo_cross_shp_code.EFCname = "";
			this.cbo_cross_shp_code.EFDropDown = false;
			this.cbo_cross_shp_code.FormattingEnabled = true;
			this.cbo_cross_shp_code.Location = new System.Drawing.Point(704, 34);
			this.cbo_cross_shp_code.Name = "cbo_cross_shp_code";
			this.cbo_cross_shp_code.Size = new System.Drawing.Size(83, 20);
			this.cbo_cross_shp_code.TabIndex = 18;
			this.cbo_cross_shp_code.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cbo_cross_shp_code_KeyUp);
			this.cbo_cross_shp_code.Click += new System.EventHandler(this.cbo_cross_shp_code_Click);
			// 
			// lt_heat_no3
			// 
			this.lt_heat_no3.EFArrange = EF.ArrangeMode.Across;
			this.lt_heat_no3.EFCname = "-";
			this.lt_heat_no3.EFEname = null;
			this.lt_heat_no3.EFEnterText = "";
			this.lt_heat_no3.EFLeaveExpression = ".*";
			this.lt_heat_no3.EFLen = 2;
			this.lt_heat_no3.EFType = EF.ValueType.String;
			this.lt_heat_no3.EFUpperCase = true;
			this.lt_heat_no3.Location = new System.Drawing.Point(768, 7);
			this.lt_heat_no3.Name = "lt_heat_no3";
			this.lt_heat_no3.Size = new System.Drawing.Size(10, 21);
			this.lt_heat_no3.TabIndex = 17;
			// 
			// lt_fix_len
			// 
			this.lt_fix_len.EFArrange = EF.ArrangeMode.Across;
			this.lt_fix_len.EFCname = "定尺：";
			this.lt_fix_len.EFEname = null;
			this.lt_fix_len.EFEnterText = "";
			this.lt_fix_len.EFLeaveExpression = ".*";
			this.lt_fix_len.EFLen = 9;
			this.lt_fix_len.EFType = EF.ValueType.Float;
			this.lt_fix_len.EFUpperCase = false;
			this.lt_fix_len.Location = new System.Drawing.Point(629, 83);
			this.lt_fix_len.Name = "lt_fix_len";
			this.lt_fix_len.Size = new System.Drawing.Size(114, 21);
			this.lt_fix_len.TabIndex = 16;
			// 
			// lt_remark3
			// 
			this.lt_remark3.EFArrange = EF.ArrangeMode.Across;
			this.lt_remark3.EFCname = "备注：";
			this.lt_remark3.EFEname = null;
			this.lt_remark3.EFEnterText = "";
			this.lt_remark3.EFLeaveExpression = ".*";
			this.lt_remark3.EFLen = 50;
			this.lt_remark3.EFType = EF.ValueType.String;
			this.lt_remark3.EFUpperCase = false;
			this.lt_remark3.Location = new System.Drawing.Point(627, 139);
			this.lt_remark3.Name = "lt_remark3";
			this.lt_remark3.Size = new System.Drawing.Size(300, 21);
			this.lt_remark3.TabIndex = 15;
			// 
			// lt_mat_theory_wt
			// 
			this.lt_mat_theory_wt.EFArrange = EF.ArrangeMode.Across;
			this.lt_mat_theory_wt.EFCname = "重量：";
			this.lt_mat_theory_wt.EFEname = null;
			this.lt_mat_theory_wt.EFEnterText = "";
			this.lt_mat_theory_wt.EFLeaveExpression = ".*";
			this.lt_mat_theory_wt.EFLen = 13;
			this.lt_mat_theory_wt.EFType = EF.ValueType.Float;
			this.lt_mat_theory_wt.EFUpperCase = false;
			this.lt_mat_theory_wt.Location = new System.Drawing.Point(788, 112);
			this.lt_mat_theory_wt.Name = "lt_mat_theory_wt";
			this.lt_mat_theory_wt.Size = new System.Drawing.Size(113, 21);
			this.lt_mat_theory_wt.TabIndex = 14;
			// 
			// lt_cross_shp_code
			// 
			this.lt_cross_shp_code.EFArrange = EF.ArrangeMode.Across;
			this.lt_cross_shp_code.EFCname = "截面形状代码：";
			this.lt_cross_shp_code.EFEname = null;
			this.lt_cross_shp_code.EFEnterText = "";
			this.lt_cross_shp_code.EFLeaveExpression = ".*";
			this.lt_cross_shp_code.EFLen = 32767;
			this.lt_cross_shp_code.EFType = EF.ValueType.String;
			this.lt_cross_shp_code.EFUpperCase = false;
			this.lt_cross_shp_code.Location = new System.Drawing.Point(623, 33);
			this.lt_cross_shp_code.Name = "lt_cross_shp_code";
			this.lt_cross_shp_code.Size = new System.Drawing.Size(88, 21);
			this.lt_cross_shp_code.TabIndex = 13;
			// 
			// lt_heat_no2
			// 
			this.lt_heat_no2.EFArrange = EF.ArrangeMode.Across;
			this.lt_heat_no2.EFCname = "炉号：";
			this.lt_heat_no2.EFEname = null;
			this.lt_heat_no2.EFEnterText = "";
			this.lt_heat_no2.EFLeaveExpression = ".*";
			this.lt_heat_no2.EFLen = 9;
			this.lt_heat_no2.EFType = EF.ValueType.String;
			this.lt_heat_no2.EFUpperCase = false;
			this.lt_heat_no2.Enabled = false;
			this.lt_heat_no2.Location = new System.Drawing.Point(623, 6);
			this.lt_heat_no2.Name = "lt_heat_no2";
			this.lt_heat_no2.Size = new System.Drawing.Size(141, 21);
			this.lt_heat_no2.TabIndex = 12;
			// 
			// b_del_3
			// 
			this.b_del_3.BackColor = System.Drawing.Color.FromArgb(0, 174, 174, 174);
			this.b_del_3.DialogResult = System.Windows.Forms.DialogResult.None;
			this.b_del_3.Hint = "";
			this.b_del_3.Location = new System.Drawing.Point(784, 165);
			this.b_del_3.Name = "b_del_3";
			this.b_del_3.Size = new System.Drawing.Size(83, 23);
			this.b_del_3.TabIndex = 5;
			this.b_del_3.Text = "删除";
			this.b_del_3.Click += new System.EventHandler(this.b_del_3_Click);
			// 
			// b_add_3
			// 
			this.b_add_3.BackColor = System.Drawing.Color.FromArgb(0, 174, 174, 174);
			this.b_add_3.DialogResult = System.Windows.Forms.DialogResult.None;
			this.b_add_3.Hint = "";
			this.b_add_3.Location = new System.Drawing.Point(646, 166);
			this.b_add_3.Name = "b_add_3";
			this.b_add_3.Size = new System.Drawing.Size(87, 22);
			this.b_add_3.TabIndex = 4;
			this.b_add_3.Text = "新增";
			this.b_add_3.Click += new System.EventHandler(this.b_add_3_Click);
			// 
			// lt_qty
			// 
			this.lt_qty.EFArrange = EF.ArrangeMode.Across;
			this.lt_qty.EFCname = "支数：";
			this.lt_qty.EFEname = null;
			this.lt_qty.EFEnterText = "";
			this.lt_qty.EFLeaveExpression = ".*";
			this.lt_qty.EFLen = 5;
			this.lt_qty.EFType = EF.ValueType.Float;
			this.lt_qty.EFUpperCase = false;
			this.lt_qty.Location = new System.Drawing.Point(628, 112);
			this.lt_qty.Name = "lt_qty";
			this.lt_qty.Size = new System.Drawing.Size(140, 21);
			this.lt_qty.TabIndex = 3;
			// 
			// efGrid4
			// 
			this.efGrid4.ColumnInfo = resources.GetString("efGrid4.ColumnInfo");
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
			this.efGrid4.Location = new System.Drawing.Point(6, 6);
			this.efGrid4.Name = "efGrid4";
			this.efGrid4.Rows.Count = 2;
			this.efGrid4.Rows.DefaultSize = 18;
			this.efGrid4.ShowCursor = true;
			this.efGrid4.Size = new System.Drawing.Size(597, 182);
			this.efGrid4.TabIndex = 0;
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.efLabel7);
			this.tabPage2.Controls.Add(this.efLabel6);
			this.tabPage2.Controls.Add(this.lt_drw_spd_4);
			this.tabPage2.Controls.Add(this.lt_drw_spd_3);
			this.tabPage2.Controls.Add(this.lt_drw_spd_2);
			this.tabPage2.Controls.Add(this.lt_drw_spd_1);
			this.tabPage2.Controls.Add(this.lt_past_water_4);
			this.tabPage2.Controls.Add(this.lt_past_water_3);
			this.tabPage2.Controls.Add(this.lt_past_water_2);
			this.tabPage2.Controls.Add(this.lt_past_water_1);
			this.tabPage2.Controls.Add(this.lt_hydr_mpa);
			this.tabPage2.Controls.Add(this.lt_mold_pipe_press);
			this.tabPage2.Controls.Add(this.lt_proc_start_t);
			this.tabPage2.Controls.Add(this.efLabelText10);
			this.tabPage2.Controls.Add(this.efGrid5);
			this.tabPage2.Controls.Add(this.b_del_4);
			this.tabPage2.Controls.Add(this.b_add_4);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(962, 193);
			this.tabPage2.TabIndex = 6;
			this.tabPage2.Text = "拉速配水信息";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// efLabel7
			// 
			this.efLabel7.AutoSize = true;
			this.efLabel7.ForeColor = System.Drawing.Color.Red;
			this.efLabel7.Location = new System.Drawing.Point(917, 127);
			this.efLabel7.Name = "efLabel7";
			this.efLabel7.Size = new System.Drawing.Size(35, 12);
			this.efLabel7.TabIndex = 65;
			this.efLabel7.Text = "m/min";
			// 
			// efLabel6
			// 
			this.efLabel6.AutoSize = true;
			this.efLabel6.ForeColor = System.Drawing.Color.Red;
			this.efLabel6.Location = new System.Drawing.Point(917, 82);
			this.efLabel6.Name = "efLabel6";
			this.efLabel6.Size = new System.Drawing.Size(23, 12);
			this.efLabel6.TabIndex = 64;
			this.efLabel6.Text = "t/h";
			// 
			// lt_drw_spd_4
			// 
			this.lt_drw_spd_4.EFArrange = EF.ArrangeMode.Across;
			this.lt_drw_spd_4.EFCname = "拉速4";
			this.lt_drw_spd_4.EFEname = null;
			this.lt_drw_spd_4.EFEnterText = "";
			this.lt_drw_spd_4.EFLeaveExpression = ".*";
			this.lt_drw_spd_4.EFLen = 8;
			this.lt_drw_spd_4.EFType = EF.ValueType.Float;
			this.lt_drw_spd_4.EFUpperCase = false;
			this.lt_drw_spd_4.Location = new System.Drawing.Point(811, 138);
			this.lt_drw_spd_4.Name = "lt_drw_spd_4";
			this.lt_drw_spd_4.Size = new System.Drawing.Size(101, 21);
			this.lt_drw_spd_4.TabIndex = 63;
			// 
			// lt_drw_spd_3
			// 
			this.lt_drw_spd_3.EFArrange = EF.ArrangeMode.Across;
			this.lt_drw_spd_3.EFCname = "拉速3";
			this.lt_drw_spd_3.EFEname = null;
			this.lt_drw_spd_3.EFEnterText = "";
			this.lt_drw_spd_3.EFLeaveExpression = ".*";
			this.lt_drw_spd_3.EFLen = 8;
			this.lt_drw_spd_3.EFType = EF.ValueType.Float;
			this.lt_drw_spd_3.EFUpperCase = false;
			this.lt_drw_spd_3.Location = new System.Drawing.Point(702, 138);
			this.lt_drw_spd_3.Name = "lt_drw_spd_3";
			this.lt_drw_spd_3.Size = new System.Drawing.Size(101, 21);
			this.lt_drw_spd_3.TabIndex = 62;
			// 
			// lt_drw_spd_2
			// 
			this.lt_drw_spd_2.EFArrange = EF.ArrangeMode.Across;
			this.lt_drw_spd_2.EFCname = "拉速2";
			this.lt_drw_spd_2.EFEname = null;
			this.lt_drw_spd_2.EFEnterText = "";
			this.lt_drw_spd_2.EFLeaveExpression = ".*";
			this.lt_drw_spd_2.EFLen = 8;
			this.lt_drw_spd_2.EFType = EF.ValueType.Float;
			this.lt_drw_spd_2.EFUpperCase = false;
			this.lt_drw_spd_2.Location = new System.Drawing.Point(811, 118);
			this.lt_drw_spd_2.Name = "lt_drw_spd_2";
			this.lt_drw_spd_2.Size = new System.Drawing.Size(101, 21);
			this.lt_drw_spd_2.TabIndex = 61;
			// 
			// lt_drw_spd_1
			// 
			this.lt_drw_spd_1.EFArrange = EF.ArrangeMode.Across;
			this.lt_drw_spd_1.EFCname = "拉速1";
			this.lt_drw_spd_1.EFEname = null;
			this.lt_drw_spd_1.EFEnterText = "";
			this.lt_drw_spd_1.EFLeaveExpression = ".*";
			this.lt_drw_spd_1.EFLen = 8;
			this.lt_drw_spd_1.EFType = EF.ValueType.Float;
			this.lt_drw_spd_1.EFUpperCase = false;
			this.lt_drw_spd_1.Location = new System.Drawing.Point(702, 118);
			this.lt_drw_spd_1.Name = "lt_drw_spd_1";
			this.lt_drw_spd_1.Size = new System.Drawing.Size(101, 21);
			this.lt_drw_spd_1.TabIndex = 60;
			// 
			// lt_past_water_4
			// 
			this.lt_past_water_4.EFArrange = EF.ArrangeMode.Across;
			this.lt_past_water_4.EFCname = "水流量4";
			this.lt_past_water_4.EFEname = null;
			this.lt_past_water_4.EFEnterText = "";
			this.lt_past_water_4.EFLeaveExpression = ".*";
			this.lt_past_water_4.EFLen = 8;
			this.lt_past_water_4.EFType = EF.ValueType.Float;
			this.lt_past_water_4.EFUpperCase = false;
			this.lt_past_water_4.Location = new System.Drawing.Point(811, 97);
			this.lt_past_water_4.Name = "lt_past_water_4";
			this.lt_past_water_4.Size = new System.Drawing.Size(101, 21);
			this.lt_past_water_4.TabIndex = 59;
			// 
			// lt_past_water_3
			// 
			this.lt_past_water_3.EFArrange = EF.ArrangeMode.Across;
			this.lt_past_water_3.EFCname = "水流量3";
			this.lt_past_water_3.EFEname = null;
			this.lt_past_water_3.EFEnterText = "";
			this.lt_past_water_3.EFLeaveExpression = ".*";
			this.lt_past_water_3.EFLen = 8;
			this.lt_past_water_3.EFType = EF.ValueType.Float;
			this.lt_past_water_3.EFUpperCase = false;
			this.lt_past_water_3.Location = new System.Drawing.Point(702, 97);
			this.lt_past_water_3.Name = "lt_past_water_3";
			this.lt_past_water_3.Size = new System.Drawing.Size(101, 21);
			this.lt_past_water_3.TabIndex = 58;
			this.lt_past_water_3.Load += new System.EventHandler(this.efLabelText13_Load);
			// 
			// lt_past_water_2
			// 
			this.lt_past_water_2.EFArrange = EF.ArrangeMode.Across;
			this.lt_past_water_2.EFCname = "水流量2";
			this.lt_past_water_2.EFEname = null;
			this.lt_past_water_2.EFEnterText = "";
			this.lt_past_water_2.EFLeaveExpression = ".*";
			this.lt_past_water_2.EFLen = 8;
			this.lt_past_water_2.EFType = EF.ValueType.Float;
			this.lt_past_water_2.EFUpperCase = false;
			this.lt_past_water_2.Location = new System.Drawing.Point(811, 76);
			this.lt_past_water_2.Name = "lt_past_water_2";
			this.lt_past_water_2.Size = new System.Drawing.Size(101, 21);
			this.lt_past_water_2.TabIndex = 57;
			// 
			// lt_past_water_1
			// 
			this.lt_past_water_1.EFArrange = EF.ArrangeMode.Across;
			this.lt_past_water_1.EFCname = "水流量1";
			this.lt_past_water_1.EFEname = null;
			this.lt_past_water_1.EFEnterText = "";
			this.lt_past_water_1.EFLeaveExpression = ".*";
			this.lt_past_water_1.EFLen = 8;
			this.lt_past_water_1.EFType = EF.ValueType.Float;
			this.lt_past_water_1.EFUpperCase = false;
			this.lt_past_water_1.Location = new System.Drawing.Point(702, 76);
			this.lt_past_water_1.Name = "lt_past_water_1";
			this.lt_past_water_1.Size = new System.Drawing.Size(101, 21);
			this.lt_past_water_1.TabIndex = 56;
			// 
			// lt_hydr_mpa
			// 
			this.lt_hydr_mpa.EFArrange = EF.ArrangeMode.Across;
			this.lt_hydr_mpa.EFCname = "二冷段水压力:(Mpa)";
			this.lt_hydr_mpa.EFEname = null;
			this.lt_hydr_mpa.EFEnterText = "";
			this.lt_hydr_mpa.EFLeaveExpression = ".*";
			this.lt_hydr_mpa.EFLen = 6;
			this.lt_hydr_mpa.EFType = EF.ValueType.Float;
			this.lt_hydr_mpa.EFUpperCase = false;
			this.lt_hydr_mpa.Location = new System.Drawing.Point(699, 54);
			this.lt_hydr_mpa.Name = "lt_hydr_mpa";
			this.lt_hydr_mpa.Size = new System.Drawing.Size(213, 21);
			this.lt_hydr_mpa.TabIndex = 55;
			// 
			// lt_mold_pipe_press
			// 
			this.lt_mold_pipe_press.EFArrange = EF.ArrangeMode.Across;
			this.lt_mold_pipe_press.EFCname = "结晶器冷却水压力:(Mpa)";
			this.lt_mold_pipe_press.EFEname = null;
			this.lt_mold_pipe_press.EFEnterText = "";
			this.lt_mold_pipe_press.EFLeaveExpression = ".*";
			this.lt_mold_pipe_press.EFLen = 6;
			this.lt_mold_pipe_press.EFType = EF.ValueType.Float;
			this.lt_mold_pipe_press.EFUpperCase = false;
			this.lt_mold_pipe_press.Location = new System.Drawing.Point(697, 30);
			this.lt_mold_pipe_press.Name = "lt_mold_pipe_press";
			this.lt_mold_pipe_press.Size = new System.Drawing.Size(215, 21);
			this.lt_mold_pipe_press.TabIndex = 54;
			// 
			// lt_proc_start_t
			// 
			this.lt_proc_start_t.CustomFormat = "yyyy-MM-dd HH:mm:ss";
			this.lt_proc_start_t.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.lt_proc_start_t.Location = new System.Drawing.Point(762, 6);
			this.lt_proc_start_t.Name = "lt_proc_start_t";
			this.lt_proc_start_t.Size = new System.Drawing.Size(154, 21);
			this.lt_proc_start_t.TabIndex = 53;
			// 
			// efLabelText10
			// 
			this.efLabelText10.EFArrange = EF.ArrangeMode.Across;
			this.efLabelText10.EFCname = "处理时刻：";
			this.efLabelText10.EFEname = null;
			this.efLabelText10.EFEnterText = "";
			this.efLabelText10.EFLeaveExpression = ".*";
			this.efLabelText10.EFLen = 32767;
			this.efLabelText10.EFType = EF.ValueType.String;
			this.efLabelText10.EFUpperCase = false;
			this.efLabelText10.Enabled = false;
			this.efLabelText10.Location = new System.Drawing.Point(699, 5);
			this.efLabelText10.Name = "efLabelText10";
			this.efLabelText10.Size = new System.Drawing.Size(64, 21);
			this.efLabelText10.TabIndex = 52;
			// 
			// efGrid5
			// 
			this.efGrid5.ColumnInfo = resources.GetString("efGrid5.ColumnInfo");
			this.efGrid5.EFAllowMenu = true;
			this.efGrid5.EFAllowMenuChoice = true;
			this.efGrid5.EFAllowMenuChoiceAll = true;
			this.efGrid5.EFAllowMenuNew = true;
			this.efGrid5.EFAllowMenuSaveAs = true;
			this.efGrid5.EFChoiceCount = 0;
			this.efGrid5.EFCols = 3;
			this.efGrid5.EFRows = 2;
			this.efGrid5.EFUserCols = 2;
			this.efGrid5.EFUserRows = 1;
			this.efGrid5.Location = new System.Drawing.Point(3, 6);
			this.efGrid5.Name = "efGrid5";
			this.efGrid5.Rows.Count = 2;
			this.efGrid5.Rows.DefaultSize = 18;
			this.efGrid5.ShowCursor = true;
			this.efGrid5.Size = new System.Drawing.Size(682, 182);
			this.efGrid5.TabIndex = 0;
			// 
			// b_del_4
			// 
			this.b_del_4.BackColor = System.Drawing.Color.FromArgb(0, 174, 174, 174);
			this.b_del_4.DialogResult = System.Windows.Forms.DialogResult.None;
			this.b_del_4.Hint = "";
			this.b_del_4.Location = new System.Drawing.Point(829, 163);
			this.b_del_4.Name = "b_del_4";
			this.b_del_4.Size = new System.Drawing.Size(83, 23);
			this.b_del_4.TabIndex = 67;
			this.b_del_4.Text = "删除";
			this.b_del_4.Click += new System.EventHandler(this.b_del_4_Click);
			// 
			// b_add_4
			// 
			this.b_add_4.BackColor = System.Drawing.Color.FromArgb(0, 174, 174, 174);
			this.b_add_4.DialogResult = System.Windows.Forms.DialogResult.None;
			this.b_add_4.Hint = "";
			this.b_add_4.Location = new System.Drawing.Point(691, 164);
			this.b_add_4.Name = "b_add_4";
			this.b_add_4.Size = new System.Drawing.Size(87, 22);
			this.b_add_4.TabIndex = 66;
			this.b_add_4.Text = "新增";
			this.b_add_4.Click += new System.EventHandler(this.b_add_4_Click);
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.efGrid7);
			this.tabPage3.Location = new System.Drawing.Point(4, 22);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage3.Size = new System.Drawing.Size(962, 193);
			this.tabPage3.TabIndex = 7;
			this.tabPage3.Text = "熔炼成分信息";
			this.tabPage3.UseVisualStyleBackColor = true;
			// 
			// efGrid7
			// 
			this.efGrid7.ColumnInfo = resources.GetString("efGrid7.ColumnInfo");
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
			this.efGrid7.Location = new System.Drawing.Point(6, 6);
			this.efGrid7.Name = "efGrid7";
			this.efGrid7.Rows.Count = 2;
			this.efGrid7.Rows.DefaultSize = 18;
			this.efGrid7.ShowCursor = true;
			this.efGrid7.Size = new System.Drawing.Size(949, 182);
			this.efGrid7.TabIndex = 10;
			// 
			// tabPage6
			// 
			this.tabPage6.Controls.Add(this.groupBox6);
			this.tabPage6.Controls.Add(this.efGrid6);
			this.tabPage6.Location = new System.Drawing.Point(4, 22);
			this.tabPage6.Name = "tabPage6";
			this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage6.Size = new System.Drawing.Size(962, 193);
			this.tabPage6.TabIndex = 8;
			this.tabPage6.Text = "软吹氩站实绩";
			this.tabPage6.UseVisualStyleBackColor = true;
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.efLabel8);
			this.groupBox6.Controls.Add(this.lt_remark6);
			this.groupBox6.Controls.Add(this.lt_ar_flux);
			this.groupBox6.Controls.Add(this.lt_ar_blow_time);
			this.groupBox6.Controls.Add(this.lt_ar_in_temp);
			this.groupBox6.Controls.Add(this.lt_ar_out_temp);
			this.groupBox6.Controls.Add(this.b_del_6);
			this.groupBox6.Controls.Add(this.b_add_6);
			this.groupBox6.Location = new System.Drawing.Point(718, 7);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(237, 181);
			this.groupBox6.TabIndex = 49;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "信息新增区域";
			// 
			// efLabel8
			// 
			this.efLabel8.AutoSize = true;
			this.efLabel8.ForeColor = System.Drawing.Color.Red;
			this.efLabel8.Location = new System.Drawing.Point(206, 76);
			this.efLabel8.Name = "efLabel8";
			this.efLabel8.Size = new System.Drawing.Size(17, 12);
			this.efLabel8.TabIndex = 52;
			this.efLabel8.Text = "分";
			// 
			// lt_remark6
			// 
			this.lt_remark6.EFArrange = EF.ArrangeMode.Across;
			this.lt_remark6.EFCname = "备注：";
			this.lt_remark6.EFEname = null;
			this.lt_remark6.EFEnterText = "";
			this.lt_remark6.EFLeaveExpression = ".*";
			this.lt_remark6.EFLen = 50;
			this.lt_remark6.EFType = EF.ValueType.String;
			this.lt_remark6.EFUpperCase = false;
			this.lt_remark6.Location = new System.Drawing.Point(9, 126);
			this.lt_remark6.Name = "lt_remark6";
			this.lt_remark6.Size = new System.Drawing.Size(218, 21);
			this.lt_remark6.TabIndex = 51;
			// 
			// lt_ar_flux
			// 
			this.lt_ar_flux.EFArrange = EF.ArrangeMode.Across;
			this.lt_ar_flux.EFCname = "氩气流量：";
			this.lt_ar_flux.EFEname = null;
			this.lt_ar_flux.EFEnterText = "";
			this.lt_ar_flux.EFLeaveExpression = ".*";
			this.lt_ar_flux.EFLen = 13;
			this.lt_ar_flux.EFType = EF.ValueType.Float;
			this.lt_ar_flux.EFUpperCase = false;
			this.lt_ar_flux.Location = new System.Drawing.Point(90, 97);
			this.lt_ar_flux.Name = "lt_ar_flux";
			this.lt_ar_flux.Size = new System.Drawing.Size(136, 21);
			this.lt_ar_flux.TabIndex = 50;
			// 
			// lt_ar_blow_time
			// 
			this.lt_ar_blow_time.EFArrange = EF.ArrangeMode.Across;
			this.lt_ar_blow_time.EFCname = "吹氩时间：";
			this.lt_ar_blow_time.EFEname = null;
			this.lt_ar_blow_time.EFEnterText = "";
			this.lt_ar_blow_time.EFLeaveExpression = ".*";
			this.lt_ar_blow_time.EFLen = 5;
			this.lt_ar_blow_time.EFType = EF.ValueType.Integer;
			this.lt_ar_blow_time.EFUpperCase = false;
			this.lt_ar_blow_time.Location = new System.Drawing.Point(91, 70);
			this.lt_ar_blow_time.Name = "lt_ar_blow_time";
			this.lt_ar_blow_time.Size = new System.Drawing.Size(114, 21);
			this.lt_ar_blow_time.TabIndex = 49;
			// 
			// lt_ar_in_temp
			// 
			this.lt_ar_in_temp.EFArrange = EF.ArrangeMode.Across;
			this.lt_ar_in_temp.EFCname = "进站温度：";
			this.lt_ar_in_temp.EFEname = null;
			this.lt_ar_in_temp.EFEnterText = "";
			this.lt_ar_in_temp.EFLeaveExpression = ".*";
			this.lt_ar_in_temp.EFLen = 4;
			this.lt_ar_in_temp.EFType = EF.ValueType.Integer;
			this.lt_ar_in_temp.EFUpperCase = false;
			this.lt_ar_in_temp.Location = new System.Drawing.Point(91, 16);
			this.lt_ar_in_temp.Name = "lt_ar_in_temp";
			this.lt_ar_in_temp.Size = new System.Drawing.Size(136, 21);
			this.lt_ar_in_temp.TabIndex = 48;
			// 
			// lt_ar_out_temp
			// 
			this.lt_ar_out_temp.EFArrange = EF.ArrangeMode.Across;
			this.lt_ar_out_temp.EFCname = "出站温度：";
			this.lt_ar_out_temp.EFEname = null;
			this.lt_ar_out_temp.EFEnterText = "";
			this.lt_ar_out_temp.EFLeaveExpression = ".*";
			this.lt_ar_out_temp.EFLen = 4;
			this.lt_ar_out_temp.EFType = EF.ValueType.Integer;
			this.lt_ar_out_temp.EFUpperCase = false;
			this.lt_ar_out_temp.Location = new System.Drawing.Point(91, 43);
			this.lt_ar_out_temp.Name = "lt_ar_out_temp";
			this.lt_ar_out_temp.Size = new System.Drawing.Size(136, 21);
			this.lt_ar_out_temp.TabIndex = 47;
			// 
			// b_del_6
			// 
			this.b_del_6.BackColor = System.Drawing.Color.FromArgb(0, 174, 174, 174);
			this.b_del_6.DialogResult = System.Windows.Forms.DialogResult.None;
			this.b_del_6.Hint = "";
			this.b_del_6.Location = new System.Drawing.Point(143, 152);
			this.b_del_6.Name = "b_del_6";
			this.b_del_6.Size = new System.Drawing.Size(83, 23);
			this.b_del_6.TabIndex = 54;
			this.b_del_6.Text = "删除";
			this.b_del_6.Click += new System.EventHandler(this.b_del_6_Click);
			// 
			// b_add_6
			// 
			this.b_add_6.BackColor = System.Drawing.Color.FromArgb(0, 174, 174, 174);
			this.b_add_6.DialogResult = System.Windows.Forms.DialogResult.None;
			this.b_add_6.Hint = "";
			this.b_add_6.Location = new System.Drawing.Point(5, 153);
			this.b_add_6.Name = "b_add_6";
			this.b_add_6.Size = new System.Drawing.Size(87, 22);
			this.b_add_6.TabIndex = 53;
			this.b_add_6.Text = "新增";
			this.b_add_6.Click += new System.EventHandler(this.b_add_6_Click);
			// 
			// efGrid6
			// 
			this.efGrid6.ColumnInfo = resources.GetString("efGrid6.ColumnInfo");
			this.efGrid6.EFAllowMenu = true;
			this.efGrid6.EFAllowMenuChoice = true;
			this.efGrid6.EFAllowMenuChoiceAll = true;
			this.efGrid6.EFAllowMenuNew = true;
			this.efGrid6.EFAllowMenuSaveAs = true;
			this.efGrid6.EFChoiceCount = 0;
			this.efGrid6.EFCols = 3;
			this.efGrid6.EFRows = 2;
			this.efGrid6.EFUserCols = 2;
			this.efGrid6.EFUserRows = 1;
			this.efGrid6.Location = new System.Drawing.Point(6, 6);
			this.efGrid6.Name = "efGrid6";
			this.efGrid6.Rows.Count = 2;
			this.efGrid6.Rows.DefaultSize = 18;
			this.efGrid6.ShowCursor = true;
			this.efGrid6.Size = new System.Drawing.Size(706, 182);
			this.efGrid6.TabIndex = 0;
			// 
			// lt_sm_backlog_code_q
			// 
			this.lt_sm_backlog_code_q.EFArrange = EF.ArrangeMode.Across;
			this.lt_sm_backlog_code_q.EFCname = "炼钢工序：";
			this.lt_sm_backlog_code_q.EFEname = null;
			this.lt_sm_backlog_code_q.EFEnterText = "";
			this.lt_sm_backlog_code_q.EFLeaveExpression = ".*";
			this.lt_sm_backlog_code_q.EFLen = 32767;
			this.lt_sm_backlog_code_q.EFType = EF.ValueType.String;
			this.lt_sm_backlog_code_q.EFUpperCase = false;
			this.lt_sm_backlog_code_q.Location = new System.Drawing.Point(403, 54);
			this.lt_sm_backlog_code_q.Name = "lt_sm_backlog_code_q";
			this.lt_sm_backlog_code_q.Size = new System.Drawing.Size(108, 21);
			this.lt_sm_backlog_code_q.TabIndex = 8;
			// 
			// efLabel5
			// 
			this.efLabel5.AutoSize = true;
			this.efLabel5.ForeColor = System.Drawing.Color.Green;
			this.efLabel5.Location = new System.Drawing.Point(517, 63);
			this.efLabel5.Name = "efLabel5";
			this.efLabel5.Size = new System.Drawing.Size(341, 12);
			this.efLabel5.TabIndex = 10;
			this.efLabel5.Text = "处于‘生产开始’，‘生产结束’状态的PONO允许进行实绩收集";
			// 
			// FormMMSM5003
			// 
			this.ClientSize = new System.Drawing.Size(1016, 724);
			this.Controls.Add(this.efLabel5);
			this.Controls.Add(this.lt_sm_backlog_code_q);
			this.Controls.Add(this.efGroupBox2);
			this.Controls.Add(this.lt_heat_no_q);
			this.Controls.Add(this.lt_pono_q);
			this.Controls.Add(this.efGrid1);
			this.EFCName = "连铸生产实绩收集画面";
			this.Name = "FormMMSM5003";
			this.Text = "连铸生产实绩收集画面";
			this.EF_DO_F7 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM5003_EF_DO_F7);
			this.EF_DO_F9 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM5003_EF_DO_F9);
			this.EF_DO_F6 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM5003_EF_DO_F6);
			this.EF_DO_F4 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM5003_EF_DO_F4);
			this.Load += new System.EventHandler(this.FormMMSM5003_Load);
			this.EF_DO_F8 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM5003_EF_DO_F8);
			this.EF_DO_F2 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM5003_EF_DO_F2);
			this.Controls.SetChildIndex(this.efGrid1, 0);
			this.Controls.SetChildIndex(this.lt_pono_q, 0);
			this.Controls.SetChildIndex(this.lt_heat_no_q, 0);
			this.Controls.SetChildIndex(this.efGroupBox2, 0);
			this.Controls.SetChildIndex(this.lt_sm_backlog_code_q, 0);
			this.Controls.SetChildIndex(this.efLabel5, 0);
			((System.ComponentModel.ISupportInitialize)(this.efGrid1)).EndInit();
			this.efGroupBox2.ResumeLayout(false);
			this.efTabControl1.ResumeLayout(false);
			this.tabPage4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.efGrid2)).EndInit();
			this.tabPage5.ResumeLayout(false);
			this.tabPage5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.efGrid3)).EndInit();
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.efGrid4)).EndInit();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.efGrid5)).EndInit();
			this.tabPage3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.efGrid7)).EndInit();
			this.tabPage6.ResumeLayout(false);
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.efGrid6)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
