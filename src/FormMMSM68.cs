/*
 * A WinForms maintenance screen for cost-subject records. The top group box holds three filter
 * fields, the grid shows the results, and the bottom group box holds entry fields for one record.
 * Query, insert, update and delete run from button-bar events F2, F3, F4 and F5, and each of these
 * calls an EI.EITuxedo service named mmsm68_inq, _ins, _upd or _del. After a successful change,
 * query_mmsm68 is called again, so the grid is rebuilt using the top filter fields. Clicking a
 * grid row copies that row's values into the bottom entry fields.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;

namespace MM
{
	public class FormMMSM68 : EF.EFForm
	{
		/// <summary>
		/// Fields without the _2 suffix are the query filters read by query_mmsm68. Fields ending
		/// in _2 are the entry fields that the insert handler reads and that efGrid1_Click fills.
		/// </summary>
		private EF.EFGroupBox efGroupBox1;
		private EF.EFLabelText lt_consume_name;
		private EF.EFLabelText lt_consume_code;
		private EF.EFLabelText lt_cost_subject;
		private EF.EFGrid efGrid1;
		private EF.EFGroupBox efGroupBox2;
		private EF.EFLabelText lt_consume_unit_2;
		private EF.EFLabelText lt_consume_name_2;
		private EF.EFLabelText lt_consume_code_2;
		private EF.EFLabelText lt_cost_subject_2;
		private EF.EFLabelText lt_remark_2;
		
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;

		public FormMMSM68()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only an explicit dispose releases the designer container. A finalizer call still
			// reaches the base class.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器 
		/// 修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMMSM68));
			this.efGroupBox1 = new EF.EFGroupBox(this.components);
			this.lt_consume_name = new EF.EFLabelText();
			this.lt_consume_code = new EF.EFLabelText();
			this.lt_cost_subject = new EF.EFLabelText();
			this.efGrid1 = new EF.EFGrid(this.components);
			this.efGroupBox2 = new EF.EFGroupBox(this.components);
			this.lt_consume_unit_2 = new EF.EFLabelText();
			this.lt_consume_name_2 = new EF.EFLabelText();
			this.lt_consume_code_2 = new EF.EFLabelText();
			this.lt_cost_subject_2 = new EF.EFLabelText();
			this.lt_remark_2 = new EF.EFLabelText();
			this.efGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.efGrid1)).BeginInit();
			this.efGroupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// efGroupBox1
			// 
			this.efGroupBox1.Controls.Add(this.lt_consume_name);
			this.efGroupBox1.Controls.Add(this.lt_consume_code);
			this.efGroupBox1.Controls.Add(this.lt_cost_subject);
			this.efGroupBox1.Location = new System.Drawing.Point(12, 37);
			this.efGroupBox1.Name = "efGroupBox1";
			this.efGroupBox1.Size = new System.Drawing.Size(978, 63);
			this.efGroupBox1.TabIndex = 3;
			this.efGroupBox1.TabStop = false;
			this.efGroupBox1.Text = "查询条件：";
			// 
			// lt_consume_name
			// 
			this.lt_consume_name.EFArrange = EF.ArrangeMode.Horizontal;
			this.lt_consume_name.EFCname = "消耗名称：";
			this.lt_consume_name.EFEname = null;
			this.lt_consume_name.EFEnterText = "";
			this.lt_consume_name.EFLeaveExpression = ".*";
			this.lt_consume_name.EFLen = 32767;
			this.lt_consume_name.EFType = EF.ValueType.StringType;
			this.lt_consume_name.EFUpperCase = false;
			this.lt_consume_name.Location = new System.Drawing.Point(665, 20);
			this.lt_consume_name.Name = "lt_consume_name";
			this.lt_consume_name.Size = new System.Drawing.Size(226, 21);
			this.lt_consume_name.TabIndex = 2;
			// 
			// lt_consume_code
			// 
			this.lt_consume_code.EFArrange = EF.ArrangeMode.Horizontal;
			this.lt_consume_code.EFCname = "消耗代码：";
			this.lt_consume_code.EFEname = null;
			this.lt_consume_code.EFEnterText = "";
			this.lt_consume_code.EFLeaveExpression = ".*";
			this.lt_consume_code.EFLen = 32767;
			this.lt_consume_code.EFType = EF.ValueType.StringType;
			this.lt_consume_code.EFUpperCase = false;
			this.lt_consume_code.Location = new System.Drawing.Point(321, 20);
			this.lt_consume_code.Name = "lt_consume_code";
			this.lt_consume_code.Size = new System.Drawing.Size(230, 21);
			this.lt_consume_code.TabIndex = 1;
			// 
			// lt_cost_subject
			// 
			this.lt_cost_subject.EFArrange = EF.ArrangeMode.Horizontal;
			this.lt_cost_subject.EFCname = "成本科目：";
			this.lt_cost_subject.EFEname = null;
			this.lt_cost_subject.EFEnterText = "";
			this.lt_cost_subject.EFLeaveExpression = ".*";
			this.lt_cost_subject.EFLen = 32767;
			this.lt_cost_subject.EFType = EF.ValueType.StringType;
			this.lt_cost_subject.EFUpperCase = false;
			this.lt_cost_subject.Location = new System.Drawing.Point(15, 20);
			this.lt_cost_subject.Name = "lt_cost_subject";
			this.lt_cost_subject.Size = new System.Drawing.Size(199, 21);
			this.lt_cost_subject.TabIndex = 0;
			// 
			// efGrid1
			// 
			this.efGrid1.ColumnInfo = ((string)(resources.GetObject("efGrid1.ColumnInfo")));
			this.efGrid1.EFAllowMenu = true;
			this.efGrid1.EFAllowMenuChoice = true;
			this.efGrid1.EFAllowMenuChoiceAll = true;
			this.efGrid1.EFAllowMenuNew = true;
			this.efGrid1.EFAllowMenuSaveAs = true;
			this.efGrid1.EFChoiceCount = 0;
			this.efGrid1.EFCols = ((short)(3));
			this.efGrid1.EFRows = ((short)(2));
			this.efGrid1.EFUserCols = ((short)(2));
			this.efGrid1.EFUserRows = ((short)(1));
			this.efGrid1.Location = new System.Drawing.Point(12, 117);
			this.efGrid1.Name = "efGrid1";
			this.efGrid1.Rows.Count = 2;
			this.efGrid1.Rows.DefaultSize = 18;
			this.efGrid1.ShowCursor = true;
			this.efGrid1.Size = new System.Drawing.Size(978, 345);
			this.efGrid1.TabIndex = 4;
			this.efGrid1.Click += new System.EventHandler(this.efGrid1_Click);
			// 
			// efGroupBox2
			// 
			this.efGroupBox2.Controls.Add(this.lt_remark_2);
			this.efGroupBox2.Controls.Add(this.lt_consume_unit_2);
			this.efGroupBox2.Controls.Add(this.lt_consume_name_2);
			this.efGroupBox2.Controls.Add(this.lt_consume_code_2);
			this.efGroupBox2.Controls.Add(this.lt_cost_subject_2);
			this.efGroupBox2.Location = new System.Drawing.Point(12, 477);
			this.efGroupBox2.Name = "efGroupBox2";
			this.efGroupBox2.Size = new System.Drawing.Size(978, 142);
			this.efGroupBox2.TabIndex = 5;
			this.efGroupBox2.TabStop = false;
			this.efGroupBox2.Text = "数据新增区域：";
			// 
			// lt_consume_unit_2
			// 
			this.lt_consume_unit_2.EFArrange = EF.ArrangeMode.Horizontal;
			this.lt_consume_unit_2.EFCname = "消耗单位：";
			this.lt_consume_unit_2.EFEname = null;
			this.lt_consume_unit_2.EFEnterText = "";
			this.lt_consume_unit_2.EFLeaveExpression = ".*";
			this.lt_consume_unit_2.EFLen = 32767;
			this.lt_consume_unit_2.EFType = EF.ValueType.StringType;
			this.lt_consume_unit_2.EFUpperCase = false;
			this.lt_consume_unit_2.Location = new System.Drawing.Point(748, 42);
			this.lt_consume_unit_2.Name = "lt_consume_unit_2";
			this.lt_consume_unit_2.Size = new System.Drawing.Size(152, 21);
			this.lt_consume_unit_2.TabIndex = 6;
			// 
			// lt_consume_name_2
			// 
			this.lt_consume_name_2.EFArrange = EF.ArrangeMode.Horizontal;
			this.lt_consume_name_2.EFCname = "消耗名称：";
			this.lt_consume_name_2.EFEname = null;
			this.lt_consume_name_2.EFEnterText = "";
			this.lt_consume_name_2.EFLeaveExpression = ".*";
			this.lt_consume_name_2.EFLen = 32767;
			this.lt_consume_name_2.EFType = EF.ValueType.StringType;
			this.lt_consume_name_2.EFUpperCase = false;
			this.lt_consume_name_2.Location = new System.Drawing.Point(496, 42);
			this.lt_consume_name_2.Name = "lt_consume_name_2";
			this.lt_consume_name_2.Size = new System.Drawing.Size(174, 21);
			this.lt_consume_name_2.TabIndex = 5;
			// 
			// lt_consume_code_2
			// 
			this.lt_consume_code_2.EFArrange = EF.ArrangeMode.Horizontal;
			this.lt_consume_code_2.EFCname = "消耗代码：";
			this.lt_consume_code_2.EFEname = null;
			this.lt_consume_code_2.EFEnterText = "";
			this.lt_consume_code_2.EFLeaveExpression = ".*";
			this.lt_consume_code_2.EFLen = 32767;
			this.lt_consume_code_2.EFType = EF.ValueType.StringType;
			this.lt_consume_code_2.EFUpperCase = false;
			this.lt_consume_code_2.Location = new System.Drawing.Point(293, 42);
			this.lt_consume_code_2.Name = "lt_consume_code_2";
			this.lt_consume_code_2.Size = new System.Drawing.Size(176, 21);
			this.lt_consume_code_2.TabIndex = 4;
			// 
			// lt_cost_subject_2
			// 
			this.lt_cost_subject_2.EFArrange = EF.ArrangeMode.Horizontal;
			this.lt_cost_subject_2.EFCname = "成本科目：";
			this.lt_cost_subject_2.EFEname = null;
			this.lt_cost_subject_2.EFEnterText = "";
			this.lt_cost_subject_2.EFLeaveExpression = ".*";
			this.lt_cost_subject_2.EFLen = 32767;
			this.lt_cost_subject_2.EFType = EF.ValueType.StringType;
			this.lt_cost_subject_2.EFUpperCase = false;
			this.lt_cost_subject_2.Location = new System.Drawing.Point(51, 42);
			this.lt_cost_subject_2.Name = "lt_cost_subject_2";
			this.lt_cost_subject_2.Size = new System.Drawing.Size(199, 21);
			this.lt_cost_subject_2.TabIndex = 3;
			// 
			// lt_remark_2
			// 
			this.lt_remark_2.EFArrange = EF.ArrangeMode.Horizontal;
			this.lt_remark_2.EFCname = "备注：";
			this.lt_remark_2.EFEname = null;
			this.lt_remark_2.EFEnterText = "";
			this.lt_remark_2.EFLeaveExpression = ".*";
			this.lt_remark_2.EFLen = 32767;
			this.lt_remark_2.EFType = EF.ValueType.StringType;
			this.lt_remark_2.EFUpperCase = false;
			this.lt_remark_2.Location = new System.Drawing.Point(51, 96);
			this.lt_remark_2.Name = "lt_remark_2";
			this.lt_remark_2.Size = new System.Drawing.Size(849, 21);
			this.lt_remark_2.TabIndex = 7;
			// 
			// FormMMSM68
			// 
			this.ClientSize = new System.Drawing.Size(1016, 724);
			this.Controls.Add(this.efGroupBox2);
			this.Controls.Add(this.efGrid1);
			this.Controls.Add(this.efGroupBox1);
			this.Name = "FormMMSM68";
			this.Text = "成本科目维护画面";
			this.EF_DO_F5 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM68_EF_DO_F5);
			this.EF_DO_F3 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM68_EF_DO_F3);
			this.EF_DO_F4 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM68_EF_DO_F4);
			this.EF_DO_F2 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM68_EF_DO_F2);
			this.Controls.SetChildIndex(this.efGroupBox1, 0);
			this.Controls.SetChildIndex(this.efGrid1, 0);
			this.Controls.SetChildIndex(this.efGroupBox2, 0);
			this.efGroupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.efGrid1)).EndInit();
			this.efGroupBox2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

	
		#region 用于查询的函数
		/// <summary>
		/// Sends the three trimmed filter values as a single input row to mmsm68_inq and loads the
		/// reply into efGrid1.
		/// </summary>
		private void query_mmsm68()
		{
			string[] match_col ={ "consume_unit", "remark" };
			EI.EIInfo inInfo = new EI.EIInfo();
			string pr_cost_subject = "";
			string pr_consume_code = "";
			string pr_consume_name = "";
			
			pr_cost_subject = lt_cost_subject.EFEnterText.Trim();
			pr_consume_code = lt_consume_code.EFEnterText.Trim();
			pr_consume_name = lt_consume_name.EFEnterText.Trim();
			
			inInfo.SetColName(1, "cost_subject");
			inInfo.SetColVal(1, 1, pr_cost_subject);
			inInfo.SetColName(2, "consume_code");
			inInfo.SetColVal(1, 2, pr_consume_code);
			inInfo.SetColName(3, "consume_name");
			inInfo.SetColVal(1, 3, pr_consume_name);

			EI.EIInfo outInfo = EI.EITuxedo.CallService("mmsm68_inq", inInfo);
			// The grid is filled before the error flag is checked, so on failure it holds whatever
			// the reply block contained.
			outInfo.GetBlockVal(efGrid1, true);
			
			if (outInfo.sys_info.flag == -1)
			{
				MessageBox.Show(outInfo.sys_info.msg, "提示");
				return;
			}
			
			// With no result rows, the column edit settings and auto-sizing are skipped.
			if (outInfo.blk_info[0].Row >= 1)
			{
				// Passes the consume_unit and remark column names together with "1" to
				// mmSource.SetColEdit_multi.
				mmSource.SetColEdit_multi(efGrid1, match_col, "1");
				efGrid1.AutoSizeCols();
			}
		}
		#endregion
		
		#region 按钮栏：查询 处理函数
		private void FormMMSM68_EF_DO_F2(object sender, EF.EF_Args e)
		{
			query_mmsm68();
			// Row 0 is the header, so Rows.Count minus one is the record count. For example, 6
			// grid rows give 5 records.
			int rec_num = efGrid1.Rows.Count - 1;
			this.EFMsgInfo = "查询获得[" + rec_num.ToString() + "]条成本科目信息";
		}
		#endregion
		
		#region 按钮栏：增加 处理函数
		private void FormMMSM68_EF_DO_F3(object sender, EF.EF_Args e)
		{
			EI.EIInfo inInfo = new EI.EIInfo();
			// The checks run in order, and the first failure focuses its field and stops. Consume
			// code is not checked here, and an empty remark passes.
			if (lt_cost_subject_2.EFEnterText.Trim().Length == 0)
			{
				MessageBox.Show("请正确输入【成本科目】！");
				lt_cost_subject_2.Focus();
				return;
			}
			if (lt_consume_name_2.EFEnterText.Trim().Length == 0)
			{
				MessageBox.Show("请正确输入【消耗名称】！");
				lt_consume_name_2.Focus();
				return;
			}
			if (lt_consume_unit_2.EFEnterText.Trim().Length == 0)
			{
				MessageBox.Show("请正确输入【消耗单位】！");
				lt_consume_unit_2.Focus();
				return;
			}
			// Remarks longer than 50 characters after trimming are rejected.
			if (lt_remark_2.EFEnterText.Trim().Length > 50)
			{
				MessageBox.Show("请正确输入【备注】！");
				lt_remark_2.Focus();
				return;
			}
            
			inInfo.SetColName(1, "cost_subject");
			inInfo.SetColVal(1, 1, lt_cost_subject_2.EFEnterText.Trim());
			inInfo.SetColName(2, "consume_code");
			inInfo.SetColVal(1, 2, lt_consume_code_2.EFEnterText.Trim());
			inInfo.SetColName(3, "consume_name");
			inInfo.SetColVal(1, 3, lt_consume_name_2.EFEnterText.Trim());
			inInfo.SetColName(4, "consume_unit");
			inInfo.SetColVal(1, 4, lt_consume_unit_2.EFEnterText.Trim());
			inInfo.SetColName(5, "remark");
			inInfo.SetColVal(1, 5, lt_remark_2.EFEnterText.Trim());
            
			EI.EIInfo outInfo = EI.EITuxedo.CallService("mmsm68_ins", inInfo);
			// The service message is shown in the status area even when the call succeeds.
			this.EFMsgInfo = outInfo.sys_info.msg;
			if (outInfo.sys_info.flag == -1)
			{
				MessageBox.Show(outInfo.sys_info.msg, "提示");
				return;
			}

			// The grid is refreshed with the top filter fields, not with the values just entered.
			query_mmsm68();
		}
		#endregion

		#region 按钮栏：修改 处理函数
		private void FormMMSM68_EF_DO_F4(object sender, EF.EF_Args e)
		{
			EI.EIInfo inInfo = new EI.EIInfo();
			int pr_row;
			int pr_check_num;
			
			pr_check_num = 0;

			// User rows run from 1 to EFUserRows. A null check cell is set to false first so that
			// the bool cast on the next check does not fail.
			for (pr_row = 1; pr_row <= efGrid1.EFUserRows; pr_row++)
			{
				
				if (efGrid1[pr_row, "check_option"] == null)
					efGrid1[pr_row, "check_option"] = false;
				if ((bool)efGrid1[pr_row, "check_option"] == true)
					pr_check_num++;
			}
			// At least one row must be checked. Without that, or if the user answers No, no
			// service is called.
			if (pr_check_num < 1)
			{
				MessageBox.Show("请选择列表中的信息，进行[修改]操作！", "提示");
				return;
			}

			//弹出是否确认的窗口
			MessageBoxButtons messButton = MessageBoxButtons.YesNo;
			DialogResult dr = MessageBox.Show("您确实要[修改记录]吗？", "提示", messButton);
			if (dr == DialogResult.No)
				return;
			// The whole grid is loaded into the request block.
			inInfo.SetBlockVal(efGrid1);

			EI.EIInfo outInfo = EI.EITuxedo.CallService("mmsm68_upd", inInfo);
			this.EFMsgInfo = outInfo.sys_info.msg;
			if (outInfo.sys_info.flag == -1)
			{
				MessageBox.Show(outInfo.sys_info.msg, "提示");
				return;
			}
			query_mmsm68();
		}
		#endregion
		
		#region 按钮栏：删除 处理函数
		private void FormMMSM68_EF_DO_F5(object sender, EF.EF_Args e)
		{
			EI.EIInfo inInfo = new EI.EIInfo();
			int pr_row;
			int pr_check_num;
			
			pr_check_num = 0;

			// Uses the same checked-row count and null-to-false rule as the update handler.
			for (pr_row = 1; pr_row <= efGrid1.EFUserRows; pr_row++)
			{
				
				if (efGrid1[pr_row, "check_option"] == null)
					efGrid1[pr_row, "check_option"] = false;
				if ((bool)efGrid1[pr_row, "check_option"] == true)
					pr_check_num++;
			}
			if (pr_check_num < 1)
			{
				MessageBox.Show("请选择列表中的信息，进行[删除]操作！", "提示");
				return;
			}

			//弹出是否确认的窗口
			MessageBoxButtons messButton = MessageBoxButtons.YesNo;
			DialogResult dr = MessageBox.Show("您确实要[删除记录]吗？", "提示", messButton);
			if (dr == DialogResult.No)
				return;
			inInfo.SetBlockVal(efGrid1);

			EI.EIInfo outInfo = EI.EITuxedo.CallService("mmsm68_del", inInfo);
			this.EFMsgInfo = outInfo.sys_info.msg;
			if (outInfo.sys_info.flag == -1)
			{
				MessageBox.Show(outInfo.sys_info.msg, "提示");
				return;
			}
			query_mmsm68();
		}
		#endregion

		private void efGrid1_Click(object sender, System.EventArgs e)
		{
	// RowSel is below 1 when the header is selected or no row is selected, and that case changes
	// nothing.
	int pr_row = efGrid1.RowSel;
	int pr_col = efGrid1.ColSel;
	if (pr_row < 1)
		return;
	// Convert.ToString turns a null cell into an empty string, so empty cells clear the entry
	// field.
	lt_cost_subject_2.EFEnterText = Convert.ToString(efGrid1[pr_row, "cost_subject"]);   	
	lt_consume_code_2.EFEnterText = Convert.ToString(efGrid1[pr_row, "consume_code"]);   	
	lt_consume_name_2.EFEnterText = Convert.ToString(efGrid1[pr_row, "consume_name"]);   	
	lt_consume_unit_2.EFEnterText = Convert.ToString(efGrid1[pr_row, "consume_unit"]);   	
	lt_remark_2.EFEnterText = Convert.ToString(efGrid1[pr_row, "remark"]);   	
		}
	}
}
