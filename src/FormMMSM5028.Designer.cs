namespace MM
{
    partial class FormMMSM5028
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMMSM5028));
            this.efGroupBox1 = new EF.EFGroupBox(this.components);
            this.efLabel1 = new EF.EFLabel();
            this.cb_mat_from = new EF.EFComboBox(this.components);
            this.efLabelText1 = new EF.EFLabelText();
            this.efLabelText2 = new EF.EFLabelText();
            this.cbo_mat_status = new EF.EFComboBox(this.components);
            this.lt_mat_no_q = new EF.EFLabelText();
            this.efCheckBox1 = new EF.EFCheckBox();
            this.efLabelText3 = new EF.EFLabelText();
            this.lt_date2 = new EF.EFDateTimePicker();
            this.lt_date = new EF.EFDateTimePicker();
            this.lt_heat_no_q = new EF.EFLabelText();
            this.lt_pono_q = new EF.EFLabelText();
            this.efGrid1 = new EF.EFGrid(this.components);
            this.lt_2 = new EF.EFLabel();
            this.efGrid2 = new EF.EFGrid(this.components);
            this.efGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.efGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.efGrid2)).BeginInit();
            this.SuspendLayout();
            // 
            // efGroupBox1
            // 
            this.efGroupBox1.BackColor = System.Drawing.SystemColors.Control;
            this.efGroupBox1.Controls.Add(this.efLabel1);
            this.efGroupBox1.Controls.Add(this.cb_mat_from);
            this.efGroupBox1.Controls.Add(this.efLabelText1);
            this.efGroupBox1.Controls.Add(this.efLabelText2);
            this.efGroupBox1.Controls.Add(this.cbo_mat_status);
            this.efGroupBox1.Controls.Add(this.lt_mat_no_q);
            this.efGroupBox1.Controls.Add(this.efCheckBox1);
            this.efGroupBox1.Controls.Add(this.efLabelText3);
            this.efGroupBox1.Controls.Add(this.lt_date2);
            this.efGroupBox1.Controls.Add(this.lt_date);
            this.efGroupBox1.Controls.Add(this.lt_heat_no_q);
            this.efGroupBox1.Controls.Add(this.lt_pono_q);
            this.efGroupBox1.Location = new System.Drawing.Point(14, 60);
            this.efGroupBox1.Name = "efGroupBox1";
            this.efGroupBox1.Padding = new System.Windows.Forms.Padding(2, 22, 2, 2);
            this.efGroupBox1.Size = new System.Drawing.Size(982, 77);
            this.efGroupBox1.TabIndex = 3;
            this.efGroupBox1.TabStop = false;
            this.efGroupBox1.Text = "查询条件：";
            // 
            // efLabel1
            // 
            this.efLabel1.AutoSize = true;
            this.efLabel1.BackColor = System.Drawing.Color.Transparent;
            this.efLabel1.ForeColor = System.Drawing.Color.Green;
            this.efLabel1.Location = new System.Drawing.Point(441, 54);
            this.efLabel1.Name = "efLabel1";
            this.efLabel1.Size = new System.Drawing.Size(443, 12);
            this.efLabel1.TabIndex = 16;
            this.efLabel1.Text = "允许计量的材料状态：'23','29','30','39';材料必须已经综判合格;材料没有入库";
            // 
            // cb_mat_from
            // 
            this.cb_mat_from.EFCname = "请选择";
            this.cb_mat_from.EFDropDown = false;
            this.cb_mat_from.FormattingEnabled = true;
            this.cb_mat_from.Items.AddRange(new object[] {
            "H:一炼",
            "E:二炼",
            "R:三炼",
            "D:电渣"});
            this.cb_mat_from.Location = new System.Drawing.Point(849, 20);
            this.cb_mat_from.Name = "cb_mat_from";
            this.cb_mat_from.Size = new System.Drawing.Size(91, 20);
            this.cb_mat_from.TabIndex = 15;
            this.cb_mat_from.Text = "请选择";
            this.cb_mat_from.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cb_mat_from_KeyUp);
            // 
            // efLabelText1
            // 
            this.efLabelText1.BackColor = System.Drawing.Color.Transparent;
            this.efLabelText1.EFArrange = default(EF.ArrangeMode);
            this.efLabelText1.EFCname = "材料来源：";
            this.efLabelText1.EFEname = null;
            this.efLabelText1.EFEnterText = "";
            this.efLabelText1.EFLeaveExpression = ".*";
            this.efLabelText1.EFLen = 32767;
            this.efLabelText1.EFType = default(EF.ValueType);
            this.efLabelText1.EFUpperCase = false;
            this.efLabelText1.Location = new System.Drawing.Point(785, 19);
            this.efLabelText1.Name = "efLabelText1";
            this.efLabelText1.Size = new System.Drawing.Size(58, 21);
            this.efLabelText1.TabIndex = 14;
            // 
            // efLabelText2
            // 
            this.efLabelText2.BackColor = System.Drawing.Color.Transparent;
            this.efLabelText2.EFArrange = default(EF.ArrangeMode);
            this.efLabelText2.EFCname = "材料状态：";
            this.efLabelText2.EFEname = null;
            this.efLabelText2.EFEnterText = "";
            this.efLabelText2.EFLeaveExpression = ".*";
            this.efLabelText2.EFLen = 32767;
            this.efLabelText2.EFType = default(EF.ValueType);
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
            this.lt_mat_no_q.EFArrange = default(EF.ArrangeMode);
            this.lt_mat_no_q.EFCname = "材料号：";
            this.lt_mat_no_q.EFEname = null;
            this.lt_mat_no_q.EFEnterText = "";
            this.lt_mat_no_q.EFLeaveExpression = ".*";
            this.lt_mat_no_q.EFLen = 10;
            this.lt_mat_no_q.EFType = default(EF.ValueType);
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
            this.efLabelText3.EFArrange = default(EF.ArrangeMode);
            this.efLabelText3.EFCname = "--";
            this.efLabelText3.EFEname = null;
            this.efLabelText3.EFEnterText = "";
            this.efLabelText3.EFLeaveExpression = ".*";
            this.efLabelText3.EFLen = 32767;
            this.efLabelText3.EFType = default(EF.ValueType);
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
            this.lt_heat_no_q.EFArrange = default(EF.ArrangeMode);
            this.lt_heat_no_q.EFCname = "炉号：";
            this.lt_heat_no_q.EFEname = null;
            this.lt_heat_no_q.EFEnterText = "";
            this.lt_heat_no_q.EFLeaveExpression = ".*";
            this.lt_heat_no_q.EFLen = 11;
            this.lt_heat_no_q.EFType = default(EF.ValueType);
            this.lt_heat_no_q.EFUpperCase = true;
            this.lt_heat_no_q.Location = new System.Drawing.Point(244, 20);
            this.lt_heat_no_q.Name = "lt_heat_no_q";
            this.lt_heat_no_q.Size = new System.Drawing.Size(152, 21);
            this.lt_heat_no_q.TabIndex = 1;
            // 
            // lt_pono_q
            // 
            this.lt_pono_q.BackColor = System.Drawing.Color.Transparent;
            this.lt_pono_q.EFArrange = default(EF.ArrangeMode);
            this.lt_pono_q.EFCname = "PONO号：";
            this.lt_pono_q.EFEname = null;
            this.lt_pono_q.EFEnterText = "";
            this.lt_pono_q.EFLeaveExpression = ".*";
            this.lt_pono_q.EFLen = 7;
            this.lt_pono_q.EFType = default(EF.ValueType);
            this.lt_pono_q.EFUpperCase = true;
            this.lt_pono_q.Location = new System.Drawing.Point(23, 20);
            this.lt_pono_q.Name = "lt_pono_q";
            this.lt_pono_q.Size = new System.Drawing.Size(176, 21);
            this.lt_pono_q.TabIndex = 0;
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
            this.efGrid1.Location = new System.Drawing.Point(14, 155);
            this.efGrid1.Name = "efGrid1";
            this.efGrid1.Rows.Count = 2;
            this.efGrid1.Rows.DefaultSize = 18;
            this.efGrid1.ShowCursor = true;
            this.efGrid1.Size = new System.Drawing.Size(982, 137);
            this.efGrid1.TabIndex = 4;
            this.efGrid1.Click += new System.EventHandler(this.efGrid1_Click);
            // 
            // lt_2
            // 
            this.lt_2.AutoSize = true;
            this.lt_2.BackColor = System.Drawing.Color.Transparent;
            this.lt_2.ForeColor = System.Drawing.Color.Green;
            this.lt_2.Location = new System.Drawing.Point(12, 308);
            this.lt_2.Name = "lt_2";
            this.lt_2.Size = new System.Drawing.Size(149, 12);
            this.lt_2.TabIndex = 7;
            this.lt_2.Text = "炉号【】对应的材料信息：";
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
            this.efGrid2.EFCols = 135;
            this.efGrid2.EFRows = 2;
            this.efGrid2.EFUserCols = 134;
            this.efGrid2.EFUserRows = 1;
            this.efGrid2.Location = new System.Drawing.Point(14, 327);
            this.efGrid2.Name = "efGrid2";
            this.efGrid2.Rows.Count = 2;
            this.efGrid2.Rows.DefaultSize = 18;
            this.efGrid2.ShowCursor = true;
            this.efGrid2.Size = new System.Drawing.Size(982, 299);
            this.efGrid2.TabIndex = 17;
            // 
            // FormMMSM5028
            // 
            this.ClientSize = new System.Drawing.Size(1016, 724);
            this.Controls.Add(this.efGrid2);
            this.Controls.Add(this.lt_2);
            this.Controls.Add(this.efGrid1);
            this.Controls.Add(this.efGroupBox1);
            this.EFCName = "炼钢物料计量管理";
            this.Name = "FormMMSM5028";
            this.Text = "炼钢物料计量管理";
            this.EF_DO_F7 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM5028_EF_DO_F7);
            this.EF_DO_F5 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM5028_EF_DO_F5);
            this.EF_DO_F3 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM5028_EF_DO_F3);
            this.EF_DO_FB += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM5028_EF_DO_FB);
            this.EF_DO_F9 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM5028_EF_DO_F9);
            this.EF_DO_FC += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM5028_EF_DO_FC);
            this.EF_DO_F4 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM5028_EF_DO_F4);
            this.EF_DO_F2 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM5028_EF_DO_F2);
            this.Load += new System.EventHandler(this.FormMMSM5028_Load);
            this.EF_DO_F6 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM5028_EF_DO_F6);
            this.EF_DO_FA += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM5028_EF_DO_FA);
            this.EF_DO_F8 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM5028_EF_DO_F8);
            this.Controls.SetChildIndex(this.efGroupBox1, 0);
            this.Controls.SetChildIndex(this.efGrid1, 0);
            this.Controls.SetChildIndex(this.lt_2, 0);
            this.Controls.SetChildIndex(this.efGrid2, 0);
            this.efGroupBox1.ResumeLayout(false);
            this.efGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.efGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.efGrid2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private EF.EFGroupBox efGroupBox1;
        private EF.EFLabelText lt_pono_q;
        private EF.EFLabelText lt_heat_no_q;
        private EF.EFCheckBox efCheckBox1;
        private EF.EFLabelText efLabelText3;
        private EF.EFDateTimePicker lt_date2;
        private EF.EFDateTimePicker lt_date;
        private EF.EFGrid efGrid1;
        private EF.EFLabelText efLabelText2;
        private EF.EFComboBox cbo_mat_status;
        private EF.EFLabelText lt_mat_no_q;
        private EF.EFLabel lt_2;
        private EF.EFComboBox cb_mat_from;
        private EF.EFLabelText efLabelText1;
        private EF.EFGrid efGrid2;
        private EF.EFLabel efLabel1;
    }
}
