namespace MM
{
    partial class FormMMSM5044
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

        #region Windows Form Designer generated code

        private EF.EFGroupBox efGroupBox1;
        private EF.EFLabelText lt_heat_no;
        private EF.EFLabelText lt_pono;
        private EF.EFLabel lt_2;
        private EF.EFGroupBox efGroupBox2;
        private EF.EFButton efButton2;
        private EF.EFButton b_wt;
        private EF.EFLabel efLabel1;
        private EF.EFLabelText lt_wt;
        private EF.EFLabel lt_msg;
        private EF.EFGrid efGrid2;


        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MM.FormMMSM5044));
            this.efGroupBox1 = new EF.EFGroupBox(this.components);
            this.lt_pono = new EF.EFLabelText();
            this.lt_heat_no = new EF.EFLabelText();
            this.lt_2 = new EF.EFLabel();
            this.efGroupBox2 = new EF.EFGroupBox(this.components);
            this.efLabel1 = new EF.EFLabel();
            this.lt_wt = new EF.EFLabelText();
            this.efButton2 = new EF.EFButton();
            this.b_wt = new EF.EFButton();
            this.lt_msg = new EF.EFLabel();
            this.efGrid2 = new EF.EFGrid(this.components);
            this.efGroupBox1.SuspendLayout();
            this.efGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.efGrid2)).BeginInit();
            this.SuspendLayout();
            // 
            // efGroupBox1
            // 
            this.efGroupBox1.Controls.Add(this.lt_pono);
            this.efGroupBox1.Controls.Add(this.lt_heat_no);
            this.efGroupBox1.Location = new System.Drawing.Point(14, 10);
            this.efGroupBox1.Name = "efGroupBox1";
            this.efGroupBox1.Size = new System.Drawing.Size(911, 58);
            this.efGroupBox1.TabIndex = 0;
            this.efGroupBox1.TabStop = false;
            // 
            // lt_pono
            // 
            this.lt_pono.EFArrange = EF.ArrangeMode.Horizontal;
            this.lt_pono.EFCname = "PONO号：";
            this.lt_pono.EFEname = null;
            this.lt_pono.EFEnterText = "";
            this.lt_pono.EFLeaveExpression = ".*";
            this.lt_pono.EFLen = 32767;
            this.lt_pono.EFType = EF.ValueType.TEXT;
            this.lt_pono.EFUpperCase = false;
            this.lt_pono.Location = new System.Drawing.Point(331, 18);
            this.lt_pono.Name = "lt_pono";
            this.lt_pono.Size = new System.Drawing.Size(178, 21);
            this.lt_pono.TabIndex = 1;
            // 
            // lt_heat_no
            // 
            this.lt_heat_no.EFArrange = EF.ArrangeMode.Horizontal;
            this.lt_heat_no.EFCname = "炉号：";
            this.lt_heat_no.EFEname = null;
            this.lt_heat_no.EFEnterText = "";
            this.lt_heat_no.EFLeaveExpression = ".*";
            this.lt_heat_no.EFLen = 32767;
            this.lt_heat_no.EFType = EF.ValueType.TEXT;
            this.lt_heat_no.EFUpperCase = false;
            this.lt_heat_no.Location = new System.Drawing.Point(18, 18);
            this.lt_heat_no.Name = "lt_heat_no";
            this.lt_heat_no.Size = new System.Drawing.Size(216, 21);
            this.lt_heat_no.TabIndex = 0;
            // 
            // lt_2
            // 
            this.lt_2.AutoSize = true;
            this.lt_2.ForeColor = System.Drawing.Color.Green;
            this.lt_2.Location = new System.Drawing.Point(18, 79);
            this.lt_2.Name = "lt_2";
            this.lt_2.Size = new System.Drawing.Size(149, 12);
            this.lt_2.TabIndex = 8;
            this.lt_2.Text = "炉号【】对应的材料信息：";
            // 
            // efGroupBox2
            // 
            this.efGroupBox2.Controls.Add(this.efLabel1);
            this.efGroupBox2.Controls.Add(this.lt_wt);
            this.efGroupBox2.Controls.Add(this.efButton2);
            this.efGroupBox2.Controls.Add(this.b_wt);
            this.efGroupBox2.Location = new System.Drawing.Point(14, 584);
            this.efGroupBox2.Name = "efGroupBox2";
            this.efGroupBox2.Size = new System.Drawing.Size(910, 76);
            this.efGroupBox2.TabIndex = 9;
            this.efGroupBox2.TabStop = false;
            this.efGroupBox2.Text = "计量信息输入区域：";
            // 
            // efLabel1
            // 
            this.efLabel1.AutoSize = true;
            this.efLabel1.ForeColor = System.Drawing.Color.Red;
            this.efLabel1.Location = new System.Drawing.Point(165, 26);
            this.efLabel1.Name = "efLabel1";
            this.efLabel1.Size = new System.Drawing.Size(89, 12);
            this.efLabel1.TabIndex = 16;
            this.efLabel1.Text = "（计量单位）吨";
            // 
            // lt_wt
            // 
            this.lt_wt.EFArrange = EF.ArrangeMode.Horizontal;
            this.lt_wt.EFCname = "重量：";
            this.lt_wt.EFEname = null;
            this.lt_wt.EFEnterText = "";
            this.lt_wt.EFLeaveExpression = ".*";
            this.lt_wt.EFLen = 13;
            this.lt_wt.EFType = EF.ValueType.DECIMAL;
            this.lt_wt.EFUpperCase = false;
            this.lt_wt.Location = new System.Drawing.Point(19, 20);
            this.lt_wt.Name = "lt_wt";
            this.lt_wt.Size = new System.Drawing.Size(143, 21);
            this.lt_wt.TabIndex = 15;
            // 
            // efButton2
            // 
            this.efButton2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(174)))), ((int)(((byte)(174)))));
            this.efButton2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.efButton2.Hint = "";
            this.efButton2.Location = new System.Drawing.Point(643, 20);
            this.efButton2.Name = "efButton2";
            this.efButton2.Size = new System.Drawing.Size(162, 29);
            this.efButton2.TabIndex = 6;
            this.efButton2.Text = "返回";
            this.efButton2.Click += new System.EventHandler(this.efButton2_Click);
            // 
            // b_wt
            // 
            this.b_wt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(174)))), ((int)(((byte)(174)))));
            this.b_wt.DialogResult = System.Windows.Forms.DialogResult.None;
            this.b_wt.Hint = "";
            this.b_wt.Location = new System.Drawing.Point(331, 20);
            this.b_wt.Name = "b_wt";
            this.b_wt.Size = new System.Drawing.Size(160, 29);
            this.b_wt.TabIndex = 5;
            this.b_wt.Text = "半成品【部分计量】确认";
            this.b_wt.Click += new System.EventHandler(this.b_wt_Click);
            // 
            // lt_msg
            // 
            this.lt_msg.AutoSize = true;
            this.lt_msg.ForeColor = System.Drawing.Color.Green;
            this.lt_msg.Location = new System.Drawing.Point(12, 701);
            this.lt_msg.Name = "lt_msg";
            this.lt_msg.Size = new System.Drawing.Size(41, 12);
            this.lt_msg.TabIndex = 15;
            this.lt_msg.Text = "注释：";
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
            this.efGrid2.EFCols = 135;
            this.efGrid2.EFRows = 2;
            this.efGrid2.EFUserCols = 134;
            this.efGrid2.EFUserRows = 1;
            this.efGrid2.Location = new System.Drawing.Point(14, 107);
            this.efGrid2.Name = "efGrid2";
            this.efGrid2.Rows.Count = 2;
            this.efGrid2.Rows.DefaultSize = 18;
            this.efGrid2.ShowCursor = true;
            this.efGrid2.Size = new System.Drawing.Size(913, 425);
            this.efGrid2.TabIndex = 16;
            // 
            // FormMMSM5044
            // 
            this.ClientSize = new System.Drawing.Size(980, 748);
            this.Controls.Add(this.efGrid2);
            this.Controls.Add(this.lt_msg);
            this.Controls.Add(this.efGroupBox2);
            this.Controls.Add(this.lt_2);
            this.Controls.Add(this.efGroupBox1);
            this.Name = "FormMMSM5044";
            this.Text = "炼钢【半成品部分计量】确认画面(MMSM5044)";
            this.Load += new System.EventHandler(this.FormMMSM5044_Load);
            this.efGroupBox1.ResumeLayout(false);
            this.efGroupBox2.ResumeLayout(false);
            this.efGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.efGrid2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

       
    }
}
