/*
 * Query form for steelmaking measurement records. The user enters a heat number, picks a material
 * source and can tick a checkbox to turn on a weighing-date range. F2 runs query_jl02, which sends
 * these four fields as one request row to the "mmsmjl02_inq2" service and fills efGrid1 with the
 * returned block. When at least one row comes back, the grid is shaped for display: three columns
 * are hidden, material codes are mapped to names, and net weight is totalled. The handler then
 * reports a row count. On load the date pickers are off, and the checkbox keeps their Enabled
 * state in step with its own.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using EF;
using EI;

namespace MM
{
	/// <summary>
	/// FormMMSM5032 的摘要说明。
	/// </summary>
	public class FormMMSM5032 : EF.EFForm
	{
        private EFGroupBox efGroupBox1;
        private EFLabelText lt_heat_no_q;
        private EFCheckBox efCheckBox1;
        private EFLabelText efLabelText3;
        private EFDateTimePicker lt_date2;
        private EFDateTimePicker lt_date;
        private EFGrid efGrid1;
        private EFComboBox cb_mat_from;
        private EFLabelText efLabelText1;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public string pono_public = "";
        public int sm_backlog_seq_public = 0;
        public FormMMSM5032()
		{
			InitializeComponent();
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
		}
       

		#region Windows 窗体设计器生成的代码
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMMSM5032));
            this.efGroupBox1 = new EF.EFGroupBox(this.components);
            this.cb_mat_from = new EF.EFComboBox(this.components);
            this.efLabelText1 = new EF.EFLabelText();
            this.efCheckBox1 = new EF.EFCheckBox();
            this.efLabelText3 = new EF.EFLabelText();
            this.lt_date2 = new EF.EFDateTimePicker();
            this.lt_date = new EF.EFDateTimePicker();
            this.lt_heat_no_q = new EF.EFLabelText();
            this.efGrid1 = new EF.EFGrid(this.components);
            this.efGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.efGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // efGroupBox1
            // 
            this.efGroupBox1.Controls.Add(this.cb_mat_from);
            this.efGroupBox1.Controls.Add(this.efLabelText1);
            this.efGroupBox1.Controls.Add(this.efCheckBox1);
            this.efGroupBox1.Controls.Add(this.efLabelText3);
            this.efGroupBox1.Controls.Add(this.lt_date2);
            this.efGroupBox1.Controls.Add(this.lt_date);
            this.efGroupBox1.Controls.Add(this.lt_heat_no_q);
            this.efGroupBox1.Location = new System.Drawing.Point(12, 41);
            this.efGroupBox1.Name = "efGroupBox1";
            this.efGroupBox1.Size = new System.Drawing.Size(982, 90);
            this.efGroupBox1.TabIndex = 3;
            this.efGroupBox1.TabStop = false;
            this.efGroupBox1.Text = "查询条件：";
            // 
            // cb_mat_from
            // 
            this.cb_mat_from.EFCname = "H:一炼";
            this.cb_mat_from.EFDropDown = false;
            this.cb_mat_from.FormattingEnabled = true;
            this.cb_mat_from.Items.AddRange(new object[] {
            "H:一炼",
            "E:二炼",
            "R:三炼"});
            this.cb_mat_from.Location = new System.Drawing.Point(84, 50);
            this.cb_mat_from.Name = "cb_mat_from";
            this.cb_mat_from.Size = new System.Drawing.Size(91, 20);
            this.cb_mat_from.TabIndex = 13;
            this.cb_mat_from.Text = "H:一炼";
            
            this.cb_mat_from.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cb_mat_from_KeyUp);
            // 
            // efLabelText1
            // 
            this.efLabelText1.EFArrange = EF.ArrangeMode.LeftRight;
            this.efLabelText1.EFCname = "材料来源：";
            this.efLabelText1.EFEname = null;
            this.efLabelText1.EFEnterText = "";
            this.efLabelText1.EFLeaveExpression = ".*";
            this.efLabelText1.EFLen = 32767;
            this.efLabelText1.EFType = EF.ValueType.Text;
            this.efLabelText1.EFUpperCase = false;
            this.efLabelText1.Location = new System.Drawing.Point(20, 49);
            this.efLabelText1.Name = "efLabelText1";
            this.efLabelText1.Size = new System.Drawing.Size(58, 21);
            this.efLabelText1.TabIndex = 12;
            // 
            // efCheckBox1
            // 
            this.efCheckBox1.AutoSize = true;
            this.efCheckBox1.Location = new System.Drawing.Point(411, 23);
            this.efCheckBox1.Name = "efCheckBox1";
            this.efCheckBox1.Size = new System.Drawing.Size(84, 16);
            this.efCheckBox1.TabIndex = 8;
            this.efCheckBox1.Text = "称量时间：";
            this.efCheckBox1.UseVisualStyleBackColor = true;
            this.efCheckBox1.CheckedChanged += new System.EventHandler(this.efCheckBox1_CheckedChanged);
            // 
            // efLabelText3
            // 
            this.efLabelText3.EFArrange = EF.ArrangeMode.LeftRight;
            this.efLabelText3.EFCname = "--";
            this.efLabelText3.EFEname = null;
            this.efLabelText3.EFEnterText = "";
            this.efLabelText3.EFLeaveExpression = ".*";
            this.efLabelText3.EFLen = 32767;
            this.efLabelText3.EFType = EF.ValueType.Text;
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
            this.lt_heat_no_q.EFArrange = EF.ArrangeMode.LeftRight;
            this.lt_heat_no_q.EFCname = "炉号：";
            this.lt_heat_no_q.EFEname = null;
            this.lt_heat_no_q.EFEnterText = "";
            this.lt_heat_no_q.EFLeaveExpression = ".*";
            this.lt_heat_no_q.EFLen = 11;
            this.lt_heat_no_q.EFType = EF.ValueType.Text;
            this.lt_heat_no_q.EFUpperCase = true;
            this.lt_heat_no_q.Location = new System.Drawing.Point(23, 23);
            this.lt_heat_no_q.Name = "lt_heat_no_q";
            this.lt_heat_no_q.Size = new System.Drawing.Size(152, 21);
            this.lt_heat_no_q.TabIndex = 1;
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
            this.efGrid1.Location = new System.Drawing.Point(12, 137);
            this.efGrid1.Name = "efGrid1";
            this.efGrid1.Rows.Count = 2;
            this.efGrid1.Rows.DefaultSize = 18;
            this.efGrid1.ShowCursor = true;
            this.efGrid1.Size = new System.Drawing.Size(982, 478);
            this.efGrid1.TabIndex = 4;
            // 
            // FormMMSM5032
            // 
            this.ClientSize = new System.Drawing.Size(1016, 724);
            this.Controls.Add(this.efGrid1);
            this.Controls.Add(this.efGroupBox1);
            this.EFCName = "炼钢[半成品＋转成品]物料计量信息查询";
            this.Name = "FormMMSM5032";
            this.Text = "炼钢[半成品＋转成品]物料计量信息查询";
            this.Load += new System.EventHandler(this.FormMMSM5032_Load);
            this.EF_DO_F2 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM5032_EF_DO_F2);
            this.Controls.SetChildIndex(this.efGroupBox1, 0);
            this.Controls.SetChildIndex(this.efGrid1, 0);
            this.efGroupBox1.ResumeLayout(false);
            this.efGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.efGrid1)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

              /// <summary>
              /// Both pickers follow the checkbox, so dates can only be edited while the range is
              /// actually sent as a filter.
              /// </summary>
              private void efCheckBox1_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.efCheckBox1.Checked)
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

              private void query_jl02()
              {
                  EI.EIInfo info = new EI.EIInfo();
                  EI.EIInfo info_in;
                  string po_no = "";
                  string heat_no = "";
                  // When the checkbox is off, these wide bounds are sent instead, so the date
                  // range does not narrow the query.
                  string prod_date1 = "19000101";
                  string prod_date2 = "99001231";
                  string ccsj1 = "19000101";
                  string ccsj2 = "99001231";
                  string sys_code = "";
                  string heat_mode = "";
                  string mat_from = "";
                  // Only the code letter before the colon is sent, so "E:二炼" becomes "E". Empty
                  // text would make Substring throw.
                  mat_from = cb_mat_from.Text.Trim().Substring(0, 1);
                  if (this.efCheckBox1.Checked)
                  {

                   prod_date1 = this.lt_date.Value.ToString("yyyyMMdd");
                   prod_date2 = this.lt_date2.Value.ToString("yyyyMMdd");
                                   
                  }
                  heat_no = this.lt_heat_no_q.EFEnterText.Trim();
                  // Column indexes and names must line up with what the service reads; all values
                  // go into request row 1.
                  info.SetColName(1, "heat_no");
                  info.SetColVal(1, 1, heat_no);
                  info.SetColName(2, "cjrq");
                  info.SetColVal(1, 2, prod_date1);
                  info.SetColName(3, "cjrq2");
                  info.SetColVal(1, 3, prod_date2);
                  info.SetColName(4, "mat_from");
                  info.SetColVal(1, 4, mat_from);
                  // Removes subtotal rows left by the previous query's Sum before the grid is
                  // reloaded.
                  efGrid1.Subtotal(AggregateEnum.Clear);
                  info_in = EITuxedo.CallService("mmsmjl02_inq2", info);
                  // The grid is loaded from the reply before the flag is checked, so the error
                  // message appears over whatever block was returned.
                  info_in.GetBlockVal(efGrid1, true);
                  if (info_in.sys_info.flag == -1)
                  {
                      MessageBox.Show(info_in.sys_info.msg, "提示");
                  }
                  else
                  {
                      // Column formatting is applied only when data came back; on an empty result
                      // the previous layout stays unchanged.
                      if (info_in.blk_info[0].Row >= 1)
                      {
                          C1.Win.C1FlexGrid.Column ObjCol;

                          ObjCol = efGrid1.Cols["check_option"];
                          ObjCol.Visible = false;
                          ObjCol = efGrid1.Cols["sg_std"];
                          ObjCol.Visible = false;
                          ObjCol = efGrid1.Cols["sg_sign"];
                          ObjCol.Visible = false;
                        

                          // 材料 来源
                          ObjCol = efGrid1.Cols["mat_from"];
                          // Swaps the stored source codes for their display names through the data
                          // map from mmSource.ym03.
                          ObjCol.DataMap = mmSource.ym03();
                       

                          // 设置重量小计栏数据
                          this.efGrid1.Sum("net_wt");
                          this.efGrid1.AutoSizeCols();
                          mmSource.SetColEdit_first(efGrid1);
                      }
                  }
              }


              private void FormMMSM5032_EF_DO_F2(object sender, EF.EF_Args e)
              {
                  query_jl02();
                  // Takes two rows off the grid count before reporting, e.g. 12 rows are shown as
                  // 10. Max keeps the count from going negative on a short grid.
                  int Row = Math.Max(0, efGrid1.Rows.Count - 2);
                  this.EFMsgInfo = "查询获得[" + Row.ToString() + "]条计量信息";
              }

              private void FormMMSM5032_Load(object sender, System.EventArgs e)
              {
                  
                  this.efCheckBox1.Checked = false;
                  this.lt_date.Enabled = false;
                  this.lt_date2.Enabled = false;
                
              }

              /// <summary>
              /// Any key released in the combo puts the text back to "H:一炼", so typed text never
              /// survives and the Substring in query_jl02 always has a first letter.
              /// </summary>
              private void cb_mat_from_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
              {
                  this.cb_mat_from.Text = "H:一炼";
              }

            

		
	}
}
