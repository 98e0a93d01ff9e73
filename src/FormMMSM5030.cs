/*
 * A query form for steelmaking material financial posting history. The F2 handler builds a one-row
 * EIInfo request from the PONO, heat number and material number boxes plus two optional date
 * ranges, calls the mm_acaiwa_inq service and loads the reply into efGrid1. Each checkbox enables
 * or disables its own pair of date pickers, and the Load handler starts both unchecked with all
 * four pickers disabled. When a range's checkbox is off, the request carries fixed wide bounds
 * instead of picker values. After a successful query that returns rows, the audit columns are
 * hidden, the weight and quantity columns are summed and the column widths are fitted.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using EI;
using EF;
using C1.Win.C1FlexGrid;




namespace MM
{
    public class FormMMSM5030 : EF.EFForm
    {
        private EF.EFGroupBox efGroupBox1;
        private EF.EFLabelText lt_pono_q;
        private EF.EFLabelText lt_heat_no_q;
        private EF.EFCheckBox efCheckBox1;
        private EF.EFLabelText efLabelText3;
        /// <summary>
        /// lt_date is the start and lt_date2 the end of the first range, and they are read only
        /// while efCheckBox1 is checked.
        /// </summary>
        private EF.EFDateTimePicker lt_date2;
        private EF.EFDateTimePicker lt_date;
        private EF.EFGrid efGrid1;
        private EF.EFLabelText lt_mat_no_q;
        private EF.EFCheckBox efCheckBox2;
        private EF.EFLabelText efLabelText1;
        /// <summary>
        /// lt_date3 is the start and lt_date4 the end of the second range, and they are read only
        /// while efCheckBox2 is checked.
        /// </summary>
        private EF.EFDateTimePicker lt_date4;
        private EF.EFDateTimePicker lt_date3;
        private EF.EFLabel lt_1;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public string pono_public = "";                        //传递的PONO号
        public int sm_backlog_seq_public = 0;       //传递的SM_BACKLOG_SEQ号

        public FormMMSM5030()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit Dispose, not on the finalizer
            // path, where other managed objects may already be gone.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMMSM5030));
            this.efGroupBox1 = new EF.EFGroupBox(this.components);
            this.efCheckBox2 = new EF.EFCheckBox();
            this.efLabelText1 = new EF.EFLabelText();
            this.lt_date4 = new EF.EFDateTimePicker();
            this.lt_date3 = new EF.EFDateTimePicker();
            this.lt_mat_no_q = new EF.EFLabelText();
            this.efCheckBox1 = new EF.EFCheckBox();
            this.efLabelText3 = new EF.EFLabelText();
            this.lt_date2 = new EF.EFDateTimePicker();
            this.lt_date = new EF.EFDateTimePicker();
            this.lt_heat_no_q = new EF.EFLabelText();
            this.lt_pono_q = new EF.EFLabelText();
            this.efGrid1 = new EF.EFGrid(this.components);
            this.lt_1 = new EF.EFLabel();
            this.efGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.efGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // efGroupBox1
            // 
            this.efGroupBox1.Controls.Add(this.efCheckBox2);
            this.efGroupBox1.Controls.Add(this.efLabelText1);
            this.efGroupBox1.Controls.Add(this.lt_date4);
            this.efGroupBox1.Controls.Add(this.lt_date3);
            this.efGroupBox1.Controls.Add(this.lt_mat_no_q);
            this.efGroupBox1.Controls.Add(this.efCheckBox1);
            this.efGroupBox1.Controls.Add(this.efLabelText3);
            this.efGroupBox1.Controls.Add(this.lt_date2);
            this.efGroupBox1.Controls.Add(this.lt_date);
            this.efGroupBox1.Controls.Add(this.lt_heat_no_q);
            this.efGroupBox1.Controls.Add(this.lt_pono_q);
            this.efGroupBox1.Location = new System.Drawing.Point(12, 41);
            this.efGroupBox1.Name = "efGroupBox1";
            this.efGroupBox1.Size = new System.Drawing.Size(982, 90);
            this.efGroupBox1.TabIndex = 3;
            this.efGroupBox1.TabStop = false;
            this.efGroupBox1.Text = "查询条件：";
            // 
            // efCheckBox2
            // 
            this.efCheckBox2.AutoSize = true;
            this.efCheckBox2.Location = new System.Drawing.Point(411, 53);
            this.efCheckBox2.Name = "efCheckBox2";
            this.efCheckBox2.Size = new System.Drawing.Size(96, 16);
            this.efCheckBox2.TabIndex = 13;
            this.efCheckBox2.Text = "AP抛AI时间：";
            this.efCheckBox2.UseVisualStyleBackColor = true;
            this.efCheckBox2.CheckedChanged += new System.EventHandler(this.efCheckBox2_CheckedChanged);
            // 
            // efLabelText1
            // 
            this.efLabelText1.EFArrange = EF.ArrangeMode.Horizontal;
            this.efLabelText1.EFCname = "--";
            this.efLabelText1.EFEname = null;
            this.efLabelText1.EFEnterText = "";
            this.efLabelText1.EFLeaveExpression = ".*";
            this.efLabelText1.EFLen = 32767;
            this.efLabelText1.EFType = EF.ValueType.All;
            this.efLabelText1.EFUpperCase = false;
            this.efLabelText1.Location = new System.Drawing.Point(623, 50);
            this.efLabelText1.Name = "efLabelText1";
            this.efLabelText1.Size = new System.Drawing.Size(20, 21);
            this.efLabelText1.TabIndex = 12;
            // 
            // lt_date4
            // 
            this.lt_date4.CustomFormat = "yyyy-MM-dd";
            this.lt_date4.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.lt_date4.Location = new System.Drawing.Point(649, 50);
            this.lt_date4.Name = "lt_date4";
            this.lt_date4.Size = new System.Drawing.Size(98, 21);
            this.lt_date4.TabIndex = 11;
            // 
            // lt_date3
            // 
            this.lt_date3.CustomFormat = "yyyy-MM-dd";
            this.lt_date3.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.lt_date3.Location = new System.Drawing.Point(527, 50);
            this.lt_date3.Name = "lt_date3";
            this.lt_date3.Size = new System.Drawing.Size(93, 21);
            this.lt_date3.TabIndex = 10;
            // 
            // lt_mat_no_q
            // 
            this.lt_mat_no_q.EFArrange = EF.ArrangeMode.Horizontal;
            this.lt_mat_no_q.EFCname = "材料号：";
            this.lt_mat_no_q.EFEname = null;
            this.lt_mat_no_q.EFEnterText = "";
            this.lt_mat_no_q.EFLeaveExpression = ".*";
            this.lt_mat_no_q.EFLen = 10;
            this.lt_mat_no_q.EFType = EF.ValueType.All;
            this.lt_mat_no_q.EFUpperCase = true;
            this.lt_mat_no_q.Location = new System.Drawing.Point(21, 20);
            this.lt_mat_no_q.Name = "lt_mat_no_q";
            this.lt_mat_no_q.Size = new System.Drawing.Size(176, 21);
            this.lt_mat_no_q.TabIndex = 9;
            // 
            // efCheckBox1
            // 
            this.efCheckBox1.AutoSize = true;
            this.efCheckBox1.Location = new System.Drawing.Point(411, 23);
            this.efCheckBox1.Name = "efCheckBox1";
            this.efCheckBox1.Size = new System.Drawing.Size(108, 16);
            this.efCheckBox1.TabIndex = 8;
            this.efCheckBox1.Text = "交易时间(AI)：";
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
            this.efLabelText3.EFType = EF.ValueType.All;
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
            this.lt_heat_no_q.EFType = EF.ValueType.All;
            this.lt_heat_no_q.EFUpperCase = true;
            this.lt_heat_no_q.Location = new System.Drawing.Point(228, 50);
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
            this.lt_pono_q.EFType = EF.ValueType.All;
            this.lt_pono_q.EFUpperCase = true;
            this.lt_pono_q.Location = new System.Drawing.Point(22, 50);
            this.lt_pono_q.Name = "lt_pono_q";
            this.lt_pono_q.Size = new System.Drawing.Size(176, 21);
            this.lt_pono_q.TabIndex = 0;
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
            this.efGrid1.Location = new System.Drawing.Point(12, 178);
            this.efGrid1.Name = "efGrid1";
            this.efGrid1.Rows.Count = 2;
            this.efGrid1.Rows.DefaultSize = 18;
            this.efGrid1.ShowCursor = true;
            this.efGrid1.Size = new System.Drawing.Size(982, 437);
            this.efGrid1.TabIndex = 4;
            // 
            // lt_1
            // 
            this.lt_1.AutoSize = true;
            this.lt_1.ForeColor = System.Drawing.Color.Green;
            this.lt_1.Location = new System.Drawing.Point(10, 145);
            this.lt_1.Name = "lt_1";
            this.lt_1.Size = new System.Drawing.Size(905, 12);
            this.lt_1.TabIndex = 5;
            this.lt_1.Text = "RS001_1:炼钢消耗；  RS002_1:炼钢产出；  RS003_1:炼钢产出重量红冲；  RS003_2:炼钢产出重量修正；  RS004_1:炼钢产出改判红冲；  R" +
    "S004_2:炼钢产出改判修正；";
            // 
            // FormMMSM5030
            // 
            this.ClientSize = new System.Drawing.Size(1016, 724);
            this.Controls.Add(this.lt_1);
            this.Controls.Add(this.efGrid1);
            this.Controls.Add(this.efGroupBox1);
            this.EFCName = "炼钢物料财务抛帐履历信息查询";
            this.Name = "FormMMSM5030";
            this.Text = "炼钢物料财务抛帐履历信息查询";
            this.Load += new System.EventHandler(this.FormMMSM5030_Load);
            this.EF_DO_F2 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM5030_EF_DO_F2);
            this.Controls.SetChildIndex(this.efGroupBox1, 0);
            this.Controls.SetChildIndex(this.efGrid1, 0);
            this.Controls.SetChildIndex(this.lt_1, 0);
            this.efGroupBox1.ResumeLayout(false);
            this.efGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.efGrid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        //checkBox1事件
        private void efCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the pickers' enabled state in step with the checkbox, so the user can edit
            // only the range that query_acaiwa will actually read.
            if (this.efCheckBox1.Checked == true)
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
        //查询
        private void query_acaiwa()
        {
            EI.EIInfo inInfo = new EI.EIInfo();
            EI.EIInfo ret_Info;
            string lv_pono = "";
            string lv_heat_no = "";
            // The defaults use the same yyyyMMdd form as the picker values, so an unchecked range
            // is sent as 19000101 to 99001231.
            string lv_jydate1 = "19000101";
            string lv_jydate2 = "99001231";
            string lv_jydate3 = "19000101";
            string lv_jydate4 = "99001231";
            string lv_mat_no = "";
            string lv_user_id = "";

            //交易时间段
            if (this.efCheckBox1.Checked == true)
            {
                // Formatting as yyyyMMdd turns a picked 5 March 2000 into "20000305", the same
                // shape as the defaults.
                lv_jydate1 = this.lt_date.Value.ToString("yyyyMMdd");
                lv_jydate2 = this.lt_date2.Value.ToString("yyyyMMdd");

            }

            //AP抛AI时间段
            if (this.efCheckBox2.Checked == true)
            {
                lv_jydate3 = this.lt_date3.Value.ToString("yyyyMMdd");
                lv_jydate4 = this.lt_date4.Value.ToString("yyyyMMdd");

            }

            // Trimming means a box holding only spaces is sent as an empty string.
            lv_pono = this.lt_pono_q.EFEnterText.Trim();
            lv_heat_no = this.lt_heat_no_q.EFEnterText.Trim();
            lv_mat_no = this.lt_mat_no_q.EFEnterText.Trim();


            //形成传入服务的inInfo

            inInfo.SetColName(1, "pono");
            // Every parameter goes into row 1, and the column index in SetColVal matches the index
            // given to SetColName just before it.
            inInfo.SetColVal(1, 1, lv_pono);
            inInfo.SetColName(2, "heat_no");
            inInfo.SetColVal(1, 2, lv_heat_no);
            inInfo.SetColName(3, "cjrq");
            inInfo.SetColVal(1, 3, lv_jydate1);
            inInfo.SetColName(4, "cjrq2");
            inInfo.SetColVal(1, 4, lv_jydate2);
            inInfo.SetColName(5, "mat_no");
            inInfo.SetColVal(1, 5, lv_mat_no);
            inInfo.SetColName(6, "cjrq3");
            inInfo.SetColVal(1, 6, lv_jydate3);
            inInfo.SetColName(7, "cjrq4");
            inInfo.SetColVal(1, 7, lv_jydate4);

            //清除原有合计行
            efGrid1.Subtotal(AggregateEnum.Clear);
            //调用服务mm_acaiwa_inq提取数据显示
            ret_Info = EITuxedo.CallService("mm_acaiwa_inq", inInfo);
            // The grid is loaded from the reply before the error flag is checked.
            ret_Info.GetBlockVal(this.efGrid1, true);
            // A flag of -1 shows the service message and skips all column setup.
            if (ret_Info.sys_info.flag == -1)
            {
                MessageBox.Show(ret_Info.sys_info.msg, "提示");
            }
            else
            {
                // Hiding columns, summing and resizing run only when the first block reports at
                // least one row, so the named column lookups happen only when there is data.
                if (ret_Info.blk_info[0].Row >= 1)
                {
                    //不显示这几列的值
                    efGrid1.Cols["check_option"].Visible = false;
                    efGrid1.Cols["rec_creator"].Visible = false;
                    efGrid1.Cols["rec_create_time"].Visible = false;
                    efGrid1.Cols["rec_revisor"].Visible = false;
                    efGrid1.Cols["rec_revise_time"].Visible = false;
                    efGrid1.Cols["archive_flag"].Visible = false;
                    //统计重量和数量合计
                    this.efGrid1.Sum("wt_ac", "qty_ac");

                    //自动调整列宽
                    efGrid1.AutoSizeCols();

                    //设定列内容不被选择
                    mmSource.SetColEdit_first(efGrid1);
                }
            }
        }

        private void FormMMSM5030_EF_DO_F2(object sender, EF_Args e)
        {
            query_acaiwa();
            // Two non-data rows are subtracted, so a Rows.Count of 7 reports 5 records. Math.Max
            // stops a grid holding a single row from reporting -1.
            int lv_count = Math.Max(0, this.efGrid1.Rows.Count - 2);
            // The count message is set even when the query failed, and in that case it reflects
            // whatever the grid now holds.
            this.EFMsgInfo = "查询获得[" + lv_count.ToString() + "]条物料异动履历信息";
        }
      
      

        //FORM加载事件
        private void FormMMSM5030_Load(object sender, EventArgs e)
        {
            // Setting Checked to false raises CheckedChanged only if the value actually changes,
            // so the pickers are disabled here directly.
            this.efCheckBox1.Checked = false;
            this.lt_date.Enabled = false;
            this.lt_date2.Enabled = false;

            this.efCheckBox2.Checked = false;
            this.lt_date3.Enabled = false;
            this.lt_date4.Enabled = false;

            this.lt_1.Text = "RS001_1:炼钢消耗；  RS002_1:炼钢产出；  RS003_1:炼钢产出重量红冲；  RS003_2:炼钢产出重量修正；  RS004_1:炼钢产出改判红冲；  RS004_2:炼钢产出改判修正；";
        }

        private void efCheckBox2_CheckedChanged(object sender, EventArgs e)
        {
            // Same pattern as efCheckBox1, but for the second range's pickers.
            if (this.efCheckBox2.Checked == true)
            {
                this.lt_date3.Enabled = true;
                this.lt_date4.Enabled = true;

            }
            else
            {
                this.lt_date3.Enabled = false;
                this.lt_date4.Enabled = false;
            }
        }

    }
}
