namespace MM
{
    public partial class FormMMSM5002
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMMSM5002));
            this.lt_pono_q = new EF.EFLabelText();
            this.lt_heat_no_q = new EF.EFLabelText();
            this.efGrid1 = new EF.EFGrid(this.components);
            this.efGroupBox2 = new EF.EFGroupBox(this.components);
            this.lt_ladle_arrive_time2 = new EF.EFLabelText();
            this.lt_ladle_hang_temp = new EF.EFLabelText();
            this.lt_refine_time = new EF.EFLabelText();
            this.lt_proc_no = new EF.EFLabelText();
            this.cbo_remark_weather = new EF.EFComboBox(this.components);
            this.cbo_ladle_no2 = new EF.EFComboBox(this.components);
            this.lt_sm_backlog_seq = new EF.EFLabelText();
            this.lt_end_grp_no = new EF.EFLabelText();
            this.lt_end_shift_no = new EF.EFLabelText();
            this.lt_remark_weather = new EF.EFLabelText();
            this.lt_power_time = new EF.EFLabelText();
            this.lt_furnace_cover_age = new EF.EFLabelText();
            this.lt_ladle_life = new EF.EFLabelText();
            this.lt_ladle_no = new EF.EFLabelText();
            this.lt_vd_vacuum = new EF.EFLabelText();
            this.lt_vd_vacuum_time = new EF.EFLabelText();
            this.lt_start_grp_no = new EF.EFLabelText();
            this.lt_start_shift_no = new EF.EFLabelText();
            this.lt_final_temp = new EF.EFLabelText();
            this.lt_arrive_temp = new EF.EFLabelText();
            this.lt_vd_time = new EF.EFLabelText();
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
            this.l_time = new EF.EFButton();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.lt_steam_consume = new EF.EFLabelText();
            this.lt_ar_consume = new EF.EFLabelText();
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
            this.b_time = new EF.EFButton();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.chb_2 = new EF.EFCheckBox();
            this.chb_1 = new EF.EFCheckBox();
            this.lt_mat_sample_time = new EF.EFDateTimePicker();
            this.lt_n_actual = new EF.EFLabelText();
            this.lt_h_actual = new EF.EFLabelText();
            this.lt_c_actual = new EF.EFLabelText();
            this.lt_o_actual = new EF.EFLabelText();
            this.efGrid5 = new EF.EFGrid(this.components);
            this.lt_remark4 = new EF.EFLabelText();
            this.b_del_4 = new EF.EFButton();
            this.b_add_4 = new EF.EFButton();
            this.lt_meas_temp_time = new EF.EFDateTimePicker();
            this.lt_temp = new EF.EFLabelText();
            this.m_time = new EF.EFButton();
            this.n_time = new EF.EFButton();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.efGrid6 = new EF.EFGrid(this.components);
            this.lt_end_reading = new EF.EFLabelText();
            this.lt_start_reading = new EF.EFLabelText();
            this.lt_consume_qty = new EF.EFLabelText();
            this.b_del_5 = new EF.EFButton();
            this.b_add_5 = new EF.EFButton();
            this.lt_remark5 = new EF.EFLabelText();
            this.lt_consume_unit = new EF.EFLabelText();
            this.efLabelText2 = new EF.EFLabelText();
            this.lt_consume_name = new EF.EFComboBox(this.components);
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.efLabel5 = new EF.EFLabel();
            this.efLabel4 = new EF.EFLabel();
            this.lt_remark = new EF.EFLabelText();
            this.lt_ar_sum_comsume = new EF.EFLabelText();
            this.efLabelText3 = new EF.EFLabelText();
            this.lt_111 = new EF.EFLabelText();
            this.cbo_ladle_no = new EF.EFComboBox(this.components);
            this.lt_ladle_hang_t = new EF.EFDateTimePicker();
            this.lt_ladle_arrive_time = new EF.EFDateTimePicker();
            this.efLabel1 = new EF.EFLabel();
            this.b_del_1 = new EF.EFButton();
            this.b_add_1 = new EF.EFButton();
            this.lt_ar_blow_time = new EF.EFLabelText();
            this.efGrid2 = new EF.EFGrid(this.components);
            this.d_time = new EF.EFButton();
            this.c_time = new EF.EFButton();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.efGrid7 = new EF.EFGrid(this.components);
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.groupBox6 = new EF.EFGroupBox(this.components);
            this.efLabel8 = new EF.EFLabel();
            this.lt_remark6 = new EF.EFLabelText();
            this.lt_ar_flux = new EF.EFLabelText();
            this.lt_ar_blow_time2 = new EF.EFLabelText();
            this.lt_ar_in_temp = new EF.EFLabelText();
            this.lt_ar_out_temp = new EF.EFLabelText();
            this.b_del_6 = new EF.EFButton();
            this.b_add_6 = new EF.EFButton();
            this.efGrid8 = new EF.EFGrid(this.components);
            this.lt_sm_backlog_code_q = new EF.EFLabelText();
            this.efLabel3 = new EF.EFLabel();
            this.efButton2 = new EF.EFButton();
            ((System.ComponentModel.ISupportInitialize)(this.efGrid1)).BeginInit();
            this.efGroupBox2.SuspendLayout();
            this.efTabControl1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.efGrid3)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.efGrid4)).BeginInit();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.efGrid5)).BeginInit();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.efGrid6)).BeginInit();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.efGrid2)).BeginInit();
            this.tabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.efGrid7)).BeginInit();
            this.tabPage7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.efGrid8)).BeginInit();
            this.SuspendLayout();
            // 
            // lt_pono_q
            // 
            this.lt_pono_q.EFArrange = EF.ArrangeMode.EF_Horizon;
            this.lt_pono_q.EFCname = "PONO:";
            this.lt_pono_q.EFEname = null;
            this.lt_pono_q.EFEnterText = "";
            this.lt_pono_q.EFLeaveExpression = ".*";
            this.lt_pono_q.EFLen = 7;
            this.lt_pono_q.EFType = EF.ValueType.EF_String;
            this.lt_pono_q.EFUpperCase = true;
            this.lt_pono_q.Location = new System.Drawing.Point(22, 54);
            this.lt_pono_q.Name = "lt_pono_q";
            this.lt_pono_q.Size = new System.Drawing.Size(108, 21);
            this.lt_pono_q.TabIndex = 3;
            // 
            // lt_heat_no_q
            // 
            this.lt_heat_no_q.EFArrange = EF.ArrangeMode.EF_Horizon;
            this.lt_heat_no_q.EFCname = "炉号：";
            this.lt_heat_no_q.EFEname = null;
            this.lt_heat_no_q.EFEnterText = "";
            this.lt_heat_no_q.EFLeaveExpression = ".*";
            this.lt_heat_no_q.EFLen = 11;
            this.lt_heat_no_q.EFType = EF.ValueType.EF_String;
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
            this.efGroupBox2.Controls.Add(this.lt_ladle_arrive_time2);
            this.efGroupBox2.Controls.Add(this.lt_ladle_hang_temp);
            this.efGroupBox2.Controls.Add(this.lt_refine_time);
            this.efGroupBox2.Controls.Add(this.lt_proc_no);
            this.efGroupBox2.Controls.Add(this.cbo_remark_weather);
            this.efGroupBox2.Controls.Add(this.cbo_ladle_no2);
            this.efGroupBox2.Controls.Add(this.lt_sm_backlog_seq);
            this.efGroupBox2.Controls.Add(this.lt_end_grp_no);
            this.efGroupBox2.Controls.Add(this.lt_end_shift_no);
            this.efGroupBox2.Controls.Add(this.lt_remark_weather);
            this.efGroupBox2.Controls.Add(this.lt_power_time);
            this.efGroupBox2.Controls.Add(this.lt_furnace_cover_age);
            this.efGroupBox2.Controls.Add(this.lt_ladle_life);
            this.efGroupBox2.Controls.Add(this.lt_ladle_no);
            this.efGroupBox2.Controls.Add(this.lt_vd_vacuum);
            this.efGroupBox2.Controls.Add(this.lt_vd_vacuum_time);
            this.efGroupBox2.Controls.Add(this.lt_start_grp_no);
            this.efGroupBox2.Controls.Add(this.lt_start_shift_no);
            this.efGroupBox2.Controls.Add(this.lt_final_temp);
            this.efGroupBox2.Controls.Add(this.lt_arrive_temp);
            this.efGroupBox2.Controls.Add(this.lt_vd_time);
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
            // lt_ladle_arrive_time2
            // 
            this.lt_ladle_arrive_time2.EFArrange = EF.ArrangeMode.EF_Horizon;
            this.lt_ladle_arrive_time2.EFCname = "编号(hh:ss)：";
            this.lt_ladle_arrive_time2.EFEname = null;
            this.lt_ladle_arrive_time2.EFEnterText = "";
            this.lt_ladle_arrive_time2.EFLeaveExpression = ".*";
            this.lt_ladle_arrive_time2.EFLen = 5;
            this.lt_ladle_arrive_time2.EFType = EF.ValueType.EF_String;
            this.lt_ladle_arrive_time2.EFUpperCase = false;
            this.lt_ladle_arrive_time2.Location = new System.Drawing.Point(10, 138);
            this.lt_ladle_arrive_time2.Name = "lt_ladle_arrive_time2";
            this.lt_ladle_arrive_time2.Size = new System.Drawing.Size(142, 21);
            this.lt_ladle_arrive_time2.TabIndex = 48;
            // 
            // lt_ladle_hang_temp
            // 
            this.lt_ladle_hang_temp.EFArrange = EF.ArrangeMode.EF_Horizon;
            this.lt_ladle_hang_temp.EFCname = "吊包温度：";
            this.lt_ladle_hang_temp.EFEname = null;
            this.lt_ladle_hang_temp.EFEnterText = "";
            this.lt_ladle_hang_temp.EFLeaveExpression = ".*";
            this.lt_ladle_hang_temp.EFLen = 5;
            this.lt_ladle_hang_temp.EFType = EF.ValueType.EF_Numeric;
            this.lt_ladle_hang_temp.EFUpperCase = false;
            this.lt_ladle_hang_temp.Location = new System.Drawing.Point(821, 83);
            this.lt_ladle_hang_temp.Name = "lt_ladle_hang_temp";
            this.lt_ladle_hang_temp.Size = new System.Drawing.Size(116, 21);
            this.lt_ladle_hang_temp.TabIndex = 47;
            // 
            // lt_refine_time
            // 
            this.lt_refine_time.EFArrange = EF.ArrangeMode.EF_Horizon;
            this.lt_refine_time.EFCname = "精炼时间：";
            this.lt_refine_time.EFEname = null;
            this.lt_refine_time.EFEnterText = "";
            this.lt_refine_time.EFLeaveExpression = ".*";
            this.lt_refine_time.EFLen = 6;
            this.lt_refine_time.EFType = EF.ValueType.EF_Numeric;
            this.lt_refine_time.EFUpperCase = false;
            this.lt_refine_time.Location = new System.Drawing.Point(258, 138);
            this.lt_refine_time.Name = "lt_refine_time";
            this.lt_refine_time.Size = new System.Drawing.Size(107, 21);
            this.lt_refine_time.TabIndex = 46;
            // 
            // lt_proc_no
            // 
            this.lt_proc_no.EFArrange = EF.ArrangeMode.EF_Horizon;
            this.lt_proc_no.EFCname = "精炼炉号：";
            this.lt_proc_no.EFEname = null;
            this.lt_proc_no.EFEnterText = "";
            this.lt_proc_no.EFLeaveExpression = ".*";
            this.lt_proc_no.EFLen = 12;
            this.lt_proc_no.EFType = EF.ValueType.EF_String;
            this.lt_proc_no.EFUpperCase = false;
            this.lt_proc_no.Location = new System.Drawing.Point(821, 24);
            this.lt_proc_no.Name = "lt_proc_no";
            this.lt_proc_no.Size = new System.Drawing.Size(148, 21);
            this.lt_proc_no.TabIndex = 45;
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
            this.cbo_remark_weather.Location = new System.Drawing.Point(746, 111);
            this.cbo_remark_weather.Name = "cbo_remark_weather";
            this.cbo_remark_weather.Size = new System.Drawing.Size(60, 20);
            this.cbo_remark_weather.TabIndex = 44;
            this.cbo_remark_weather.Text = "晴";
            this.cbo_remark_weather.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cbo_remark_weather_KeyUp);
            // 
            // cbo_ladle_no2
            // 
            this.cbo_ladle_no2.EFCname = "";
            this.cbo_ladle_no2.EFDropDown = false;
            this.cbo_ladle_no2.FormattingEnabled = true;
            this.cbo_ladle_no2.Location = new System.Drawing.Point(78, 110);
            this.cbo_ladle_no2.Name = "cbo_ladle_no2";
            this.cbo_ladle_no2.Size = new System.Drawing.Size(74, 20);
            this.cbo_ladle_no2.TabIndex = 35;
            this.cbo_ladle_no2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cbo_ladle_no2_KeyUp);
            this.cbo_ladle_no2.Click += new System.EventHandler(this.cbo_ladle_no2_Click);
            // 
            // lt_sm_backlog_seq
            // 
            this.lt_sm_backlog_seq.EFArrange = EF.ArrangeMode.EF_Horizon;
            this.lt_sm_backlog_seq.EFCname = "工序顺序号：";
            this.lt_sm_backlog_seq.EFEname = null;
            this.lt_sm_backlog_seq.EFEnterText = "";
            this.lt_sm_backlog_seq.EFLeaveExpression = ".*";
            this.lt_sm_backlog_seq.EFLen = 32767;
            this.lt_sm_backlog_seq.EFType = EF.ValueType.EF_String;
            this.lt_sm_backlog_seq.EFUpperCase = false;
            this.lt_sm_backlog_seq.Location = new System.Drawing.Point(528, 51);
            this.lt_sm_backlog_seq.Name = "lt_sm_backlog_seq";
            this.lt_sm_backlog_seq.Size = new System.Drawing.Size(135, 21);
            this.lt_sm_backlog_seq.TabIndex = 34;
            // 
            // lt_end_grp_no
            // 
            this.lt_end_grp_no.EFArrange = EF.ArrangeMode.EF_Horizon;
            this.lt_end_grp_no.EFCname = "结束班别：";
            this.lt_end_grp_no.EFEname = null;
            this.lt_end_grp_no.EFEnterText = "";
            this.lt_end_grp_no.EFLeaveExpression = ".*";
            this.lt_end_grp_no.EFLen = 32767;
            this.lt_end_grp_no.EFType = EF.ValueType.EF_String;
            this.lt_end_grp_no.EFUpperCase = false;
            this.lt_end_grp_no.Location = new System.Drawing.Point(258, 80);
            this.lt_end_grp_no.Name = "lt_end_grp_no";
            this.lt_end_grp_no.Size = new System.Drawing.Size(107, 21);
            this.lt_end_grp_no.TabIndex = 33;
            // 
            // lt_end_shift_no
            // 
            this.lt_end_shift_no.EFArrange = EF.ArrangeMode.EF_Horizon;
            this.lt_end_shift_no.EFCname = "结束班次：";
            this.lt_end_shift_no.EFEname = null;
            this.lt_end_shift_no.EFEnterText = "";
            this.lt_end_shift_no.EFLeaveExpression = ".*";
            this.lt_end_shift_no.EFLen = 32767;
            this.lt_end_shift_no.EFType = EF.ValueType.EF_String;
            this.lt_end_shift_no.EFUpperCase = false;
            this.lt_end_shift_no.Location = new System.Drawing.Point(400, 84);
            this.lt_end_shift_no.Name = "lt_end_shift_no";
            this.lt_end_shift_no.Size = new System.Drawing.Size(104, 21);
            this.lt_end_shift_no.TabIndex = 32;
            // 
            // lt_remark_weather
            // 
            this.lt_remark_weather.EFArrange = EF.ArrangeMode.EF_Horizon;
            this.lt_remark_weather.EFCname = "天气情况：";
            this.lt_remark_weather.EFEname = null;
            this.lt_remark_weather.EFEnterText = "";
            this.lt_remark_weather.EFLeaveExpression = ".*";
            this.lt_remark_weather.EFLen = 50;
            this.lt_remark_weather.EFType = EF.ValueType.EF_String;
            this.lt_remark_weather.EFUpperCase = false;
            this.lt_remark_weather.Location = new System.Drawing.Point(678, 111);
            this.lt_remark_weather.Name = "lt_remark_weather";
            this.lt_remark_weather.Size = new System.Drawing.Size(62, 21);
            this.lt_remark_weather.TabIndex = 30;
            // 
            // lt_power_time
            // 
            this.lt_power_time.EFArrange = EF.ArrangeMode.EF_Horizon;
            this.lt_power_time.EFCname = "通电时间  ：";
            this.lt_power_time.EFEname = null;
            this.lt_power_time.EFEnterText = "";
            this.lt_power_time.EFLeaveExpression = ".*";
            this.lt_power_time.EFLen = 3;
            this.lt_power_time.EFType = EF.ValueType.EF_Numeric;
            this.lt_power_time.EFUpperCase = false;
            this.lt_power_time.Location = new System.Drawing.Point(528, 111);
            this.lt_power_time.Name = "lt_power_time";
            this.lt_power_time.Size = new System.Drawing.Size(135, 21);
            this.lt_power_time.TabIndex = 22;
            // 
            // lt_furnace_cover_age
            // 
            this.lt_furnace_cover_age.EFArrange = EF.ArrangeMode.EF_Horizon;
            this.lt_furnace_cover_age.EFCname = "炉盖龄  ： ";
            this.lt_furnace_cover_age.EFEname = null;
            this.lt_furnace_cover_age.EFEnterText = "";
            this.lt_furnace_cover_age.EFLeaveExpression = ".*";
            this.lt_furnace_cover_age.EFLen = 5;
            this.lt_furnace_cover_age.EFType = EF.ValueType.EF_Numeric;
            this.lt_furnace_cover_age.EFUpperCase = false;
            this.lt_furnace_cover_age.Location = new System.Drawing.Point(400, 111);
            this.lt_furnace_cover_age.Name = "lt_furnace_cover_age";
            this.lt_furnace_cover_age.Size = new System.Drawing.Size(104, 21);
            this.lt_furnace_cover_age.TabIndex = 21;
            // 
            // lt_ladle_life
            // 
            this.lt_ladle_life.EFArrange = EF.ArrangeMode.EF_Horizon;
            this.lt_ladle_life.EFCname = "钢包寿命：";
            this.lt_ladle_life.EFEname = null;
            this.lt_ladle_life.EFEnterText = "";
            this.lt_ladle_life.EFLeaveExpression = ".*";
            this.lt_ladle_life.EFLen = 4;
            this.lt_ladle_life.EFType = EF.ValueType.EF_Numeric;
            this.lt_ladle_life.EFUpperCase = false;
            this.lt_ladle_life.Location = new System.Drawing.Point(258, 111);
            this.lt_ladle_life.Name = "lt_ladle_life";
            this.lt_ladle_life.Size = new System.Drawing.Size(107, 21);
            this.lt_ladle_life.TabIndex = 19;
            // 
            // lt_ladle_no
            // 
            this.lt_ladle_no.EFArrange = EF.ArrangeMode.EF_Horizon;
            this.lt_ladle_no.EFCname = "钢包号：";
            this.lt_ladle_no.EFEname = null;
            this.lt_ladle_no.EFEnterText = "";
            this.lt_ladle_no.EFLeaveExpression = ".*";
            this.lt_ladle_no.EFLen = 32767;
            this.lt_ladle_no.EFType = EF.ValueType.EF_String;
            this.lt_ladle_no.EFUpperCase = false;
            this.lt_ladle_no.Location = new System.Drawing.Point(10, 110);
            this.lt_ladle_no.Name = "lt_ladle_no";
            this.lt_ladle_no.Size = new System.Drawing.Size(57, 21);
            this.lt_ladle_no.TabIndex = 18;
            // 
            // lt_vd_vacuum
            // 
            this.lt_vd_vacuum.EFArrange = EF.ArrangeMode.EF_Horizon;
            this.lt_vd_vacuum.EFCname = "VD真空度  ：";
            this.lt_vd_vacuum.EFEname = null;
            this.lt_vd_vacuum.EFEnterText = "";
            this.lt_vd_vacuum.EFLeaveExpression = ".*";
            this.lt_vd_vacuum.EFLen = 6;
            this.lt_vd_vacuum.EFType = EF.ValueType.EF_Decimal;
            this.lt_vd_vacuum.EFUpperCase = false;
            this.lt_vd_vacuum.Location = new System.Drawing.Point(525, 138);
            this.lt_vd_vacuum.Name = "lt_vd_vacuum";
            this.lt_vd_vacuum.Size = new System.Drawing.Size(138, 21);
            this.lt_vd_vacuum.TabIndex = 17;
            // 
            // lt_vd_vacuum_time
            // 
            this.lt_vd_vacuum_time.EFArrange = EF.ArrangeMode.EF_Horizon;
            this.lt_vd_vacuum_time.EFCname = "VD抽真空时间 ：";
            this.lt_vd_vacuum_time.EFEname = null;
            this.lt_vd_vacuum_time.EFEnterText = "";
            this.lt_vd_vacuum_time.EFLeaveExpression = ".*";
            this.lt_vd_vacuum_time.EFLen = 5;
            this.lt_vd_vacuum_time.EFType = EF.ValueType.EF_Decimal;
            this.lt_vd_vacuum_time.EFUpperCase = false;
            this.lt_vd_vacuum_time.Location = new System.Drawing.Point(371, 138);
            this.lt_vd_vacuum_time.Name = "lt_vd_vacuum_time";
            this.lt_vd_vacuum_time.Size = new System.Drawing.Size(133, 21);
            this.lt_vd_vacuum_time.TabIndex = 16;
            // 
            // lt_start_grp_no
            // 
            this.lt_start_grp_no.EFArrange = EF.ArrangeMode.EF_Horizon;
            this.lt_start_grp_no.EFCname = "开始班别：";
            this.lt_start_grp_no.EFEname = null;
            this.lt_start_grp_no.EFEnterText = "";
            this.lt_start_grp_no.EFLeaveExpression = ".*";
            this.lt_start_grp_no.EFLen = 32767;
            this.lt_start_grp_no.EFType = EF.ValueType.EF_String;
            this.lt_start_grp_no.EFUpperCase = false;
            this.lt_start_grp_no.Location = new System.Drawing.Point(258, 51);
            this.lt_start_grp_no.Name = "lt_start_grp_no";
            this.lt_start_grp_no.Size = new System.Drawing.Size(107, 21);
            this.lt_start_grp_no.TabIndex = 14;
            // 
            // lt_start_shift_no
            // 
            this.lt_start_shift_no.EFArrange = EF.ArrangeMode.EF_Horizon;
            this.lt_start_shift_no.EFCname = "开始班次：";
            this.lt_start_shift_no.EFEname = null;
            this.lt_start_shift_no.EFEnterText = "";
            this.lt_start_shift_no.EFLeaveExpression = ".*";
            this.lt_start_shift_no.EFLen = 32767;
            this.lt_start_shift_no.EFType = EF.ValueType.EF_String;
            this.lt_start_shift_no.EFUpperCase = false;
            this.lt_start_shift_no.Location = new System.Drawing.Point(400, 51);
            this.lt_start_shift_no.Name = "lt_start_shift_no";
            this.lt_start_shift_no.Size = new System.Drawing.Size(104, 21);
            this.lt_start_shift_no.TabIndex = 13;
            // 
            // lt_final_temp
            // 
            this.lt_final_temp.EFArrange = EF.ArrangeMode.EF_Horizon;
            this.lt_final_temp.EFCname = "最终温度：";
            this.lt_final_temp.EFEname = null;
            this.lt_final_temp.EFEnterText = "";
            this.lt_final_temp.EFLeaveExpression = ".*";
            this.lt_final_temp.EFLen = 5;
            this.lt_final_temp.EFType = EF.ValueType.EF_String;
            this.lt_final_temp.EFUpperCase = false;
            this.lt_final_temp.Location = new System.Drawing.Point(678, 83);
            this.lt_final_temp.Name = "lt_final_temp";
            this.lt_final_temp.Size = new System.Drawing.Size(123, 21);
            this.lt_final_temp.TabIndex = 12;
            // 
            // lt_arrive_temp
            // 
            this.lt_arrive_temp.EFArrange = EF.ArrangeMode.EF_Horizon;
            this.lt_arrive_temp.EFCname = "到达温度  ：";
            this.lt_arrive_temp.EFEname = null;
            this.lt_arrive_temp.EFEnterText = "";
            this.lt_arrive_temp.EFLeaveExpression = ".*";
            this.lt_arrive_temp.EFLen = 5;
            this.lt_arrive_temp.EFType = EF.ValueType.EF_String;
            this.lt_arrive_temp.EFUpperCase = false;
            this.lt_arrive_temp.Location = new System.Drawing.Point(528, 82);
            this.lt_arrive_temp.Name = "lt_arrive_temp";
            this.lt_arrive_temp.Size = new System.Drawing.Size(135, 21);
            this.lt_arrive_temp.TabIndex = 11;
            // 
            // lt_vd_time
            // 
            this.lt_vd_time.EFArrange = EF.ArrangeMode.EF_Horizon;
            this.lt_vd_time.EFCname = "VD真空保持时间：";
            this.lt_vd_time.EFEname = null;
            this.lt_vd_time.EFEnterText = "";
            this.lt_vd_time.EFLeaveExpression = ".*";
            this.lt_vd_time.EFLen = 5;
            this.lt_vd_time.EFType = EF.ValueType.EF_Decimal;
            this.lt_vd_time.EFUpperCase = false;
            this.lt_vd_time.Location = new System.Drawing.Point(678, 138);
            this.lt_vd_time.Name = "lt_vd_time";
            this.lt_vd_time.Size = new System.Drawing.Size(162, 21);
            this.lt_vd_time.TabIndex = 10;
            this.lt_vd_time.Load += new System.EventHandler(this.lt_vd_time_Load);
            // 
            // lt_end_time_real
            // 
            this.lt_end_time_real.EFArrange = EF.ArrangeMode.EF_Horizon;
            this.lt_end_time_real.EFCname = "结束时刻：";
            this.lt_end_time_real.EFEname = null;
            this.lt_end_time_real.EFEnterText = "";
            this.lt_end_time_real.EFLeaveExpression = ".*";
            this.lt_end_time_real.EFLen = 32767;
            this.lt_end_time_real.EFType = EF.ValueType.EF_String;
            this.lt_end_time_real.EFUpperCase = false;
            this.lt_end_time_real.Location = new System.Drawing.Point(8, 80);
            this.lt_end_time_real.Name = "lt_end_time_real";
            this.lt_end_time_real.Size = new System.Drawing.Size(227, 21);
            this.lt_end_time_real.TabIndex = 9;
            // 
            // lt_start_time_real
            // 
            this.lt_start_time_real.EFArrange = EF.ArrangeMode.EF_Horizon;
            this.lt_start_time_real.EFCname = "开始时刻：";
            this.lt_start_time_real.EFEname = null;
            this.lt_start_time_real.EFEnterText = "";
            this.lt_start_time_real.EFLeaveExpression = ".*";
            this.lt_start_time_real.EFLen = 32767;
            this.lt_start_time_real.EFType = EF.ValueType.EF_String;
            this.lt_start_time_real.EFUpperCase = false;
            this.lt_start_time_real.Location = new System.Drawing.Point(7, 51);
            this.lt_start_time_real.Name = "lt_start_time_real";
            this.lt_start_time_real.Size = new System.Drawing.Size(228, 21);
            this.lt_start_time_real.TabIndex = 8;
            // 
            // lt_station_no
            // 
            this.lt_station_no.EFArrange = EF.ArrangeMode.EF_Horizon;
            this.lt_station_no.EFCname = "工位号  ：";
            this.lt_station_no.EFEname = null;
            this.lt_station_no.EFEnterText = "";
            this.lt_station_no.EFLeaveExpression = ".*";
            this.lt_station_no.EFLen = 32767;
            this.lt_station_no.EFType = EF.ValueType.EF_String;
            this.lt_station_no.EFUpperCase = false;
            this.lt_station_no.Location = new System.Drawing.Point(821, 51);
            this.lt_station_no.Name = "lt_station_no";
            this.lt_station_no.Size = new System.Drawing.Size(116, 21);
            this.lt_station_no.TabIndex = 7;
            // 
            // lt_sm_backlog_code
            // 
            this.lt_sm_backlog_code.EFArrange = EF.ArrangeMode.EF_Horizon;
            this.lt_sm_backlog_code.EFCname = "工序代码：";
            this.lt_sm_backlog_code.EFEname = null;
            this.lt_sm_backlog_code.EFEnterText = "";
            this.lt_sm_backlog_code.EFLeaveExpression = ".*";
            this.lt_sm_backlog_code.EFLen = 32767;
            this.lt_sm_backlog_code.EFType = EF.ValueType.EF_String;
            this.lt_sm_backlog_code.EFUpperCase = false;
            this.lt_sm_backlog_code.Location = new System.Drawing.Point(678, 51);
            this.lt_sm_backlog_code.Name = "lt_sm_backlog_code";
            this.lt_sm_backlog_code.Size = new System.Drawing.Size(123, 21);
            this.lt_sm_backlog_code.TabIndex = 6;
            // 
            // lt_sg_sign
            // 
            this.lt_sg_sign.EFArrange = EF.ArrangeMode.EF_Horizon;
            this.lt_sg_sign.EFCname = "牌号：";
            this.lt_sg_sign.EFEname = null;
            this.lt_sg_sign.EFEnterText = "";
            this.lt_sg_sign.EFLeaveExpression = ".*";
            this.lt_sg_sign.EFLen = 32767;
            this.lt_sg_sign.EFType = EF.ValueType.EF_String;
            this.lt_sg_sign.EFUpperCase = false;
            this.lt_sg_sign.Location = new System.Drawing.Point(700, 24);
            this.lt_sg_sign.Name = "lt_sg_sign";
            this.lt_sg_sign.Size = new System.Drawing.Size(101, 21);
            this.lt_sg_sign.TabIndex = 5;
            // 
            // lt_sg_std
            // 
            this.lt_sg_std.EFArrange = EF.ArrangeMode.EF_Horizon;
            this.lt_sg_std.EFCname = "标准：";
            this.lt_sg_std.EFEname = null;
            this.lt_sg_std.EFEnterText = "";
            this.lt_sg_std.EFLeaveExpression = ".*";
            this.lt_sg_std.EFLen = 32767;
            this.lt_sg_std.EFType = EF.ValueType.EF_String;
            this.lt_sg_std.EFUpperCase = false;
            this.lt_sg_std.Location = new System.Drawing.Point(513, 24);
            this.lt_sg_std.Name = "lt_sg_std";
            this.lt_sg_std.Size = new System.Drawing.Size(161, 21);
            this.lt_sg_std.TabIndex = 4;
            // 
            // lt_sgst_no
            // 
            this.lt_sgst_no.EFArrange = EF.ArrangeMode.EF_Horizon;
            this.lt_sgst_no.EFCname = "炼钢制造标准号：";
            this.lt_sgst_no.EFEname = null;
            this.lt_sgst_no.EFEnterText = "";
            this.lt_sgst_no.EFLeaveExpression = ".*";
            this.lt_sgst_no.EFLen = 32767;
            this.lt_sgst_no.EFType = EF.ValueType.EF_String;
            this.lt_sgst_no.EFUpperCase = false;
            this.lt_sgst_no.Location = new System.Drawing.Point(258, 24);
            this.lt_sgst_no.Name = "lt_sgst_no";
            this.lt_sgst_no.Size = new System.Drawing.Size(227, 21);
            this.lt_sgst_no.TabIndex = 3;
            // 
            // lt_heat_no
            // 
            this.lt_heat_no.EFArrange = EF.ArrangeMode.EF_Horizon;
            this.lt_heat_no.EFCname = "炉号：";
            this.lt_heat_no.EFEname = null;
            this.lt_heat_no.EFEnterText = "123456789XX";
            this.lt_heat_no.EFLeaveExpression = ".*";
            this.lt_heat_no.EFLen = 32767;
            this.lt_heat_no.EFType = EF.ValueType.EF_String;
            this.lt_heat_no.EFUpperCase = false;
            this.lt_heat_no.Location = new System.Drawing.Point(124, 24);
            this.lt_heat_no.Name = "lt_heat_no";
            this.lt_heat_no.Size = new System.Drawing.Size(111, 21);
            this.lt_heat_no.TabIndex = 2;
            // 
            // lt_pono
            // 
            this.lt_pono.EFArrange = EF.ArrangeMode.EF_Horizon;
            this.lt_pono.EFCname = "PONO：";
            this.lt_pono.EFEname = null;
            this.lt_pono.EFEnterText = "";
            this.lt_pono.EFLeaveExpression = ".*";
            this.lt_pono.EFLen = 32767;
            this.lt_pono.EFType = EF.ValueType.EF_String;
            this.lt_pono.EFUpperCase = false;
            this.lt_pono.Location = new System.Drawing.Point(7, 24);
            this.lt_pono.Name = "lt_pono";
            this.lt_pono.Size = new System.Drawing.Size(101, 21);
            this.lt_pono.TabIndex = 1;
            // 
            // efTabControl1
            // 
            this.efTabControl1.Controls.Add(this.tabPage2);
            this.efTabControl1.Controls.Add(this.tabPage3);
            this.efTabControl1.Controls.Add(this.tabPage4);
            this.efTabControl1.Controls.Add(this.tabPage5);
            this.efTabControl1.Controls.Add(this.tabPage1);
            this.efTabControl1.Controls.Add(this.tabPage6);
            this.efTabControl1.Controls.Add(this.tabPage7);
            this.efTabControl1.Location = new System.Drawing.Point(6, 165);
            this.efTabControl1.Name = "efTabControl1";
            this.efTabControl1.SelectedIndex = 0;
            this.efTabControl1.Size = new System.Drawing.Size(970, 219);
            this.efTabControl1.TabIndex = 0;
            // 
            // tabPage2
            // 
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
            this.tabPage2.Controls.Add(this.l_time);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(962, 193);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "合金装料信息";
            this.tabPage2.UseVisualStyleBackColor = true;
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
            this.efGrid3.EFCols = 20;
            this.efGrid3.EFRows = 2;
            this.efGrid3.EFUserCols = 19;
            this.efGrid3.EFUserRows = 1;
            this.efGrid3.Location = new System.Drawing.Point(3, 6);
            this.efGrid3.Name = "efGrid3";
            this.efGrid3.Rows.Count = 2;
            this.efGrid3.Rows.DefaultSize = 18;
            this.efGrid3.ShowCursor = true;
            this.efGrid3.Size = new System.Drawing.Size(715, 181);
            this.efGrid3.TabIndex = 44;
            // 
            // efLabel2
            // 
            this.efLabel2.AutoSize = true;
            this.efLabel2.ForeColor = System.Drawing.Color.Red;
            this.efLabel2.Location = new System.Drawing.Point(865, 48);
            this.efLabel2.Name = "efLabel2";
            this.efLabel2.Size = new System.Drawing.Size(29, 12);
            this.efLabel2.TabIndex = 41;
            this.efLabel2.Text = "公斤";
            // 
            // b_del_2
            // 
            this.b_del_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(174)))), ((int)(((byte)(174)))));
            this.b_del_2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.b_del_2.Hint = "";
            this.b_del_2.Location = new System.Drawing.Point(849, 153);
            this.b_del_2.Name = "b_del_2";
            this.b_del_2.Size = new System.Drawing.Size(74, 27);
            this.b_del_2.TabIndex = 39;
            this.b_del_2.Text = "删除";
            this.b_del_2.Click += new System.EventHandler(this.b_del_2_Click);
            // 
            // lt_remark2
            // 
            this.lt_remark2.EFArrange = EF.ArrangeMode.EF_Horizon;
            this.lt_remark2.EFCname = "备注：";
            this.lt_remark2.EFEname = null;
            this.lt_remark2.EFEnterText = "";
            this.lt_remark2.EFLeaveExpression = ".*";
            this.lt_remark2.EFLen = 50;
            this.lt_remark2.EFType = EF.ValueType.EF_String;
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
            this.efLabelText29.EFArrange = EF.ArrangeMode.EF_Horizon;
            this.efLabelText29.EFCname = "装料时刻：";
            this.efLabelText29.EFEname = null;
            this.efLabelText29.EFEnterText = "";
            this.efLabelText29.EFLeaveExpression = ".*";
            this.efLabelText29.EFLen = 32767;
            this.efLabelText29.EFType = EF.ValueType.EF_String;
            this.efLabelText29.EFUpperCase = false;
            this.efLabelText29.Location = new System.Drawing.Point(726, 76);
            this.efLabelText29.Name = "efLabelText29";
            this.efLabelText29.Size = new System.Drawing.Size(60, 21);
            this.efLabelText29.TabIndex = 34;
            // 
            // lt_use_wt2
            // 
            this.lt_use_wt2.EFArrange = EF.ArrangeMode.EF_Horizon;
            this.lt_use_wt2.EFCname = "装料重量：";
            this.lt_use_wt2.EFEname = null;
            this.lt_use_wt2.EFEnterText = "";
            this.lt_use_wt2.EFLeaveExpression = ".*";
            this.lt_use_wt2.EFLen = 6;
            this.lt_use_wt2.EFType = EF.ValueType.EF_Numeric;
            this.lt_use_wt2.EFUpperCase = false;
            this.lt_use_wt2.Location = new System.Drawing.Point(723, 43);
            this.lt_use_wt2.Name = "lt_use_wt2";
            this.lt_use_wt2.Size = new System.Drawing.Size(142, 21);
            this.lt_use_wt2.TabIndex = 33;
            // 
            // lt_mat_name9
            // 
            this.lt_mat_name9.EFArrange = EF.ArrangeMode.EF_Horizon;
            this.lt_mat_name9.EFCname = "合金名称：";
            this.lt_mat_name9.EFEname = null;
            this.lt_mat_name9.EFEnterText = "";
            this.lt_mat_name9.EFLeaveExpression = ".*";
            this.lt_mat_name9.EFLen = 32767;
            this.lt_mat_name9.EFType = EF.ValueType.EF_String;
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
            this.b_add_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(174)))), ((int)(((byte)(174)))));
            this.b_add_2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.b_add_2.Hint = "";
            this.b_add_2.Location = new System.Drawing.Point(738, 153);
            this.b_add_2.Name = "b_add_2";
            this.b_add_2.Size = new System.Drawing.Size(68, 27);
            this.b_add_2.TabIndex = 40;
            this.b_add_2.Text = "新增";
            this.b_add_2.Click += new System.EventHandler(this.b_add_2_Click);
            // 
            // l_time
            // 
            this.l_time.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(174)))), ((int)(((byte)(174)))));
            this.l_time.DialogResult = System.Windows.Forms.DialogResult.None;
            this.l_time.Hint = "";
            this.l_time.Location = new System.Drawing.Point(898, 43);
            this.l_time.Name = "l_time";
            this.l_time.Size = new System.Drawing.Size(61, 23);
            this.l_time.TabIndex = 42;
            this.l_time.Text = "当前时刻";
            this.l_time.Click += new System.EventHandler(this.l_time_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.lt_steam_consume);
            this.tabPage3.Controls.Add(this.lt_ar_consume);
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
            this.tabPage3.Controls.Add(this.b_time);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(962, 193);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "冶炼事件信息";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // lt_steam_consume
            // 
            this.lt_steam_consume.EFArrange = EF.ArrangeMode.EF_Horizon;
            this.lt_steam_consume.EFCname = "蒸汽消耗：";
            this.lt_steam_consume.EFEname = null;
            this.lt_steam_consume.EFEnterText = "";
            this.lt_steam_consume.EFLeaveExpression = ".*";
            this.lt_steam_consume.EFLen = 6;
            this.lt_steam_consume.EFType = EF.ValueType.EF_Decimal;
            this.lt_steam_consume.EFUpperCase = false;
            this.lt_steam_consume.Location = new System.Drawing.Point(710, 114);
            this.lt_steam_consume.Name = "lt_steam_consume";
            this.lt_steam_consume.Size = new System.Drawing.Size(136, 21);
            this.lt_steam_consume.TabIndex = 42;
            // 
            // lt_ar_consume
            // 
            this.lt_ar_consume.EFArrange = EF.ArrangeMode.EF_Horizon;
            this.lt_ar_consume.EFCname = "氩气消耗：";
            this.lt_ar_consume.EFEname = null;
            this.lt_ar_consume.EFEnterText = "";
            this.lt_ar_consume.EFLeaveExpression = ".*";
            this.lt_ar_consume.EFLen = 6;
            this.lt_ar_consume.EFType = EF.ValueType.EF_Decimal;
            this.lt_ar_consume.EFUpperCase = false;
            this.lt_ar_consume.Location = new System.Drawing.Point(710, 88);
            this.lt_ar_consume.Name = "lt_ar_consume";
            this.lt_ar_consume.Size = new System.Drawing.Size(136, 21);
            this.lt_ar_consume.TabIndex = 41;
            // 
            // lt_remark3
            // 
            this.lt_remark3.EFArrange = EF.ArrangeMode.EF_Horizon;
            this.lt_remark3.EFCname = "备注：";
            this.lt_remark3.EFEname = null;
            this.lt_remark3.EFEnterText = "";
            this.lt_remark3.EFLeaveExpression = ".*";
            this.lt_remark3.EFLen = 50;
            this.lt_remark3.EFType = EF.ValueType.EF_String;
            this.lt_remark3.EFUpperCase = false;
            this.lt_remark3.Location = new System.Drawing.Point(704, 141);
            this.lt_remark3.Name = "lt_remark3";
            this.lt_remark3.Size = new System.Drawing.Size(242, 21);
            this.lt_remark3.TabIndex = 40;
            // 
            // b_del_3
            // 
            this.b_del_3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(174)))), ((int)(((byte)(174)))));
            this.b_del_3.DialogResult = System.Windows.Forms.DialogResult.None;
            this.b_del_3.Hint = "";
            this.b_del_3.Location = new System.Drawing.Point(859, 168);
            this.b_del_3.Name = "b_del_3";
            this.b_del_3.Size = new System.Drawing.Size(70, 20);
            this.b_del_3.TabIndex = 39;
            this.b_del_3.Text = "删除";
            this.b_del_3.Click += new System.EventHandler(this.b_del_3_Click);
            // 
            // b_add_3
            // 
            this.b_add_3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(174)))), ((int)(((byte)(174)))));
            this.b_add_3.DialogResult = System.Windows.Forms.DialogResult.None;
            this.b_add_3.Hint = "";
            this.b_add_3.Location = new System.Drawing.Point(732, 168);
            this.b_add_3.Name = "b_add_3";
            this.b_add_3.Size = new System.Drawing.Size(65, 21);
            this.b_add_3.TabIndex = 38;
            this.b_add_3.Text = "新增";
            this.b_add_3.Click += new System.EventHandler(this.b_add_3_Click);
            // 
            // lt_start_time_event
            // 
            this.lt_start_time_event.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.lt_start_time_event.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.lt_start_time_event.Location = new System.Drawing.Point(783, 43);
            this.lt_start_time_event.Name = "lt_start_time_event";
            this.lt_start_time_event.Size = new System.Drawing.Size(163, 21);
            this.lt_start_time_event.TabIndex = 37;
            // 
            // efLabelText33
            // 
            this.efLabelText33.EFArrange = EF.ArrangeMode.EF_Horizon;
            this.efLabelText33.EFCname = "事件开始时刻：";
            this.efLabelText33.EFEname = null;
            this.efLabelText33.EFEnterText = "";
            this.efLabelText33.EFLeaveExpression = ".*";
            this.efLabelText33.EFLen = 32767;
            this.efLabelText33.EFType = EF.ValueType.EF_String;
            this.efLabelText33.EFUpperCase = false;
            this.efLabelText33.Location = new System.Drawing.Point(697, 43);
            this.efLabelText33.Name = "efLabelText33";
            this.efLabelText33.Size = new System.Drawing.Size(96, 21);
            this.efLabelText33.TabIndex = 36;
            // 
            // lt_end_time_event
            // 
            this.lt_end_time_event.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.lt_end_time_event.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.lt_end_time_event.Location = new System.Drawing.Point(582, 88);
            this.lt_end_time_event.Name = "lt_end_time_event";
            this.lt_end_time_event.Size = new System.Drawing.Size(88, 21);
            this.lt_end_time_event.TabIndex = 35;
            // 
            // lt_1
            // 
            this.lt_1.EFArrange = EF.ArrangeMode.EF_Horizon;
            this.lt_1.EFCname = "事件结束时刻：";
            this.lt_1.EFEname = null;
            this.lt_1.EFEnterText = "";
            this.lt_1.EFLeaveExpression = ".*";
            this.lt_1.EFLen = 32767;
            this.lt_1.EFType = EF.ValueType.EF_String;
            this.lt_1.EFUpperCase = false;
            this.lt_1.Location = new System.Drawing.Point(480, 88);
            this.lt_1.Name = "lt_1";
            this.lt_1.Size = new System.Drawing.Size(96, 21);
            this.lt_1.TabIndex = 34;
            // 
            // efLabelText34
            // 
            this.efLabelText34.EFArrange = EF.ArrangeMode.EF_Horizon;
            this.efLabelText34.EFCname = "冶炼事件：";
            this.efLabelText34.EFEname = null;
            this.efLabelText34.EFEnterText = "";
            this.efLabelText34.EFLeaveExpression = ".*";
            this.efLabelText34.EFLen = 32767;
            this.efLabelText34.EFType = EF.ValueType.EF_String;
            this.efLabelText34.EFUpperCase = false;
            this.efLabelText34.Location = new System.Drawing.Point(717, 14);
            this.efLabelText34.Name = "efLabelText34";
            this.efLabelText34.Size = new System.Drawing.Size(61, 21);
            this.efLabelText34.TabIndex = 32;
            // 
            // cbo_event_desc
            // 
            this.cbo_event_desc.EFCname = "";
            this.cbo_event_desc.EFDropDown = false;
            this.cbo_event_desc.FormattingEnabled = true;
            this.cbo_event_desc.Location = new System.Drawing.Point(783, 16);
            this.cbo_event_desc.Name = "cbo_event_desc";
            this.cbo_event_desc.Size = new System.Drawing.Size(163, 20);
            this.cbo_event_desc.TabIndex = 31;
            this.cbo_event_desc.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cbo_event_desc_KeyUp);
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
            this.efGrid4.Size = new System.Drawing.Size(685, 182);
            this.efGrid4.TabIndex = 0;
            // 
            // b_time
            // 
            this.b_time.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(174)))), ((int)(((byte)(174)))));
            this.b_time.DialogResult = System.Windows.Forms.DialogResult.None;
            this.b_time.Hint = "";
            this.b_time.Location = new System.Drawing.Point(869, 70);
            this.b_time.Name = "b_time";
            this.b_time.Size = new System.Drawing.Size(77, 20);
            this.b_time.TabIndex = 43;
            this.b_time.Text = "当前时刻";
            this.b_time.Click += new System.EventHandler(this.b_time_Click);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.chb_2);
            this.tabPage4.Controls.Add(this.chb_1);
            this.tabPage4.Controls.Add(this.lt_mat_sample_time);
            this.tabPage4.Controls.Add(this.lt_n_actual);
            this.tabPage4.Controls.Add(this.lt_h_actual);
            this.tabPage4.Controls.Add(this.lt_c_actual);
            this.tabPage4.Controls.Add(this.lt_o_actual);
            this.tabPage4.Controls.Add(this.efGrid5);
            this.tabPage4.Controls.Add(this.lt_remark4);
            this.tabPage4.Controls.Add(this.b_del_4);
            this.tabPage4.Controls.Add(this.b_add_4);
            this.tabPage4.Controls.Add(this.lt_meas_temp_time);
            this.tabPage4.Controls.Add(this.lt_temp);
            this.tabPage4.Controls.Add(this.m_time);
            this.tabPage4.Controls.Add(this.n_time);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(962, 193);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "测温取样信息";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // chb_2
            // 
            this.chb_2.AutoSize = true;
            this.chb_2.Location = new System.Drawing.Point(717, 67);
            this.chb_2.Name = "chb_2";
            this.chb_2.Size = new System.Drawing.Size(85, 16);
            this.chb_2.TabIndex = 56;
            this.chb_2.Text = "取样时刻：";
            this.chb_2.UseVisualStyleBackColor = true;
            this.chb_2.CheckedChanged += new System.EventHandler(this.chb_2_CheckedChanged);
            // 
            // chb_1
            // 
            this.chb_1.AutoSize = true;
            this.chb_1.Location = new System.Drawing.Point(717, 11);
            this.chb_1.Name = "chb_1";
            this.chb_1.Size = new System.Drawing.Size(85, 16);
            this.chb_1.TabIndex = 55;
            this.chb_1.Text = "测温时刻：";
            this.chb_1.UseVisualStyleBackColor = true;
            this.chb_1.CheckedChanged += new System.EventHandler(this.chb_1_CheckedChanged);
            // 
            // lt_mat_sample_time
            // 
            this.lt_mat_sample_time.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.lt_mat_sample_time.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.lt_mat_sample_time.Location = new System.Drawing.Point(804, 65);
            this.lt_mat_sample_time.Name = "lt_mat_sample_time";
            this.lt_mat_sample_time.Size = new System.Drawing.Size(147, 21);
            this.lt_mat_sample_time.TabIndex = 54;
            // 
            // lt_n_actual
            // 
            this.lt_n_actual.EFArrange = EF.ArrangeMode.EF_Horizon;
            this.lt_n_actual.EFCname = "氮值：";
            this.lt_n_actual.EFEname = null;
            this.lt_n_actual.EFEnterText = "";
            this.lt_n_actual.EFLeaveExpression = ".*";
            this.lt_n_actual.EFLen = 5;
            this.lt_n_actual.EFType = EF.ValueType.EF_Decimal;
            this.lt_n_actual.EFUpperCase = false;
            this.lt_n_actual.Location = new System.Drawing.Point(425, 88);
            this.lt_n_actual.Name = "lt_n_actual";
            this.lt_n_actual.Size = new System.Drawing.Size(63, 21);
            this.lt_n_actual.TabIndex = 52;
            // 
            // lt_h_actual
            // 
            this.lt_h_actual.EFArrange = EF.ArrangeMode.EF_Horizon;
            this.lt_h_actual.EFCname = "氢值：";
            this.lt_h_actual.EFEname = null;
            this.lt_h_actual.EFEnterText = "";
            this.lt_h_actual.EFLeaveExpression = ".*";
            this.lt_h_actual.EFLen = 5;
            this.lt_h_actual.EFType = EF.ValueType.EF_Decimal;
            this.lt_h_actual.EFUpperCase = false;
            this.lt_h_actual.Location = new System.Drawing.Point(360, 89);
            this.lt_h_actual.Name = "lt_h_actual";
            this.lt_h_actual.Size = new System.Drawing.Size(63, 21);
            this.lt_h_actual.TabIndex = 51;
            // 
            // lt_c_actual
            // 
            this.lt_c_actual.EFArrange = EF.ArrangeMode.EF_Horizon;
            this.lt_c_actual.EFCname = "碳值：";
            this.lt_c_actual.EFEname = null;
            this.lt_c_actual.EFEnterText = "";
            this.lt_c_actual.EFLeaveExpression = ".*";
            this.lt_c_actual.EFLen = 5;
            this.lt_c_actual.EFType = EF.ValueType.EF_Decimal;
            this.lt_c_actual.EFUpperCase = false;
            this.lt_c_actual.Location = new System.Drawing.Point(303, 89);
            this.lt_c_actual.Name = "lt_c_actual";
            this.lt_c_actual.Size = new System.Drawing.Size(61, 21);
            this.lt_c_actual.TabIndex = 50;
            // 
            // lt_o_actual
            // 
            this.lt_o_actual.EFArrange = EF.ArrangeMode.EF_Horizon;
            this.lt_o_actual.EFCname = "氧值：";
            this.lt_o_actual.EFEname = null;
            this.lt_o_actual.EFEnterText = "";
            this.lt_o_actual.EFLeaveExpression = ".*";
            this.lt_o_actual.EFLen = 5;
            this.lt_o_actual.EFType = EF.ValueType.EF_Decimal;
            this.lt_o_actual.EFUpperCase = false;
            this.lt_o_actual.Location = new System.Drawing.Point(244, 89);
            this.lt_o_actual.Name = "lt_o_actual";
            this.lt_o_actual.Size = new System.Drawing.Size(61, 21);
            this.lt_o_actual.TabIndex = 49;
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
            this.efGrid5.EFCols = 21;
            this.efGrid5.EFRows = 2;
            this.efGrid5.EFUserCols = 20;
            this.efGrid5.EFUserRows = 1;
            this.efGrid5.Location = new System.Drawing.Point(8, 6);
            this.efGrid5.Name = "efGrid5";
            this.efGrid5.Rows.Count = 2;
            this.efGrid5.Rows.DefaultSize = 18;
            this.efGrid5.ShowCursor = true;
            this.efGrid5.Size = new System.Drawing.Size(695, 180);
            this.efGrid5.TabIndex = 47;
            // 
            // lt_remark4
            // 
            this.lt_remark4.EFArrange = EF.ArrangeMode.EF_Horizon;
            this.lt_remark4.EFCname = "备注：";
            this.lt_remark4.EFEname = null;
            this.lt_remark4.EFEnterText = "";
            this.lt_remark4.EFLeaveExpression = ".*";
            this.lt_remark4.EFLen = 50;
            this.lt_remark4.EFType = EF.ValueType.EF_String;
            this.lt_remark4.EFUpperCase = false;
            this.lt_remark4.Location = new System.Drawing.Point(717, 118);
            this.lt_remark4.Name = "lt_remark4";
            this.lt_remark4.Size = new System.Drawing.Size(231, 21);
            this.lt_remark4.TabIndex = 45;
            // 
            // b_del_4
            // 
            this.b_del_4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(174)))), ((int)(((byte)(174)))));
            this.b_del_4.DialogResult = System.Windows.Forms.DialogResult.None;
            this.b_del_4.Hint = "";
            this.b_del_4.Location = new System.Drawing.Point(860, 153);
            this.b_del_4.Name = "b_del_4";
            this.b_del_4.Size = new System.Drawing.Size(81, 24);
            this.b_del_4.TabIndex = 44;
            this.b_del_4.Text = "删除";
            this.b_del_4.Click += new System.EventHandler(this.b_del_4_Click);
            // 
            // b_add_4
            // 
            this.b_add_4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(174)))), ((int)(((byte)(174)))));
            this.b_add_4.DialogResult = System.Windows.Forms.DialogResult.None;
            this.b_add_4.Hint = "";
            this.b_add_4.Location = new System.Drawing.Point(721, 153);
            this.b_add_4.Name = "b_add_4";
            this.b_add_4.Size = new System.Drawing.Size(81, 24);
            this.b_add_4.TabIndex = 43;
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
            this.lt_temp.EFArrange = EF.ArrangeMode.EF_Horizon;
            this.lt_temp.EFCname = "温度值：";
            this.lt_temp.EFEname = null;
            this.lt_temp.EFEnterText = "";
            this.lt_temp.EFLeaveExpression = ".*";
            this.lt_temp.EFLen = 4;
            this.lt_temp.EFType = EF.ValueType.EF_Numeric;
            this.lt_temp.EFUpperCase = false;
            this.lt_temp.Location = new System.Drawing.Point(744, 35);
            this.lt_temp.Name = "lt_temp";
            this.lt_temp.Size = new System.Drawing.Size(142, 21);
            this.lt_temp.TabIndex = 36;
            // 
            // m_time
            // 
            this.m_time.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(174)))), ((int)(((byte)(174)))));
            this.m_time.DialogResult = System.Windows.Forms.DialogResult.None;
            this.m_time.Hint = "";
            this.m_time.Location = new System.Drawing.Point(891, 36);
            this.m_time.Name = "m_time";
            this.m_time.Size = new System.Drawing.Size(68, 23);
            this.m_time.TabIndex = 57;
            this.m_time.Text = "当前时刻";
            this.m_time.Click += new System.EventHandler(this.m_time_Click);
            // 
            // n_time
            // 
            this.n_time.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(174)))), ((int)(((byte)(174)))));
            this.n_time.DialogResult = System.Windows.Forms.DialogResult.None;
            this.n_time.Hint = "";
            this.n_time.Location = new System.Drawing.Point(888, 92);
            this.n_time.Name = "n_time";
            this.n_time.Size = new System.Drawing.Size(68, 23);
            this.n_time.TabIndex = 58;
            this.n_time.Text = "当前时刻";
            this.n_time.Click += new System.EventHandler(this.n_time_Click);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.efGrid6);
            this.tabPage5.Controls.Add(this.lt_end_reading);
            this.tabPage5.Controls.Add(this.lt_start_reading);
            this.tabPage5.Controls.Add(this.lt_consume_qty);
            this.tabPage5.Controls.Add(this.b_del_5);
            this.tabPage5.Controls.Add(this.b_add_5);
            this.tabPage5.Controls.Add(this.lt_remark5);
            this.tabPage5.Controls.Add(this.lt_consume_unit);
            this.tabPage5.Controls.Add(this.efLabelText2);
            this.tabPage5.Controls.Add(this.lt_consume_name);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(962, 193);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "消耗信息";
            this.tabPage5.UseVisualStyleBackColor = true;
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
            this.efGrid6.EFCols = 18;
            this.efGrid6.EFRows = 2;
            this.efGrid6.EFUserCols = 17;
            this.efGrid6.EFUserRows = 1;
            this.efGrid6.Location = new System.Drawing.Point(6, 7);
            this.efGrid6.Name = "efGrid6";
            this.efGrid6.Rows.Count = 2;
            this.efGrid6.Rows.DefaultSize = 18;
            this.efGrid6.ShowCursor = true;
            this.efGrid6.Size = new System.Drawing.Size(711, 179);
            this.efGrid6.TabIndex = 47;
            // 
            // lt_end_reading
            // 
            this.lt_end_reading.EFArrange = EF.ArrangeMode.EF_Horizon;
            this.lt_end_reading.EFCname = "结束读数：";
            this.lt_end_reading.EFEname = null;
            this.lt_end_reading.EFEnterText = "";
            this.lt_end_reading.EFLeaveExpression = ".*";
            this.lt_end_reading.EFLen = 11;
            this.lt_end_reading.EFType = EF.ValueType.EF_Decimal;
            this.lt_end_reading.EFUpperCase = false;
            this.lt_end_reading.Location = new System.Drawing.Point(733, 85);
            this.lt_end_reading.Name = "lt_end_reading";
            this.lt_end_reading.Size = new System.Drawing.Size(170, 21);
            this.lt_end_reading.TabIndex = 46;
            // 
            // lt_start_reading
            // 
            this.lt_start_reading.EFArrange = EF.ArrangeMode.EF_Horizon;
            this.lt_start_reading.EFCname = "开始读数：";
            this.lt_start_reading.EFEname = null;
            this.lt_start_reading.EFEnterText = "";
            this.lt_start_reading.EFLeaveExpression = ".*";
            this.lt_start_reading.EFLen = 11;
            this.lt_start_reading.EFType = EF.ValueType.EF_Decimal;
            this.lt_start_reading.EFUpperCase = false;
            this.lt_start_reading.Location = new System.Drawing.Point(733, 63);
            this.lt_start_reading.Name = "lt_start_reading";
            this.lt_start_reading.Size = new System.Drawing.Size(170, 21);
            this.lt_start_reading.TabIndex = 45;
            // 
            // lt_consume_qty
            // 
            this.lt_consume_qty.EFArrange = EF.ArrangeMode.EF_Horizon;
            this.lt_consume_qty.EFCname = "消耗量：";
            this.lt_consume_qty.EFEname = null;
            this.lt_consume_qty.EFEnterText = "";
            this.lt_consume_qty.EFLeaveExpression = ".*";
            this.lt_consume_qty.EFLen = 6;
            this.lt_consume_qty.EFType = EF.ValueType.EF_Numeric;
            this.lt_consume_qty.EFUpperCase = false;
            this.lt_consume_qty.Location = new System.Drawing.Point(728, 112);
            this.lt_consume_qty.Name = "lt_consume_qty";
            this.lt_consume_qty.Size = new System.Drawing.Size(142, 21);
            this.lt_consume_qty.TabIndex = 44;
            // 
            // b_del_5
            // 
            this.b_del_5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(174)))), ((int)(((byte)(174)))));
            this.b_del_5.DialogResult = System.Windows.Forms.DialogResult.None;
            this.b_del_5.Hint = "";
            this.b_del_5.Location = new System.Drawing.Point(847, 161);
            this.b_del_5.Name = "b_del_5";
            this.b_del_5.Size = new System.Drawing.Size(81, 25);
            this.b_del_5.TabIndex = 40;
            this.b_del_5.Text = "删除";
            this.b_del_5.Click += new System.EventHandler(this.b_del_5_Click);
            // 
            // b_add_5
            // 
            this.b_add_5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(174)))), ((int)(((byte)(174)))));
            this.b_add_5.DialogResult = System.Windows.Forms.DialogResult.None;
            this.b_add_5.Hint = "";
            this.b_add_5.Location = new System.Drawing.Point(723, 160);
            this.b_add_5.Name = "b_add_5";
            this.b_add_5.Size = new System.Drawing.Size(83, 26);
            this.b_add_5.TabIndex = 39;
            this.b_add_5.Text = "新增";
            this.b_add_5.Click += new System.EventHandler(this.b_add_5_Click);
            // 
            // lt_remark5
            // 
            this.lt_remark5.EFArrange = EF.ArrangeMode.EF_Horizon;
            this.lt_remark5.EFCname = "备注：";
            this.lt_remark5.EFEname = null;
            this.lt_remark5.EFEnterText = "";
            this.lt_remark5.EFLeaveExpression = ".*";
            this.lt_remark5.EFLen = 50;
            this.lt_remark5.EFType = EF.ValueType.EF_String;
            this.lt_remark5.EFUpperCase = false;
            this.lt_remark5.Location = new System.Drawing.Point(731, 136);
            this.lt_remark5.Name = "lt_remark5";
            this.lt_remark5.Size = new System.Drawing.Size(212, 21);
            this.lt_remark5.TabIndex = 38;
            // 
            // lt_consume_unit
            // 
            this.lt_consume_unit.EFArrange = EF.ArrangeMode.EF_Horizon;
            this.lt_consume_unit.EFCname = "消耗单位：";
            this.lt_consume_unit.EFEname = null;
            this.lt_consume_unit.EFEnterText = "";
            this.lt_consume_unit.EFLeaveExpression = ".*";
            this.lt_consume_unit.EFLen = 32767;
            this.lt_consume_unit.EFType = EF.ValueType.EF_String;
            this.lt_consume_unit.EFUpperCase = false;
            this.lt_consume_unit.Enabled = false;
            this.lt_consume_unit.Location = new System.Drawing.Point(733, 36);
            this.lt_consume_unit.Name = "lt_consume_unit";
            this.lt_consume_unit.Size = new System.Drawing.Size(106, 21);
            this.lt_consume_unit.TabIndex = 36;
            // 
            // efLabelText2
            // 
            this.efLabelText2.EFArrange = EF.ArrangeMode.EF_Horizon;
            this.efLabelText2.EFCname = "能源消耗：";
            this.efLabelText2.EFEname = null;
            this.efLabelText2.EFEnterText = "";
            this.efLabelText2.EFLeaveExpression = ".*";
            this.efLabelText2.EFLen = 32767;
            this.efLabelText2.EFType = EF.ValueType.EF_String;
            this.efLabelText2.EFUpperCase = false;
            this.efLabelText2.Location = new System.Drawing.Point(731, 9);
            this.efLabelText2.Name = "efLabelText2";
            this.efLabelText2.Size = new System.Drawing.Size(61, 21);
            this.efLabelText2.TabIndex = 35;
            // 
            // lt_consume_name
            // 
            this.lt_consume_name.EFCname = "请选择";
            this.lt_consume_name.EFDropDown = false;
            this.lt_consume_name.FormattingEnabled = true;
            this.lt_consume_name.Location = new System.Drawing.Point(806, 11);
            this.lt_consume_name.Name = "lt_consume_name";
            this.lt_consume_name.Size = new System.Drawing.Size(138, 20);
            this.lt_consume_name.TabIndex = 34;
            this.lt_consume_name.Text = "请选择";
            this.lt_consume_name.KeyUp += new System.Windows.Forms.KeyEventHandler(this.lt_consume_name_KeyUp);
            this.lt_consume_name.Click += new System.EventHandler(this.lt_consume_name_Click);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.efLabel5);
            this.tabPage1.Controls.Add(this.efLabel4);
            this.tabPage1.Controls.Add(this.lt_remark);
            this.tabPage1.Controls.Add(this.lt_ar_sum_comsume);
            this.tabPage1.Controls.Add(this.efLabelText3);
            this.tabPage1.Controls.Add(this.lt_111);
            this.tabPage1.Controls.Add(this.cbo_ladle_no);
            this.tabPage1.Controls.Add(this.lt_ladle_hang_t);
            this.tabPage1.Controls.Add(this.lt_ladle_arrive_time);
            this.tabPage1.Controls.Add(this.efLabel1);
            this.tabPage1.Controls.Add(this.b_del_1);
            this.tabPage1.Controls.Add(this.b_add_1);
            this.tabPage1.Controls.Add(this.lt_ar_blow_time);
            this.tabPage1.Controls.Add(this.efGrid2);
            this.tabPage1.Controls.Add(this.d_time);
            this.tabPage1.Controls.Add(this.c_time);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(962, 193);
            this.tabPage1.TabIndex = 5;
            this.tabPage1.Text = "氩站实绩信息";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // efLabel5
            // 
            this.efLabel5.AutoSize = true;
            this.efLabel5.ForeColor = System.Drawing.Color.Red;
            this.efLabel5.Location = new System.Drawing.Point(905, 99);
            this.efLabel5.Name = "efLabel5";
            this.efLabel5.Size = new System.Drawing.Size(23, 12);
            this.efLabel5.TabIndex = 43;
            this.efLabel5.Text = "Mpa";
            // 
            // efLabel4
            // 
            this.efLabel4.AutoSize = true;
            this.efLabel4.ForeColor = System.Drawing.Color.Red;
            this.efLabel4.Location = new System.Drawing.Point(762, 100);
            this.efLabel4.Name = "efLabel4";
            this.efLabel4.Size = new System.Drawing.Size(17, 12);
            this.efLabel4.TabIndex = 42;
            this.efLabel4.Text = "分";
            // 
            // lt_remark
            // 
            this.lt_remark.EFArrange = EF.ArrangeMode.EF_Horizon;
            this.lt_remark.EFCname = "备注：";
            this.lt_remark.EFEname = null;
            this.lt_remark.EFEnterText = "";
            this.lt_remark.EFLeaveExpression = ".*";
            this.lt_remark.EFLen = 32767;
            this.lt_remark.EFType = EF.ValueType.EF_String;
            this.lt_remark.EFUpperCase = false;
            this.lt_remark.Location = new System.Drawing.Point(629, 125);
            this.lt_remark.Name = "lt_remark";
            this.lt_remark.Size = new System.Drawing.Size(286, 21);
            this.lt_remark.TabIndex = 15;
            // 
            // lt_ar_sum_comsume
            // 
            this.lt_ar_sum_comsume.EFArrange = EF.ArrangeMode.EF_Horizon;
            this.lt_ar_sum_comsume.EFCname = "吹氩压力：";
            this.lt_ar_sum_comsume.EFEname = null;
            this.lt_ar_sum_comsume.EFEnterText = "";
            this.lt_ar_sum_comsume.EFLeaveExpression = ".*";
            this.lt_ar_sum_comsume.EFLen = 10;
            this.lt_ar_sum_comsume.EFType = EF.ValueType.EF_Decimal;
            this.lt_ar_sum_comsume.EFUpperCase = false;
            this.lt_ar_sum_comsume.Location = new System.Drawing.Point(785, 94);
            this.lt_ar_sum_comsume.Name = "lt_ar_sum_comsume";
            this.lt_ar_sum_comsume.Size = new System.Drawing.Size(117, 21);
            this.lt_ar_sum_comsume.TabIndex = 14;
            // 
            // efLabelText3
            // 
            this.efLabelText3.EFArrange = EF.ArrangeMode.EF_Horizon;
            this.efLabelText3.EFCname = "吹氩结束时刻：";
            this.efLabelText3.EFEname = null;
            this.efLabelText3.EFEnterText = "";
            this.efLabelText3.EFLeaveExpression = ".*";
            this.efLabelText3.EFLen = 32767;
            this.efLabelText3.EFType = EF.ValueType.EF_String;
            this.efLabelText3.EFUpperCase = false;
            this.efLabelText3.Location = new System.Drawing.Point(623, 66);
            this.efLabelText3.Name = "efLabelText3";
            this.efLabelText3.Size = new System.Drawing.Size(96, 21);
            this.efLabelText3.TabIndex = 13;
            // 
            // lt_111
            // 
            this.lt_111.EFArrange = EF.ArrangeMode.EF_Horizon;
            this.lt_111.EFCname = "吹氩开始时刻：";
            this.lt_111.EFEname = null;
            this.lt_111.EFEnterText = "";
            this.lt_111.EFLeaveExpression = ".*";
            this.lt_111.EFLen = 32767;
            this.lt_111.EFType = EF.ValueType.EF_String;
            this.lt_111.EFUpperCase = false;
            this.lt_111.Location = new System.Drawing.Point(623, 42);
            this.lt_111.Name = "lt_111";
            this.lt_111.Size = new System.Drawing.Size(87, 21);
            this.lt_111.TabIndex = 12;
            // 
            // cbo_ladle_no
            // 
            this.cbo_ladle_no.EFCname = "请选择";
            this.cbo_ladle_no.EFDropDown = false;
            this.cbo_ladle_no.FormattingEnabled = true;
            this.cbo_ladle_no.Location = new System.Drawing.Point(719, 13);
            this.cbo_ladle_no.Name = "cbo_ladle_no";
            this.cbo_ladle_no.Size = new System.Drawing.Size(146, 20);
            this.cbo_ladle_no.TabIndex = 11;
            this.cbo_ladle_no.Text = "请选择";
            this.cbo_ladle_no.Visible = false;
            this.cbo_ladle_no.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cbo_ladle_no_KeyUp);
            this.cbo_ladle_no.Click += new System.EventHandler(this.cbo_ladle_no_Click);
            // 
            // lt_ladle_hang_t
            // 
            this.lt_ladle_hang_t.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.lt_ladle_hang_t.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.lt_ladle_hang_t.Location = new System.Drawing.Point(719, 67);
            this.lt_ladle_hang_t.Name = "lt_ladle_hang_t";
            this.lt_ladle_hang_t.Size = new System.Drawing.Size(182, 21);
            this.lt_ladle_hang_t.TabIndex = 10;
            // 
            // lt_ladle_arrive_time
            // 
            this.lt_ladle_arrive_time.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.lt_ladle_arrive_time.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.lt_ladle_arrive_time.Location = new System.Drawing.Point(719, 39);
            this.lt_ladle_arrive_time.Name = "lt_ladle_arrive_time";
            this.lt_ladle_arrive_time.Size = new System.Drawing.Size(183, 21);
            this.lt_ladle_arrive_time.TabIndex = 9;
            // 
            // efLabel1
            // 
            this.efLabel1.AutoSize = true;
            this.efLabel1.Location = new System.Drawing.Point(657, 21);
            this.efLabel1.Name = "efLabel1";
            this.efLabel1.Size = new System.Drawing.Size(53, 12);
            this.efLabel1.TabIndex = 6;
            this.efLabel1.Text = "钢包号：";
            this.efLabel1.Visible = false;
            // 
            // b_del_1
            // 
            this.b_del_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(174)))), ((int)(((byte)(174)))));
            this.b_del_1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.b_del_1.Hint = "";
            this.b_del_1.Location = new System.Drawing.Point(782, 151);
            this.b_del_1.Name = "b_del_1";
            this.b_del_1.Size = new System.Drawing.Size(83, 23);
            this.b_del_1.TabIndex = 5;
            this.b_del_1.Text = "删除";
            this.b_del_1.Click += new System.EventHandler(this.b_del_1_Click);
            // 
            // b_add_1
            // 
            this.b_add_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(174)))), ((int)(((byte)(174)))));
            this.b_add_1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.b_add_1.Hint = "";
            this.b_add_1.Location = new System.Drawing.Point(647, 152);
            this.b_add_1.Name = "b_add_1";
            this.b_add_1.Size = new System.Drawing.Size(87, 22);
            this.b_add_1.TabIndex = 4;
            this.b_add_1.Text = "新增";
            this.b_add_1.Click += new System.EventHandler(this.b_add_1_Click);
            // 
            // lt_ar_blow_time
            // 
            this.lt_ar_blow_time.EFArrange = EF.ArrangeMode.EF_Horizon;
            this.lt_ar_blow_time.EFCname = "吹氩时间：";
            this.lt_ar_blow_time.EFEname = null;
            this.lt_ar_blow_time.EFEnterText = "";
            this.lt_ar_blow_time.EFLeaveExpression = ".*";
            this.lt_ar_blow_time.EFLen = 5;
            this.lt_ar_blow_time.EFType = EF.ValueType.EF_Numeric;
            this.lt_ar_blow_time.EFUpperCase = false;
            this.lt_ar_blow_time.Enabled = false;
            this.lt_ar_blow_time.Location = new System.Drawing.Point(647, 94);
            this.lt_ar_blow_time.Name = "lt_ar_blow_time";
            this.lt_ar_blow_time.Size = new System.Drawing.Size(114, 21);
            this.lt_ar_blow_time.TabIndex = 3;
            this.lt_ar_blow_time.Load += new System.EventHandler(this.lt_ar_blow_time_Load);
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
            this.efGrid2.Location = new System.Drawing.Point(6, 6);
            this.efGrid2.Name = "efGrid2";
            this.efGrid2.Rows.Count = 2;
            this.efGrid2.Rows.DefaultSize = 18;
            this.efGrid2.ShowCursor = true;
            this.efGrid2.Size = new System.Drawing.Size(597, 182);
            this.efGrid2.TabIndex = 0;
            // 
            // d_time
            // 
            this.d_time.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(174)))), ((int)(((byte)(174)))));
            this.d_time.DialogResult = System.Windows.Forms.DialogResult.None;
            this.d_time.Hint = "";
            this.d_time.Location = new System.Drawing.Point(903, 66);
            this.d_time.Name = "d_time";
            this.d_time.Size = new System.Drawing.Size(59, 20);
            this.d_time.TabIndex = 45;
            this.d_time.Text = "当前时刻";
            this.d_time.Click += new System.EventHandler(this.d_time_Click);
            // 
            // c_time
            // 
            this.c_time.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(174)))), ((int)(((byte)(174)))));
            this.c_time.DialogResult = System.Windows.Forms.DialogResult.None;
            this.c_time.Hint = "";
            this.c_time.Location = new System.Drawing.Point(903, 39);
            this.c_time.Name = "c_time";
            this.c_time.Size = new System.Drawing.Size(59, 20);
            this.c_time.TabIndex = 46;
            this.c_time.Text = "当前时刻";
            this.c_time.Click += new System.EventHandler(this.c_time_Click);
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.efGrid7);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(962, 193);
            this.tabPage6.TabIndex = 6;
            this.tabPage6.Text = "熔炼成分信息";
            this.tabPage6.UseVisualStyleBackColor = true;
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
            this.efGrid7.Size = new System.Drawing.Size(950, 182);
            this.efGrid7.TabIndex = 10;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.groupBox6);
            this.tabPage7.Controls.Add(this.efGrid8);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(962, 193);
            this.tabPage7.TabIndex = 7;
            this.tabPage7.Text = "软吹氩站实绩";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.efLabel8);
            this.groupBox6.Controls.Add(this.lt_remark6);
            this.groupBox6.Controls.Add(this.lt_ar_flux);
            this.groupBox6.Controls.Add(this.lt_ar_blow_time2);
            this.groupBox6.Controls.Add(this.lt_ar_in_temp);
            this.groupBox6.Controls.Add(this.lt_ar_out_temp);
            this.groupBox6.Controls.Add(this.b_del_6);
            this.groupBox6.Controls.Add(this.b_add_6);
            this.groupBox6.Location = new System.Drawing.Point(706, 3);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(250, 182);
            this.groupBox6.TabIndex = 58;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "信息新增区域:";
            // 
            // efLabel8
            // 
            this.efLabel8.AutoSize = true;
            this.efLabel8.ForeColor = System.Drawing.Color.Red;
            this.efLabel8.Location = new System.Drawing.Point(229, 78);
            this.efLabel8.Name = "efLabel8";
            this.efLabel8.Size = new System.Drawing.Size(17, 12);
            this.efLabel8.TabIndex = 61;
            this.efLabel8.Text = "分";
            // 
            // lt_remark6
            // 
            this.lt_remark6.EFArrange = EF.ArrangeMode.EF_Horizon;
            this.lt_remark6.EFCname = "备注：";
            this.lt_remark6.EFEname = null;
            this.lt_remark6.EFEnterText = "";
            this.lt_remark6.EFLeaveExpression = ".*";
            this.lt_remark6.EFLen = 50;
            this.lt_remark6.EFType = EF.ValueType.EF_String;
            this.lt_remark6.EFUpperCase = false;
            this.lt_remark6.Location = new System.Drawing.Point(29, 123);
            this.lt_remark6.Name = "lt_remark6";
            this.lt_remark6.Size = new System.Drawing.Size(218, 21);
            this.lt_remark6.TabIndex = 60;
            // 
            // lt_ar_flux
            // 
            this.lt_ar_flux.EFArrange = EF.ArrangeMode.EF_Horizon;
            this.lt_ar_flux.EFCname = "氩气流量：";
            this.lt_ar_flux.EFEname = null;
            this.lt_ar_flux.EFEnterText = "";
            this.lt_ar_flux.EFLeaveExpression = ".*";
            this.lt_ar_flux.EFLen = 13;
            this.lt_ar_flux.EFType = EF.ValueType.EF_Decimal;
            this.lt_ar_flux.EFUpperCase = false;
            this.lt_ar_flux.Location = new System.Drawing.Point(110, 96);
            this.lt_ar_flux.Name = "lt_ar_flux";
            this.lt_ar_flux.Size = new System.Drawing.Size(136, 21);
            this.lt_ar_flux.TabIndex = 59;
            // 
            // lt_ar_blow_time2
            // 
            this.lt_ar_blow_time2.EFArrange = EF.ArrangeMode.EF_Horizon;
            this.lt_ar_blow_time2.EFCname = "吹氩时间：";
            this.lt_ar_blow_time2.EFEname = null;
            this.lt_ar_blow_time2.EFEnterText = "";
            this.lt_ar_blow_time2.EFLeaveExpression = ".*";
            this.lt_ar_blow_time2.EFLen = 5;
            this.lt_ar_blow_time2.EFType = EF.ValueType.EF_Numeric;
            this.lt_ar_blow_time2.EFUpperCase = false;
            this.lt_ar_blow_time2.Location = new System.Drawing.Point(111, 69);
            this.lt_ar_blow_time2.Name = "lt_ar_blow_time2";
            this.lt_ar_blow_time2.Size = new System.Drawing.Size(114, 21);
            this.lt_ar_blow_time2.TabIndex = 58;
            // 
            // lt_ar_in_temp
            // 
            this.lt_ar_in_temp.EFArrange = EF.ArrangeMode.EF_Horizon;
            this.lt_ar_in_temp.EFCname = "进站温度：";
            this.lt_ar_in_temp.EFEname = null;
            this.lt_ar_in_temp.EFEnterText = "";
            this.lt_ar_in_temp.EFLeaveExpression = ".*";
            this.lt_ar_in_temp.EFLen = 4;
            this.lt_ar_in_temp.EFType = EF.ValueType.EF_Numeric;
            this.lt_ar_in_temp.EFUpperCase = false;
            this.lt_ar_in_temp.Location = new System.Drawing.Point(111, 15);
            this.lt_ar_in_temp.Name = "lt_ar_in_temp";
            this.lt_ar_in_temp.Size = new System.Drawing.Size(136, 21);
            this.lt_ar_in_temp.TabIndex = 57;
            // 
            // lt_ar_out_temp
            // 
            this.lt_ar_out_temp.EFArrange = EF.ArrangeMode.EF_Horizon;
            this.lt_ar_out_temp.EFCname = "出站温度：";
            this.lt_ar_out_temp.EFEname = null;
            this.lt_ar_out_temp.EFEnterText = "";
            this.lt_ar_out_temp.EFLeaveExpression = ".*";
            this.lt_ar_out_temp.EFLen = 4;
            this.lt_ar_out_temp.EFType = EF.ValueType.EF_Numeric;
            this.lt_ar_out_temp.EFUpperCase = false;
            this.lt_ar_out_temp.Location = new System.Drawing.Point(110, 42);
            this.lt_ar_out_temp.Name = "lt_ar_out_temp";
            this.lt_ar_out_temp.Size = new System.Drawing.Size(136, 21);
            this.lt_ar_out_temp.TabIndex = 56;
            // 
            // b_del_6
            // 
            this.b_del_6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(174)))), ((int)(((byte)(174)))));
            this.b_del_6.DialogResult = System.Windows.Forms.DialogResult.None;
            this.b_del_6.Hint = "";
            this.b_del_6.Location = new System.Drawing.Point(163, 150);
            this.b_del_6.Name = "b_del_6";
            this.b_del_6.Size = new System.Drawing.Size(83, 23);
            this.b_del_6.TabIndex = 63;
            this.b_del_6.Text = "删除";
            this.b_del_6.Click += new System.EventHandler(this.b_del_6_Click);
            // 
            // b_add_6
            // 
            this.b_add_6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(174)))), ((int)(((byte)(174)))));
            this.b_add_6.DialogResult = System.Windows.Forms.DialogResult.None;
            this.b_add_6.Hint = "";
            this.b_add_6.Location = new System.Drawing.Point(22, 150);
            this.b_add_6.Name = "b_add_6";
            this.b_add_6.Size = new System.Drawing.Size(87, 22);
            this.b_add_6.TabIndex = 62;
            this.b_add_6.Text = "新增";
            this.b_add_6.Click += new System.EventHandler(this.b_add_6_Click);
            // 
            // efGrid8
            // 
            this.efGrid8.ColumnInfo = resources.GetString("efGrid8.ColumnInfo");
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
            this.efGrid8.Location = new System.Drawing.Point(6, 6);
            this.efGrid8.Name = "efGrid8";
            this.efGrid8.Rows.Count = 2;
            this.efGrid8.Rows.DefaultSize = 18;
            this.efGrid8.ShowCursor = true;
            this.efGrid8.Size = new System.Drawing.Size(694, 182);
            this.efGrid8.TabIndex = 49;
            // 
            // lt_sm_backlog_code_q
            // 
            this.lt_sm_backlog_code_q.EFArrange = EF.ArrangeMode.EF_Horizon;
            this.lt_sm_backlog_code_q.EFCname = "炼钢工序：";
            this.lt_sm_backlog_code_q.EFEname = null;
            this.lt_sm_backlog_code_q.EFEnterText = "";
            this.lt_sm_backlog_code_q.EFLeaveExpression = ".*";
            this.lt_sm_backlog_code_q.EFLen = 32767;
            this.lt_sm_backlog_code_q.EFType = EF.ValueType.EF_String;
            this.lt_sm_backlog_code_q.EFUpperCase = false;
            this.lt_sm_backlog_code_q.Location = new System.Drawing.Point(403, 54);
            this.lt_sm_backlog_code_q.Name = "lt_sm_backlog_code_q";
            this.lt_sm_backlog_code_q.Size = new System.Drawing.Size(108, 21);
            this.lt_sm_backlog_code_q.TabIndex = 8;
            // 
            // efLabel3
            // 
            this.efLabel3.AutoSize = true;
            this.efLabel3.ForeColor = System.Drawing.Color.Green;
            this.efLabel3.Location = new System.Drawing.Point(521, 63);
            this.efLabel3.Name = "efLabel3";
            this.efLabel3.Size = new System.Drawing.Size(341, 12);
            this.efLabel3.TabIndex = 10;
            this.efLabel3.Text = "处于‘生产开始’，‘生产结束’状态的PONO允许进行实绩收集";
            // 
            // efButton2
            // 
            this.efButton2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(174)))), ((int)(((byte)(174)))));
            this.efButton2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.efButton2.Hint = "";
            this.efButton2.Location = new System.Drawing.Point(920, 48);
            this.efButton2.Name = "efButton2";
            this.efButton2.Size = new System.Drawing.Size(84, 27);
            this.efButton2.TabIndex = 11;
            this.efButton2.Text = "efButton2";
            this.efButton2.Visible = false;
            this.efButton2.Click += new System.EventHandler(this.efButton2_Click);
            // 
            // FormMMSM5002
            // 
            this.ClientSize = new System.Drawing.Size(1016, 724);
            this.Controls.Add(this.efLabel3);
            this.Controls.Add(this.lt_sm_backlog_code_q);
            this.Controls.Add(this.efGroupBox2);
            this.Controls.Add(this.lt_heat_no_q);
            this.Controls.Add(this.lt_pono_q);
            this.Controls.Add(this.efGrid1);
            this.Controls.Add(this.efButton2);
            this.EFCName = "精炼生产实绩收集画面";
            this.Name = "FormMMSM5002";
            this.Text = "精炼生产实绩收集画面";
            this.EF_DO_F7 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM5002_EF_DO_F7);
            this.EF_DO_F9 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM5002_EF_DO_F9);
            this.EF_DO_F6 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM5002_EF_DO_F6);
            this.EF_START_FORM_BY_EP += new EF.EFForm.EFFormEvent(this.FormMMSM5002_EF_START_FORM_BY_EP);
            this.EF_DO_F4 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM5002_EF_DO_F4);
            this.Load += new System.EventHandler(this.FormMMSM5002_Load);
            this.EF_DO_F8 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM5002_EF_DO_F8);
            this.EF_DO_F2 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM5002_EF_DO_F2);
            this.Controls.SetChildIndex(this.efButton2, 0);
            this.Controls.SetChildIndex(this.efGrid1, 0);
            this.Controls.SetChildIndex(this.lt_pono_q, 0);
            this.Controls.SetChildIndex(this.lt_heat_no_q, 0);
            this.Controls.SetChildIndex(this.efGroupBox2, 0);
            this.Controls.SetChildIndex(this.lt_sm_backlog_code_q, 0);
            this.Controls.SetChildIndex(this.efLabel3, 0);
            ((System.ComponentModel.ISupportInitialize)(this.efGrid1)).EndInit();
            this.efGroupBox2.ResumeLayout(false);
            this.efTabControl1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.efGrid3)).EndInit();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.efGrid4)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.efGrid5)).EndInit();
            this.tabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.efGrid6)).EndInit();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.efGrid2)).EndInit();
            this.tabPage6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.efGrid7)).EndInit();
            this.tabPage7.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.efGrid8)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
