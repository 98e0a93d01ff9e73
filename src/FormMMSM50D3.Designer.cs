namespace MM
{
    partial class FormMMSM50D3
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMMSM50D3));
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
            this.efLabel4 = new EF.EFLabel();
            this.efLabel5 = new EF.EFLabel();
            this.efGroupBox1.SuspendLayout();
            this.efGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.efGrid1)).BeginInit();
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
            this.efGroupBox1.Location = new System.Drawing.Point(12, 43);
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
            this.efLabelText2.EFType = EF.ValueType.VarChar;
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
            this.lt_mat_no_q.EFType = EF.ValueType.VarChar;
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
            this.efLabelText3.EFType = EF.ValueType.VarChar;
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
            this.lt_heat_no_q.EFArrange = EF.ArrangeMode.Horizontal;
            this.lt_heat_no_q.EFCname = "炉号：";
            this.lt_heat_no_q.EFEname = null;
            this.lt_heat_no_q.EFEnterText = "";
            this.lt_heat_no_q.EFLeaveExpression = ".*";
            this.lt_heat_no_q.EFLen = 11;
            this.lt_heat_no_q.EFType = EF.ValueType.VarChar;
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
            this.lt_pono_q.EFType = EF.ValueType.VarChar;
            this.lt_pono_q.EFUpperCase = true;
            this.lt_pono_q.Location = new System.Drawing.Point(23, 20);
            this.lt_pono_q.Name = "lt_pono_q";
            this.lt_pono_q.Size = new System.Drawing.Size(176, 21);
            this.lt_pono_q.TabIndex = 0;
            // 
            // efGroupBox2
            // 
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
            this.efGroupBox2.Size = new System.Drawing.Size(982, 207);
            this.efGroupBox2.TabIndex = 5;
            this.efGroupBox2.TabStop = false;
            this.efGroupBox2.Text = "修磨实绩信息输入区域:";
            // 
            // efLabel3
            // 
            this.efLabel3.AutoSize = true;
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
            this.efLabel1.ForeColor = System.Drawing.Color.Red;
            this.efLabel1.Location = new System.Drawing.Point(767, 106);
            this.efLabel1.Name = "efLabel1";
            this.efLabel1.Size = new System.Drawing.Size(17, 12);
            this.efLabel1.TabIndex = 51;
            this.efLabel1.Text = "吨";
            // 
            // lt_remark
            // 
            this.lt_remark.EFArrange = EF.ArrangeMode.Horizontal;
            this.lt_remark.EFCname = "备注:";
            this.lt_remark.EFEname = null;
            this.lt_remark.EFEnterText = "";
            this.lt_remark.EFLeaveExpression = ".*";
            this.lt_remark.EFLen = 50;
            this.lt_remark.EFType = EF.ValueType.VarChar;
            this.lt_remark.EFUpperCase = false;
            this.lt_remark.Location = new System.Drawing.Point(9, 127);
            this.lt_remark.Name = "lt_remark";
            this.lt_remark.Size = new System.Drawing.Size(581, 21);
            this.lt_remark.TabIndex = 50;
            // 
            // lt_good_len
            // 
            this.lt_good_len.EFArrange = EF.ArrangeMode.Horizontal;
            this.lt_good_len.EFCname = "合格长度：";
            this.lt_good_len.EFEname = null;
            this.lt_good_len.EFEnterText = "";
            this.lt_good_len.EFLeaveExpression = ".*";
            this.lt_good_len.EFLen = 32767;
            this.lt_good_len.EFType = EF.ValueType.Number;
            this.lt_good_len.EFUpperCase = false;
            this.lt_good_len.Location = new System.Drawing.Point(821, 46);
            this.lt_good_len.Name = "lt_good_len";
            this.lt_good_len.Size = new System.Drawing.Size(126, 21);
            this.lt_good_len.TabIndex = 49;
            // 
            // lt_abn_len
            // 
            this.lt_abn_len.EFArrange = EF.ArrangeMode.Horizontal;
            this.lt_abn_len.EFCname = "不合格长度：";
            this.lt_abn_len.EFEname = null;
            this.lt_abn_len.EFEnterText = "";
            this.lt_abn_len.EFLeaveExpression = ".*";
            this.lt_abn_len.EFLen = 32767;
            this.lt_abn_len.EFType = EF.ValueType.Number;
            this.lt_abn_len.EFUpperCase = false;
            this.lt_abn_len.Location = new System.Drawing.Point(806, 73);
            this.lt_abn_len.Name = "lt_abn_len";
            this.lt_abn_len.Size = new System.Drawing.Size(141, 21);
            this.lt_abn_len.TabIndex = 48;
            this.lt_abn_len.Visible = false;
            // 
            // lt_mat_len
            // 
            this.lt_mat_len.EFArrange = EF.ArrangeMode.Horizontal;
            this.lt_mat_len.EFCname = "原材料长度：";
            this.lt_mat_len.EFEname = null;
            this.lt_mat_len.EFEnterText = "";
            this.lt_mat_len.EFLeaveExpression = ".*";
            this.lt_mat_len.EFLen = 32767;
            this.lt_mat_len.EFType = EF.ValueType.Number;
            this.lt_mat_len.EFUpperCase = false;
            this.lt_mat_len.Location = new System.Drawing.Point(806, 19);
            this.lt_mat_len.Name = "lt_mat_len";
            this.lt_mat_len.Size = new System.Drawing.Size(141, 21);
            this.lt_mat_len.TabIndex = 47;
            // 
            // lt_scrap_wt
            // 
            this.lt_scrap_wt.EFArrange = EF.ArrangeMode.Horizontal;
            this.lt_scrap_wt.EFCname = "报废重量：";
            this.lt_scrap_wt.EFEname = null;
            this.lt_scrap_wt.EFEnterText = "";
            this.lt_scrap_wt.EFLeaveExpression = ".*";
            this.lt_scrap_wt.EFLen = 32767;
            this.lt_scrap_wt.EFType = EF.ValueType.Number;
            this.lt_scrap_wt.EFUpperCase = false;
            this.lt_scrap_wt.Location = new System.Drawing.Point(635, 100);
            this.lt_scrap_wt.Name = "lt_scrap_wt";
            this.lt_scrap_wt.Size = new System.Drawing.Size(126, 21);
            this.lt_scrap_wt.TabIndex = 46;
            // 
            // lt_good_wt
            // 
            this.lt_good_wt.EFArrange = EF.ArrangeMode.Horizontal;
            this.lt_good_wt.EFCname = "合格重量：";
            this.lt_good_wt.EFEname = null;
            this.lt_good_wt.EFEnterText = "";
            this.lt_good_wt.EFLeaveExpression = ".*";
            this.lt_good_wt.EFLen = 32767;
            this.lt_good_wt.EFType = EF.ValueType.Number;
            this.lt_good_wt.EFUpperCase = false;
            this.lt_good_wt.Location = new System.Drawing.Point(635, 46);
            this.lt_good_wt.Name = "lt_good_wt";
            this.lt_good_wt.Size = new System.Drawing.Size(126, 21);
            this.lt_good_wt.TabIndex = 45;
            // 
            // lt_abn_wt
            // 
            this.lt_abn_wt.EFArrange = EF.ArrangeMode.Horizontal;
            this.lt_abn_wt.EFCname = "不合格重量：";
            this.lt_abn_wt.EFEname = null;
            this.lt_abn_wt.EFEnterText = "";
            this.lt_abn_wt.EFLeaveExpression = ".*";
            this.lt_abn_wt.EFLen = 32767;
            this.lt_abn_wt.EFType = EF.ValueType.Number;
            this.lt_abn_wt.EFUpperCase = false;
            this.lt_abn_wt.Location = new System.Drawing.Point(620, 73);
            this.lt_abn_wt.Name = "lt_abn_wt";
            this.lt_abn_wt.Size = new System.Drawing.Size(141, 21);
            this.lt_abn_wt.TabIndex = 44;
            this.lt_abn_wt.Visible = false;
            // 
            // lt_mat_wt
            // 
            this.lt_mat_wt.EFArrange = EF.ArrangeMode.Horizontal;
            this.lt_mat_wt.EFCname = "原材料重量：";
            this.lt_mat_wt.EFEname = null;
            this.lt_mat_wt.EFEnterText = "";
            this.lt_mat_wt.EFLeaveExpression = ".*";
            this.lt_mat_wt.EFLen = 32767;
            this.lt_mat_wt.EFType = EF.ValueType.Number;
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
            this.efLabelText15.EFArrange = EF.ArrangeMode.Horizontal;
            this.efLabelText15.EFCname = "修磨结束时刻：";
            this.efLabelText15.EFEname = null;
            this.efLabelText15.EFEnterText = "";
            this.efLabelText15.EFLeaveExpression = ".*";
            this.efLabelText15.EFLen = 32767;
            this.efLabelText15.EFType = EF.ValueType.VarChar;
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
            this.efLabelText35.EFArrange = EF.ArrangeMode.Horizontal;
            this.efLabelText35.EFCname = "修磨开始时刻：";
            this.efLabelText35.EFEname = null;
            this.efLabelText35.EFEnterText = "";
            this.efLabelText35.EFLeaveExpression = ".*";
            this.efLabelText35.EFLen = 32767;
            this.efLabelText35.EFType = EF.ValueType.VarChar;
            this.efLabelText35.EFUpperCase = false;
            this.efLabelText35.Location = new System.Drawing.Point(9, 73);
            this.efLabelText35.Name = "efLabelText35";
            this.efLabelText35.Size = new System.Drawing.Size(93, 21);
            this.efLabelText35.TabIndex = 39;
            // 
            // lt_scrap_num
            // 
            this.lt_scrap_num.EFArrange = EF.ArrangeMode.Horizontal;
            this.lt_scrap_num.EFCname = "报废支数：";
            this.lt_scrap_num.EFEname = null;
            this.lt_scrap_num.EFEnterText = "";
            this.lt_scrap_num.EFLeaveExpression = ".*";
            this.lt_scrap_num.EFLen = 32767;
            this.lt_scrap_num.EFType = EF.ValueType.Number;
            this.lt_scrap_num.EFUpperCase = false;
            this.lt_scrap_num.Location = new System.Drawing.Point(464, 100);
            this.lt_scrap_num.Name = "lt_scrap_num";
            this.lt_scrap_num.Size = new System.Drawing.Size(126, 21);
            this.lt_scrap_num.TabIndex = 12;
            // 
            // lt_good_tube_num
            // 
            this.lt_good_tube_num.EFArrange = EF.ArrangeMode.Horizontal;
            this.lt_good_tube_num.EFCname = "合格支数：";
            this.lt_good_tube_num.EFEname = null;
            this.lt_good_tube_num.EFEnterText = "";
            this.lt_good_tube_num.EFLeaveExpression = ".*";
            this.lt_good_tube_num.EFLen = 32767;
            this.lt_good_tube_num.EFType = EF.ValueType.Number;
            this.lt_good_tube_num.EFUpperCase = false;
            this.lt_good_tube_num.Location = new System.Drawing.Point(464, 46);
            this.lt_good_tube_num.Name = "lt_good_tube_num";
            this.lt_good_tube_num.Size = new System.Drawing.Size(126, 21);
            this.lt_good_tube_num.TabIndex = 11;
            // 
            // lt_abn_num
            // 
            this.lt_abn_num.EFArrange = EF.ArrangeMode.Horizontal;
            this.lt_abn_num.EFCname = "不合格支数：";
            this.lt_abn_num.EFEname = null;
            this.lt_abn_num.EFEnterText = "";
            this.lt_abn_num.EFLeaveExpression = ".*";
            this.lt_abn_num.EFLen = 32767;
            this.lt_abn_num.EFType = EF.ValueType.Number;
            this.lt_abn_num.EFUpperCase = false;
            this.lt_abn_num.Location = new System.Drawing.Point(449, 73);
            this.lt_abn_num.Name = "lt_abn_num";
            this.lt_abn_num.Size = new System.Drawing.Size(141, 21);
            this.lt_abn_num.TabIndex = 10;
            this.lt_abn_num.Visible = false;
            // 
            // lt_qty
            // 
            this.lt_qty.EFArrange = EF.ArrangeMode.Horizontal;
            this.lt_qty.EFCname = "原材料支数：";
            this.lt_qty.EFEname = null;
            this.lt_qty.EFEnterText = "";
            this.lt_qty.EFLeaveExpression = ".*";
            this.lt_qty.EFLen = 32767;
            this.lt_qty.EFType = EF.ValueType.Number;
            this.lt_qty.EFUpperCase = false;
            this.lt_qty.Location = new System.Drawing.Point(449, 19);
            this.lt_qty.Name = "lt_qty";
            this.lt_qty.Size = new System.Drawing.Size(141, 21);
            this.lt_qty.TabIndex = 8;
            // 
            // lt_stock_room_no
            // 
            this.lt_stock_room_no.EFArrange = EF.ArrangeMode.Horizontal;
            this.lt_stock_room_no.EFCname = "库位号：";
            this.lt_stock_room_no.EFEname = null;
            this.lt_stock_room_no.EFEnterText = "";
            this.lt_stock_room_no.EFLeaveExpression = ".*";
            this.lt_stock_room_no.EFLen = 32767;
            this.lt_stock_room_no.EFType = EF.ValueType.VarChar;
            this.lt_stock_room_no.EFUpperCase = false;
            this.lt_stock_room_no.Location = new System.Drawing.Point(140, 46);
            this.lt_stock_room_no.Name = "lt_stock_room_no";
            this.lt_stock_room_no.Size = new System.Drawing.Size(126, 21);
            this.lt_stock_room_no.TabIndex = 7;
            // 
            // lt_heat_no
            // 
            this.lt_heat_no.EFArrange = EF.ArrangeMode.Horizontal;
            this.lt_heat_no.EFCname = "炉号：";
            this.lt_heat_no.EFEname = "";
            this.lt_heat_no.EFEnterText = "";
            this.lt_heat_no.EFLeaveExpression = ".*";
            this.lt_heat_no.EFLen = 32767;
            this.lt_heat_no.EFType = EF.ValueType.VarChar;
            this.lt_heat_no.EFUpperCase = false;
            this.lt_heat_no.Location = new System.Drawing.Point(288, 19);
            this.lt_heat_no.Name = "lt_heat_no";
            this.lt_heat_no.Size = new System.Drawing.Size(126, 21);
            this.lt_heat_no.TabIndex = 6;
            // 
            // lt_stock_no
            // 
            this.lt_stock_no.EFArrange = EF.ArrangeMode.Horizontal;
            this.lt_stock_no.EFCname = "库区号：";
            this.lt_stock_no.EFEname = null;
            this.lt_stock_no.EFEnterText = "";
            this.lt_stock_no.EFLeaveExpression = ".*";
            this.lt_stock_no.EFLen = 32767;
            this.lt_stock_no.EFType = EF.ValueType.VarChar;
            this.lt_stock_no.EFUpperCase = false;
            this.lt_stock_no.Location = new System.Drawing.Point(8, 46);
            this.lt_stock_no.Name = "lt_stock_no";
            this.lt_stock_no.Size = new System.Drawing.Size(126, 21);
            this.lt_stock_no.TabIndex = 5;
            // 
            // lt_mat_no
            // 
            this.lt_mat_no.EFArrange = EF.ArrangeMode.Horizontal;
            this.lt_mat_no.EFCname = "材料号：";
            this.lt_mat_no.EFEname = null;
            this.lt_mat_no.EFEnterText = "";
            this.lt_mat_no.EFLeaveExpression = ".*";
            this.lt_mat_no.EFLen = 32767;
            this.lt_mat_no.EFType = EF.ValueType.VarChar;
            this.lt_mat_no.EFUpperCase = false;
            this.lt_mat_no.Location = new System.Drawing.Point(8, 19);
            this.lt_mat_no.Name = "lt_mat_no";
            this.lt_mat_no.Size = new System.Drawing.Size(126, 21);
            this.lt_mat_no.TabIndex = 4;
            // 
            // lt_pono
            // 
            this.lt_pono.EFArrange = EF.ArrangeMode.Horizontal;
            this.lt_pono.EFCname = "PONO号：";
            this.lt_pono.EFEname = null;
            this.lt_pono.EFEnterText = "";
            this.lt_pono.EFLeaveExpression = ".*";
            this.lt_pono.EFLen = 32767;
            this.lt_pono.EFType = EF.ValueType.VarChar;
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
            this.lt_surface_decide_remark.EFArrange = EF.ArrangeMode.Horizontal;
            this.lt_surface_decide_remark.EFCname = "表判备注:(50个字)";
            this.lt_surface_decide_remark.EFEname = null;
            this.lt_surface_decide_remark.EFEnterText = "";
            this.lt_surface_decide_remark.EFLeaveExpression = ".*";
            this.lt_surface_decide_remark.EFLen = 50;
            this.lt_surface_decide_remark.EFType = EF.ValueType.VarChar;
            this.lt_surface_decide_remark.EFUpperCase = false;
            this.lt_surface_decide_remark.Location = new System.Drawing.Point(23, 180);
            this.lt_surface_decide_remark.Name = "lt_surface_decide_remark";
            this.lt_surface_decide_remark.Size = new System.Drawing.Size(885, 21);
            this.lt_surface_decide_remark.TabIndex = 1;
            // 
            // lt1
            // 
            this.lt1.EFArrange = EF.ArrangeMode.Horizontal;
            this.lt1.EFCname = "表判结果：";
            this.lt1.EFEname = null;
            this.lt1.EFEnterText = "";
            this.lt1.EFLeaveExpression = ".*";
            this.lt1.EFLen = 32767;
            this.lt1.EFType = EF.ValueType.VarChar;
            this.lt1.EFUpperCase = false;
            this.lt1.Location = new System.Drawing.Point(23, 153);
            this.lt1.Name = "lt1";
            this.lt1.Size = new System.Drawing.Size(66, 21);
            this.lt1.TabIndex = 0;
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
            this.efGrid1.Location = new System.Drawing.Point(13, 136);
            this.efGrid1.Name = "efGrid1";
            this.efGrid1.Rows.Count = 2;
            this.efGrid1.Rows.DefaultSize = 18;
            this.efGrid1.ShowCursor = true;
            this.efGrid1.Size = new System.Drawing.Size(982, 278);
            this.efGrid1.TabIndex = 6;
            this.efGrid1.Click += new System.EventHandler(this.efGrid1_Click);
            // 
            // efLabel4
            // 
            this.efLabel4.AutoSize = true;
            this.efLabel4.ForeColor = System.Drawing.Color.Red;
            this.efLabel4.Location = new System.Drawing.Point(948, 26);
            this.efLabel4.Name = "efLabel4";
            this.efLabel4.Size = new System.Drawing.Size(17, 12);
            this.efLabel4.TabIndex = 54;
            this.efLabel4.Text = "MM";
            // 
            // efLabel5
            // 
            this.efLabel5.AutoSize = true;
            this.efLabel5.ForeColor = System.Drawing.Color.Red;
            this.efLabel5.Location = new System.Drawing.Point(948, 53);
            this.efLabel5.Name = "efLabel5";
            this.efLabel5.Size = new System.Drawing.Size(17, 12);
            this.efLabel5.TabIndex = 55;
            this.efLabel5.Text = "MM";
            // 
            // FormMMSM50D3
            // 
            this.ClientSize = new System.Drawing.Size(1016, 724);
            this.Controls.Add(this.efGrid1);
            this.Controls.Add(this.efGroupBox2);
            this.Controls.Add(this.efGroupBox1);
            this.EFCName = "电渣修磨实绩";
            this.Name = "FormMMSM50D3";
            this.Text = "电渣修磨实绩";
            this.EF_DO_F3 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM50D3_EF_DO_F3);
            this.Load += new System.EventHandler(this.FormMMSM50D3_Load);
            this.EF_DO_F2 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM50D3_EF_DO_F2);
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

        private EF.EFGroupBox efGroupBox1;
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
    }
}
