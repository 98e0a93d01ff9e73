namespace MM
{
    partial class FormMMSM5021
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMMSM5021));
            this.efGroupBox1 = new EF.EFGroupBox(this.components);
            this.efCheckBox1 = new EF.EFCheckBox();
            this.efLabelText3 = new EF.EFLabelText();
            this.lt_date2 = new EF.EFDateTimePicker();
            this.lt_date = new EF.EFDateTimePicker();
            this.lt_heat_no_q = new EF.EFLabelText();
            this.lt_pono_q = new EF.EFLabelText();
            this.efButton1 = new EF.EFButton();
            this.efGrid2 = new EF.EFGrid(this.components);
            this.efLabel1 = new EF.EFLabel();
            this.efTabControl1 = new EF.EFTabControl(this.components);
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.efGrid1 = new EF.EFGrid(this.components);
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.efButton2 = new EF.EFButton();
            this.efGrid3 = new EF.EFGrid(this.components);
            this.efGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.efGrid2)).BeginInit();
            this.efTabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.efGrid1)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.efGrid3)).BeginInit();
            this.SuspendLayout();
            // 
            // efGroupBox1
            // 
            this.efGroupBox1.Controls.Add(this.efCheckBox1);
            this.efGroupBox1.Controls.Add(this.efLabelText3);
            this.efGroupBox1.Controls.Add(this.lt_date2);
            this.efGroupBox1.Controls.Add(this.lt_date);
            this.efGroupBox1.Controls.Add(this.lt_heat_no_q);
            this.efGroupBox1.Controls.Add(this.lt_pono_q);
            this.efGroupBox1.Controls.Add(this.efButton1);
            this.efGroupBox1.Location = new System.Drawing.Point(12, 46);
            this.efGroupBox1.Name = "efGroupBox1";
            this.efGroupBox1.Size = new System.Drawing.Size(982, 54);
            this.efGroupBox1.TabIndex = 3;
            this.efGroupBox1.TabStop = false;
            this.efGroupBox1.Text = "查询条件：";
            // 
            // efCheckBox1
            // 
            this.efCheckBox1.AutoSize = true;
            this.efCheckBox1.Location = new System.Drawing.Point(443, 25);
            this.efCheckBox1.Name = "efCheckBox1";
            this.efCheckBox1.Size = new System.Drawing.Size(85, 16);
            this.efCheckBox1.TabIndex = 8;
            this.efCheckBox1.Text = "生产日期：";
            this.efCheckBox1.UseVisualStyleBackColor = true;
            this.efCheckBox1.CheckedChanged += new System.EventHandler(this.efCheckBox1_CheckedChanged);
            // 
            // efLabelText3
            // 
            this.efLabelText3.EFArrange = default(EF.ArrangeMode);
            this.efLabelText3.EFCname = "--";
            this.efLabelText3.EFEname = null;
            this.efLabelText3.EFEnterText = "";
            this.efLabelText3.EFLeaveExpression = ".*";
            this.efLabelText3.EFLen = 32767;
            this.efLabelText3.EFType = default(EF.ValueType);
            this.efLabelText3.EFUpperCase = false;
            this.efLabelText3.Location = new System.Drawing.Point(680, 20);
            this.efLabelText3.Name = "efLabelText3";
            this.efLabelText3.Size = new System.Drawing.Size(20, 21);
            this.efLabelText3.TabIndex = 7;
            // 
            // lt_date2
            // 
            this.lt_date2.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.lt_date2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.lt_date2.Location = new System.Drawing.Point(706, 22);
            this.lt_date2.Name = "lt_date2";
            this.lt_date2.Size = new System.Drawing.Size(145, 21);
            this.lt_date2.TabIndex = 6;
            // 
            // lt_date
            // 
            this.lt_date.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.lt_date.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.lt_date.Location = new System.Drawing.Point(534, 22);
            this.lt_date.Name = "lt_date";
            this.lt_date.Size = new System.Drawing.Size(138, 21);
            this.lt_date.TabIndex = 5;
            // 
            // lt_heat_no_q
            // 
            this.lt_heat_no_q.EFArrange = default(EF.ArrangeMode);
            this.lt_heat_no_q.EFCname = "炉号：";
            this.lt_heat_no_q.EFEname = null;
            this.lt_heat_no_q.EFEnterText = "";
            this.lt_heat_no_q.EFLeaveExpression = ".*";
            this.lt_heat_no_q.EFLen = 11;
            this.lt_heat_no_q.EFType = default(EF.ValueType);
            this.lt_heat_no_q.EFUpperCase = true;
            this.lt_heat_no_q.Location = new System.Drawing.Point(212, 20);
            this.lt_heat_no_q.Name = "lt_heat_no_q";
            this.lt_heat_no_q.Size = new System.Drawing.Size(152, 21);
            this.lt_heat_no_q.TabIndex = 1;
            // 
            // lt_pono_q
            // 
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
            this.lt_pono_q.Size = new System.Drawing.Size(131, 21);
            this.lt_pono_q.TabIndex = 0;
            // 
            // efButton1
            // 
            this.efButton1.BackColor = System.Drawing.Color.FromArgb(0, 174, 174, 174);
            this.efButton1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.efButton1.Hint = "";
            this.efButton1.Location = new System.Drawing.Point(881, 20);
            this.efButton1.Name = "efButton1";
            this.efButton1.Size = new System.Drawing.Size(85, 23);
            this.efButton1.TabIndex = 14;
            this.efButton1.Text = "手工财务抛帐";
            this.efButton1.Click += new System.EventHandler(this.efButton1_Click);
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
            this.efGrid2.Location = new System.Drawing.Point(14, 362);
            this.efGrid2.Name = "efGrid2";
            this.efGrid2.Rows.Count = 2;
            this.efGrid2.Rows.DefaultSize = 18;
            this.efGrid2.ShowCursor = true;
            this.efGrid2.Size = new System.Drawing.Size(982, 260);
            this.efGrid2.TabIndex = 5;
            // 
            // efLabel1
            // 
            this.efLabel1.AutoSize = true;
            this.efLabel1.ForeColor = System.Drawing.Color.Green;
            this.efLabel1.Location = new System.Drawing.Point(14, 343);
            this.efLabel1.Name = "efLabel1";
            this.efLabel1.Size = new System.Drawing.Size(89, 12);
            this.efLabel1.TabIndex = 6;
            this.efLabel1.Text = "物料主档信息：";
            // 
            // efTabControl1
            // 
            this.efTabControl1.Controls.Add(this.tabPage1);
            this.efTabControl1.Controls.Add(this.tabPage2);
            this.efTabControl1.Location = new System.Drawing.Point(12, 106);
            this.efTabControl1.Name = "efTabControl1";
            this.efTabControl1.SelectedIndex = 0;
            this.efTabControl1.Size = new System.Drawing.Size(992, 235);
            this.efTabControl1.TabIndex = 7;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.efGrid1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(984, 209);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "炉次主档信息：";
            this.tabPage1.UseVisualStyleBackColor = true;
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
            this.efGrid1.Location = new System.Drawing.Point(6, 6);
            this.efGrid1.Name = "efGrid1";
            this.efGrid1.Rows.Count = 2;
            this.efGrid1.Rows.DefaultSize = 18;
            this.efGrid1.ShowCursor = true;
            this.efGrid1.Size = new System.Drawing.Size(951, 197);
            this.efGrid1.TabIndex = 0;
            this.efGrid1.Click += new System.EventHandler(this.efGrid1_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.efButton2);
            this.tabPage2.Controls.Add(this.efGrid3);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(984, 209);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "小炉号的按量跟踪信息：";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // efButton2
            // 
            this.efButton2.BackColor = System.Drawing.Color.FromArgb(0, 174, 174, 174);
            this.efButton2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.efButton2.Hint = "";
            this.efButton2.Location = new System.Drawing.Point(940, 16);
            this.efButton2.Name = "efButton2";
            this.efButton2.Size = new System.Drawing.Size(33, 33);
            this.efButton2.TabIndex = 1;
            this.efButton2.Text = "....";
            this.efButton2.Click += new System.EventHandler(this.efButton2_Click);
            // 
            // efGrid3
            // 
            this.efGrid3.ColumnInfo = resources.GetString("efGrid3.ColumnInfo");
            this.efGrid3.Cursor = System.Windows.Forms.Cursors.Default;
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
            this.efGrid3.Location = new System.Drawing.Point(6, 10);
            this.efGrid3.Name = "efGrid3";
            this.efGrid3.Rows.Count = 2;
            this.efGrid3.Rows.DefaultSize = 18;
            this.efGrid3.ShowCursor = true;
            this.efGrid3.Size = new System.Drawing.Size(928, 193);
            this.efGrid3.TabIndex = 0;
            // 
            // FormMMSM5021
            // 
            this.ClientSize = new System.Drawing.Size(1016, 724);
            this.Controls.Add(this.efTabControl1);
            this.Controls.Add(this.efGroupBox1);
            this.Controls.Add(this.efLabel1);
            this.Controls.Add(this.efGrid2);
            this.EFCName = "炼钢炉次物料信息查询";
            this.Name = "FormMMSM5021";
            this.Text = "炼钢炉次物料信息查询";
            this.Load += new System.EventHandler(this.FormMMSM5021_Load);
            this.EF_DO_F2 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM5021_EF_DO_F2);
            this.Controls.SetChildIndex(this.efGrid2, 0);
            this.Controls.SetChildIndex(this.efLabel1, 0);
            this.Controls.SetChildIndex(this.efGroupBox1, 0);
            this.Controls.SetChildIndex(this.efTabControl1, 0);
            this.efGroupBox1.ResumeLayout(false);
            this.efGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.efGrid2)).EndInit();
            this.efTabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.efGrid1)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.efGrid3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private EF.EFGroupBox efGroupBox1;
        private EF.EFLabelText lt_pono_q;
        private EF.EFLabelText lt_heat_no_q;
        private EF.EFCheckBox efCheckBox1;
        private EF.EFLabelText efLabelText3;
        private EF.EFDateTimePicker lt_date2;
        private EF.EFDateTimePicker lt_date;
        private EF.EFGrid efGrid2;
        private EF.EFLabel efLabel1;
        private EF.EFButton efButton1;
        private EF.EFTabControl efTabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private EF.EFGrid efGrid1;
        private EF.EFGrid efGrid3;
        private EF.EFButton efButton2;
    }
}
