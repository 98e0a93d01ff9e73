/*
 * A query screen that searches a remote service by PONO, child heat number, parent heat number and
 * an optional production date range, and lists the matches in one grid. A checkbox turns the date
 * range on or off, and the two pickers are enabled only while it is checked. F2 runs query_mmsm83,
 * which trims the three text filters, packs them with the date bounds into a five-column, one-row
 * EIInfo and calls "mmsm83_inq2". It then loads the grid, hides bookkeeping columns, formats the
 * time column and auto-sizes the columns. Afterwards the handler reports the row count on the
 * status line.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using EI;
using System.Data;
using EF;
using C1.Win.C1FlexGrid;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;

namespace MM
{
	/// <summary>
	///电渣钢子炉与母炉信息对照/// </summary>
	public class FormMMSM5083 : EFForm
	{
		//Fields and constructors
		/// <summary>
		/// 公共变量
		/// </summary>
		public string pono_public = "";
		public int sm_backlog_seq_public = 0;
		private EFGroupBox efGroupBox1;
		private EFLabelText lt_pono_q;
		private EFLabelText lt_heat_no_q;
		private EFCheckBox efCheckBox1;
		private EFLabelText efLabelText3;
		private EFDateTimePicker lt_date2;
		private EFDateTimePicker lt_date;
		private EFGrid efGrid1;
		private EFLabelText lt_mat_no_q;
		private IContainer components = null;
		public FormMMSM5083()
		{
			InitializeComponent();
		}
		
		private void efCheckBox1_CheckedChanged(object sender, System.EventArgs e)
		{
			// Keeps the pickers' enabled state matching whether query_mmsm83 will read their
			// dates.
			if(efCheckBox1.Checked)
			{
				lt_date.Enabled=true;
				lt_date2.Enabled=true;
			}
			else
			{
				lt_date.Enabled=false;
				lt_date2.Enabled=false;
			}
		}

		//查询
		private void query_mmsm83()
		{
			EIInfo in_EI = new EIInfo();
			
			String strPono = "";
			String strHeat_no = "";
			// When the date filter is off, these wide bounds are sent so the service always gets a
			// begin and an end.
			String strBegin = "19000101";
			String strEnd = "99001231";
			String strHeat_no_old = "";
			
			bool bJudge = false;
			// bJudge is true when the box is unchecked, so the pickers are read only when it is
			// checked.
			bJudge = !efCheckBox1.Checked;
			if (!(bJudge) ) 
			{
				strBegin = lt_date.Value.ToString("yyyyMMdd");
				strEnd = lt_date2.Value.ToString("yyyyMMdd");	
			}
			
			strPono = lt_pono_q.EFEnterText.Trim();		//PONO
			strHeat_no = lt_heat_no_q.EFEnterText.Trim();	//子炉号
			strHeat_no_old = lt_mat_no_q.EFEnterText.Trim();	//母炉号
			
			//入参设置
			//入参列表
			in_EI.SetColName(1, "pono");		//1.PONO号
			// Each value goes in row 1 under the column index given to SetColName just above, so
			// the indexes must stay paired.
			in_EI.SetColVal(1,1,strPono); 
			
			in_EI.SetColName(2, "heat_no");		//2.子炉号
			in_EI.SetColVal(1,2,strHeat_no); 
				
			in_EI.SetColName(3, "cjrq");		//3.开始时间
			in_EI.SetColVal(1,3,strBegin);
			
			in_EI.SetColName(4, "cjrq2");		//4.结束时间
			in_EI.SetColVal(1,4,strEnd);
			
			in_EI.SetColName(5, "heat_no_old");		//5.母炉号
			in_EI.SetColVal(1,5,strHeat_no_old);
			
			// Removes old subtotal rows before the reload so they do not mix with new data.
			efGrid1.Subtotal(C1.Win.C1FlexGrid.AggregateEnum.Clear);
			EIInfo out_EI  = EITuxedo.CallService("mmsm83_inq2", in_EI);
			
			// The grid is filled before the flag is checked, so an error reply still replaces the
			// grid contents.
			out_EI.GetBlockVal(efGrid1, true);
			// A flag of -1 marks failure. The service message is shown and the column setup is
			// skipped.
			bJudge = !(out_EI.sys_info.flag == -1);
			if (!(bJudge) ) 
			{
				MessageBox.Show(out_EI.sys_info.msg, "提示");
				return;
			}
			// With no rows returned, the method stops before hiding and formatting columns.
			bJudge = out_EI.blk_info[0].Row < 1;
			if (bJudge) 
			{
				return;
			}
			
			// The named columns must come back from the service, since they are looked up by name
			// after the load.
			efGrid1.Cols["check_option"].Visible = false;	
			efGrid1.Cols["rec_creator"].Visible = false;	
			efGrid1.Cols["rec_revisor"].Visible = false;	
			efGrid1.Cols["rec_revise_time"].Visible = false;
			efGrid1.Cols["archive_flag"].Visible = false;
			efGrid1.Cols["std_sg_code"].Visible = false;
			efGrid1.Cols["sm_backlog_seq"].Visible = false;
			mmSource.grid_time(efGrid1, "rec_create_time");       //栏位GRID显示时间设置
			efGrid1.AutoSizeCols();
			mmSource.SetColEdit_first(efGrid1);
		}

		//查询按钮
		private void FormMMSM5083_EF_DO_F2(object sender, EF_Args e)
		{
			query_mmsm83();
			int iGridCount = 0;
			// Subtracts the single header row. For example, 11 grid rows are reported as 10
			// records.
			iGridCount = efGrid1.Rows.Count - 1;
			this.EFMsgInfo = "查询获得[" + iGridCount.ToString() + "]条物料信息";
			return;
		}

		//窗体载入
		private void FormMMSM5083_Load(object sender, System.EventArgs e)
		{
			// Unchecking an already unchecked box does not raise CheckedChanged, so the pickers
			// are disabled here directly.
			efCheckBox1.Checked = false;
			lt_date.Enabled=false;
			lt_date2.Enabled=false;
		}

		private void lt_mat_no_q_Load(object sender, System.EventArgs e)
		{
		
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components are released only on explicit disposal, not on the finalizer path.
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMMSM5083));
			this.efGroupBox1 = new EF.EFGroupBox(this.components);
			this.lt_mat_no_q = new EF.EFLabelText();
			this.efCheckBox1 = new EF.EFCheckBox();
			this.efLabelText3 = new EF.EFLabelText();
			this.lt_date2 = new EF.EFDateTimePicker();
			this.lt_date = new EF.EFDateTimePicker();
			this.lt_heat_no_q = new EF.EFLabelText();
			this.lt_pono_q = new EF.EFLabelText();
			this.efGrid1 = new EF.EFGrid(this.components);
			this.efGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.efGrid1)).BeginInit();
			this.SuspendLayout();
			// 
			// efGroupBox1
			// 
			this.efGroupBox1.BackColor = System.Drawing.SystemColors.Control;
			this.efGroupBox1.Controls.Add(this.lt_mat_no_q);
			this.efGroupBox1.Controls.Add(this.efCheckBox1);
			this.efGroupBox1.Controls.Add(this.efLabelText3);
			this.efGroupBox1.Controls.Add(this.lt_date2);
			this.efGroupBox1.Controls.Add(this.lt_date);
			this.efGroupBox1.Controls.Add(this.lt_heat_no_q);
			this.efGroupBox1.Controls.Add(this.lt_pono_q);
			this.efGroupBox1.Location = new System.Drawing.Point(12, 41);
			this.efGroupBox1.Name = "efGroupBox1";
			this.efGroupBox1.Padding = new System.Windows.Forms.Padding(2, 22, 2, 2);
			this.efGroupBox1.Size = new System.Drawing.Size(982, 90);
			this.efGroupBox1.TabIndex = 3;
			this.efGroupBox1.TabStop = false;
			this.efGroupBox1.Text = "查询条件：";
			// 
			// lt_mat_no_q
			// 
			this.lt_mat_no_q.BackColor = System.Drawing.Color.Transparent;
			this.lt_mat_no_q.EFArrange = EF.ArrangeMode.Vertical;
			this.lt_mat_no_q.EFCname = "母炉号：";
			this.lt_mat_no_q.EFEname = null;
			this.lt_mat_no_q.EFEnterText = "";
			this.lt_mat_no_q.EFLeaveExpression = ".*";
			this.lt_mat_no_q.EFLen = 10;
			this.lt_mat_no_q.EFType = EF.ValueType.String;
			this.lt_mat_no_q.EFUpperCase = true;
			this.lt_mat_no_q.Location = new System.Drawing.Point(227, 60);
			this.lt_mat_no_q.Name = "lt_mat_no_q";
			this.lt_mat_no_q.Size = new System.Drawing.Size(153, 21);
			this.lt_mat_no_q.TabIndex = 9;
			this.lt_mat_no_q.Load += new System.EventHandler(this.lt_mat_no_q_Load);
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
			this.efLabelText3.EFArrange = EF.ArrangeMode.Vertical;
			this.efLabelText3.EFCname = "--";
			this.efLabelText3.EFEname = null;
			this.efLabelText3.EFEnterText = "";
			this.efLabelText3.EFLeaveExpression = ".*";
			this.efLabelText3.EFLen = 32767;
			this.efLabelText3.EFType = EF.ValueType.String;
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
			this.lt_heat_no_q.EFArrange = EF.ArrangeMode.Vertical;
			this.lt_heat_no_q.EFCname = "子炉号：";
			this.lt_heat_no_q.EFEname = null;
			this.lt_heat_no_q.EFEnterText = "";
			this.lt_heat_no_q.EFLeaveExpression = ".*";
			this.lt_heat_no_q.EFLen = 11;
			this.lt_heat_no_q.EFType = EF.ValueType.String;
			this.lt_heat_no_q.EFUpperCase = true;
			this.lt_heat_no_q.Location = new System.Drawing.Point(228, 25);
			this.lt_heat_no_q.Name = "lt_heat_no_q";
			this.lt_heat_no_q.Size = new System.Drawing.Size(152, 21);
			this.lt_heat_no_q.TabIndex = 1;
			// 
			// lt_pono_q
			// 
			this.lt_pono_q.BackColor = System.Drawing.Color.Transparent;
			this.lt_pono_q.EFArrange = EF.ArrangeMode.Vertical;
			this.lt_pono_q.EFCname = "PONO号：";
			this.lt_pono_q.EFEname = null;
			this.lt_pono_q.EFEnterText = "";
			this.lt_pono_q.EFLeaveExpression = ".*";
			this.lt_pono_q.EFLen = 7;
			this.lt_pono_q.EFType = EF.ValueType.String;
			this.lt_pono_q.EFUpperCase = true;
			this.lt_pono_q.Location = new System.Drawing.Point(22, 25);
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
			this.efGrid1.Location = new System.Drawing.Point(12, 137);
			this.efGrid1.Name = "efGrid1";
			this.efGrid1.Rows.Count = 2;
			this.efGrid1.Rows.DefaultSize = 18;
			this.efGrid1.ShowCursor = true;
			this.efGrid1.Size = new System.Drawing.Size(982, 478);
			this.efGrid1.TabIndex = 4;
			// 
			// FormMMSM5083
			// 
			this.ClientSize = new System.Drawing.Size(1016, 724);
			this.Controls.Add(this.efGrid1);
			this.Controls.Add(this.efGroupBox1);
			this.EFCName = "电渣钢子炉与母炉信息对照";
			this.Name = "FormMMSM5083";
			this.Text = "电渣钢子炉与母炉信息对照";
			this.Load += new System.EventHandler(this.FormMMSM5083_Load);
			this.EF_DO_F2 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM5083_EF_DO_F2);
			this.Controls.SetChildIndex(this.efGroupBox1, 0);
			this.Controls.SetChildIndex(this.efGrid1, 0);
			this.efGroupBox1.ResumeLayout(false);
			this.efGroupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.efGrid1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
