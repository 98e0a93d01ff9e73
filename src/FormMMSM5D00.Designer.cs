namespace MM
{
    partial class FormMMSM5D00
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMMSM5D00));
            this.efGrid1 = new EF.EFGrid(this.components);
            this.efGroupBox_query = new EF.EFGroupBox(this.components);
            this.sg_sign = new EF.EFLabelText();
            this.sg_std = new EF.EFLabelText();
            this.remark = new EF.EFLabelText();
            this.std_sg_code = new EF.EFLabelText();
            this.efGroupBox_choice = new EF.EFGroupBox(this.components);
            this.efRadioButton2 = new EF.EFRadioButton(this.components);
            this.efRadioButton1 = new EF.EFRadioButton(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.efGrid1)).BeginInit();
            this.efGroupBox_query.SuspendLayout();
            this.efGroupBox_choice.SuspendLayout();
            this.SuspendLayout();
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
            this.efGrid1.EFCols = 24;
            this.efGrid1.EFRows = 2;
            this.efGrid1.EFUserCols = 23;
            this.efGrid1.EFUserRows = 1;
            this.efGrid1.Location = new System.Drawing.Point(16, 127);
            this.efGrid1.Name = "efGrid1";
            this.efGrid1.Rows.Count = 2;
            this.efGrid1.Rows.DefaultSize = 18;
            this.efGrid1.ShowCursor = true;
            this.efGrid1.Size = new System.Drawing.Size(984, 485);
            this.efGrid1.TabIndex = 46;
            this.efGrid1.CellButtonClick += new C1.Win.C1FlexGrid.RowColEventHandler(this.efGrid1_CellButtonClick);
            // 
            // efGroupBox_query
            // 
            this.efGroupBox_query.BackColor = System.Drawing.SystemColors.Control;
            this.efGroupBox_query.Controls.Add(this.sg_sign);
            this.efGroupBox_query.Controls.Add(this.sg_std);
            this.efGroupBox_query.Controls.Add(this.remark);
            this.efGroupBox_query.Controls.Add(this.std_sg_code);
            this.efGroupBox_query.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.efGroupBox_query.Location = new System.Drawing.Point(16, 44);
            this.efGroupBox_query.Name = "efGroupBox_query";
            this.efGroupBox_query.Padding = new System.Windows.Forms.Padding(2, 22, 2, 2);
            this.efGroupBox_query.Size = new System.Drawing.Size(984, 85);
            this.efGroupBox_query.TabIndex = 49;
            this.efGroupBox_query.TabStop = false;
            this.efGroupBox_query.Text = "查询条件";
            // 
            // sg_sign
            // 
            this.sg_sign.BackColor = System.Drawing.Color.Transparent;
            this.sg_sign.EFArrange = EF.ArrangeMode.Horizontal;
            this.sg_sign.EFCname = "牌号（钢级）";
            this.sg_sign.EFEname = "sg_sign";
            this.sg_sign.EFEnterText = "";
            this.sg_sign.EFLeaveExpression = ".*";
            this.sg_sign.EFLen = 50;
            this.sg_sign.EFType = EF.ValueType.StringType;
            this.sg_sign.EFUpperCase = false;
            this.sg_sign.Location = new System.Drawing.Point(241, 30);
            this.sg_sign.Name = "sg_sign";
            this.sg_sign.Size = new System.Drawing.Size(184, 21);
            this.sg_sign.TabIndex = 4;
            // 
            // sg_std
            // 
            this.sg_std.BackColor = System.Drawing.Color.Transparent;
            this.sg_std.EFArrange = EF.ArrangeMode.Horizontal;
            this.sg_std.EFCname = "标准";
            this.sg_std.EFEname = "sg_std";
            this.sg_std.EFEnterText = "";
            this.sg_std.EFLeaveExpression = ".*";
            this.sg_std.EFLen = 100;
            this.sg_std.EFType = EF.ValueType.StringType;
            this.sg_std.EFUpperCase = false;
            this.sg_std.Location = new System.Drawing.Point(497, 31);
            this.sg_std.Name = "sg_std";
            this.sg_std.Size = new System.Drawing.Size(199, 21);
            this.sg_std.TabIndex = 3;
            // 
            // remark
            // 
            this.remark.BackColor = System.Drawing.Color.Transparent;
            this.remark.EFArrange = EF.ArrangeMode.Horizontal;
            this.remark.EFCname = "备注";
            this.remark.EFEname = "remark";
            this.remark.EFEnterText = "";
            this.remark.EFLeaveExpression = ".*";
            this.remark.EFLen = 100;
            this.remark.EFType = EF.ValueType.StringType;
            this.remark.EFUpperCase = false;
            this.remark.Location = new System.Drawing.Point(356, 56);
            this.remark.Name = "remark";
            this.remark.Size = new System.Drawing.Size(484, 21);
            this.remark.TabIndex = 2;
            this.remark.Visible = false;
            // 
            // std_sg_code
            // 
            this.std_sg_code.BackColor = System.Drawing.Color.Transparent;
            this.std_sg_code.EFArrange = EF.ArrangeMode.Horizontal;
            this.std_sg_code.EFCname = "炉号";
            this.std_sg_code.EFEname = "heat_no";
            this.std_sg_code.EFEnterText = "";
            this.std_sg_code.EFLeaveExpression = ".*";
            this.std_sg_code.EFLen = 6;
            this.std_sg_code.EFType = EF.ValueType.StringType;
            this.std_sg_code.EFUpperCase = false;
            this.std_sg_code.Location = new System.Drawing.Point(12, 31);
            this.std_sg_code.Name = "std_sg_code";
            this.std_sg_code.Size = new System.Drawing.Size(136, 21);
            this.std_sg_code.TabIndex = 0;
            // 
            // efGroupBox_choice
            // 
            this.efGroupBox_choice.BackColor = System.Drawing.SystemColors.Control;
            this.efGroupBox_choice.Controls.Add(this.efRadioButton2);
            this.efGroupBox_choice.Controls.Add(this.efRadioButton1);
            this.efGroupBox_choice.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.efGroupBox_choice.Location = new System.Drawing.Point(16, 44);
            this.efGroupBox_choice.Name = "efGroupBox_choice";
            this.efGroupBox_choice.Padding = new System.Windows.Forms.Padding(2, 22, 2, 2);
            this.efGroupBox_choice.Size = new System.Drawing.Size(128, 85);
            this.efGroupBox_choice.TabIndex = 48;
            this.efGroupBox_choice.TabStop = false;
            this.efGroupBox_choice.Text = "数据选择";
            this.efGroupBox_choice.Visible = false;
            // 
            // efRadioButton2
            // 
            this.efRadioButton2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.efRadioButton2.Location = new System.Drawing.Point(24, 54);
            this.efRadioButton2.Name = "efRadioButton2";
            this.efRadioButton2.Size = new System.Drawing.Size(80, 23);
            this.efRadioButton2.TabIndex = 1;
            this.efRadioButton2.Text = "历史数据";
            // 
            // efRadioButton1
            // 
            this.efRadioButton1.Checked = true;
            this.efRadioButton1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.efRadioButton1.Location = new System.Drawing.Point(24, 23);
            this.efRadioButton1.Name = "efRadioButton1";
            this.efRadioButton1.Size = new System.Drawing.Size(80, 23);
            this.efRadioButton1.TabIndex = 0;
            this.efRadioButton1.TabStop = true;
            this.efRadioButton1.Text = "在线数据";
            this.efRadioButton1.CheckedChanged += new System.EventHandler(this.efRadioButton1_CheckedChanged);
            // 
            // FormMMSM5D00
            // 
            this.ClientSize = new System.Drawing.Size(1016, 734);
            this.Controls.Add(this.efGroupBox_query);
            this.Controls.Add(this.efGroupBox_choice);
            this.Controls.Add(this.efGrid1);
            this.Name = "FormMMSM5D00";
            this.EF_DO_F7 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM5D00_EF_DO_F7);
            this.EF_DO_F5 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM5D00_EF_DO_F5);
            this.EF_DO_F3 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM5D00_EF_DO_F3);
            this.EF_PRE_DO_F5 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM5D00_EF_PRE_DO_F5);
            this.EF_PRE_DO_F3 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM5D00_EF_PRE_DO_F3);
            this.EF_CANCEL_DO_F5 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM5D00_EF_CANCEL_DO_F5);
            this.EF_CANCEL_DO_F3 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM5D00_EF_CANCEL_DO_F3);
            this.EF_DO_FC += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM5D00_EF_DO_FC);
            this.EF_START_FORM_BY_EF += new EF.EFForm.EFFormEvent(this.FormMMSM5D00_EF_START_FORM_BY_EF);
            this.EF_START_FORM_BY_EP += delegate { this.callId = 1; };
            this.EF_DO_F4 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM5D00_EF_DO_F4);
            this.EF_PRE_DO_F4 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM5D00_EF_PRE_DO_F4);
            this.EF_CANCEL_DO_F4 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM5D00_EF_CANCEL_DO_F4);
            this.EF_DO_F2 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM5D00_EF_DO_F2);
            this.Controls.SetChildIndex(this.efGrid1, 0);
            this.Controls.SetChildIndex(this.efGroupBox_choice, 0);
            this.Controls.SetChildIndex(this.efGroupBox_query, 0);
            ((System.ComponentModel.ISupportInitialize)(this.efGrid1)).EndInit();
            this.efGroupBox_query.ResumeLayout(false);
            this.efGroupBox_choice.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
