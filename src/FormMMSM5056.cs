/*
 * A Windows Forms query screen that takes one date and, when F2 is pressed, shows the matching
 * records in a Crystal report viewer. Load only runs InitControl. The F2 handler puts the date
 * into a one-column condition block and calls the "mmsm5056_inq" service. When the service reports
 * success, it writes the returned block to an XML file, reads that file back into a DataSet, and
 * binds the DataSet to an MMSM5056 report. The service message always ends up in the status text,
 * and any exception is shown in a message box instead.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using System.Data;

namespace MM
{
	/// <summary>
	/// MMSM5056 的摘要说明。
	/// </summary>
	public class FormMMSM5056 : EF.EFForm
	{
		private System.Windows.Forms.ErrorProvider _epErrorInfo;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private EF.EFGroupBox efGroupBox1;
		private EF.EFGroupBox efGroupBox2;
		private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
		/// <summary>
		/// The picker shows yyyy-MM-dd, but the F2 handler sends the same value as eight digits
		/// with no separators (yyyyMMdd).
		/// </summary>
		private EF.EFDateTimePicker lt_date;
		private System.Windows.Forms.Label label1;

		public FormMMSM5056()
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
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this._epErrorInfo = new System.Windows.Forms.ErrorProvider(this.components);
			this.efGroupBox1 = new EF.EFGroupBox(this.components);
			this.label1 = new System.Windows.Forms.Label();
			this.lt_date = new EF.EFDateTimePicker();
			this.efGroupBox2 = new EF.EFGroupBox(this.components);
			this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
			((System.ComponentModel.ISupportInitialize)(this._epErrorInfo)).BeginInit();
			this.efGroupBox1.SuspendLayout();
			this.efGroupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// _epErrorInfo
			// 
			this._epErrorInfo.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.AlwaysBlink;
			this._epErrorInfo.ContainerControl = this;
			// 
			// efGroupBox1
			// 
			this.efGroupBox1.BackColor = System.Drawing.SystemColors.Control;
			this.efGroupBox1.Controls.Add(this.label1);
			this.efGroupBox1.Controls.Add(this.lt_date);
			this.efGroupBox1.Location = new System.Drawing.Point(16, 40);
			this.efGroupBox1.Name = "efGroupBox1";
			this.efGroupBox1.Size = new System.Drawing.Size(984, 56);
			this.efGroupBox1.TabIndex = 7;
			this.efGroupBox1.TabStop = false;
			this.efGroupBox1.Text = "查询条件";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(38, 24);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(41, 12);
			this.label1.TabIndex = 7;
			this.label1.Text = "日期：";
			// 
			// lt_date
			// 
			this.lt_date.CustomFormat = "yyyy-MM-dd";
			this.lt_date.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.lt_date.Location = new System.Drawing.Point(85, 20);
			this.lt_date.Name = "lt_date";
			this.lt_date.Size = new System.Drawing.Size(114, 21);
			this.lt_date.TabIndex = 6;
			// 
			// efGroupBox2
			// 
			this.efGroupBox2.BackColor = System.Drawing.SystemColors.Control;
			this.efGroupBox2.Controls.Add(this.crystalReportViewer1);
			this.efGroupBox2.Location = new System.Drawing.Point(16, 104);
			this.efGroupBox2.Name = "efGroupBox2";
			this.efGroupBox2.Size = new System.Drawing.Size(984, 528);
			this.efGroupBox2.TabIndex = 8;
			this.efGroupBox2.TabStop = false;
			this.efGroupBox2.Text = "多记录区";
			// 
			// crystalReportViewer1
			// 
			this.crystalReportViewer1.ActiveViewIndex = -1;
			this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.crystalReportViewer1.Location = new System.Drawing.Point(8, 16);
			this.crystalReportViewer1.Name = "crystalReportViewer1";
			this.crystalReportViewer1.SelectionFormula = "";
			this.crystalReportViewer1.Size = new System.Drawing.Size(968, 504);
			this.crystalReportViewer1.TabIndex = 0;
			this.crystalReportViewer1.ViewTimeSelectionFormula = "";
			// 
			// FormMMSM5056
			// 
			this.ClientSize = new System.Drawing.Size(1016, 734);
			this.Controls.Add(this.efGroupBox1);
			this.Controls.Add(this.efGroupBox2);
			this.Name = "FormMMSM5056";
			this.Text = "三炼钢电炉炼钢";
			this.Load += new System.EventHandler(this.FormMMSM5056_Load);
			this.EF_DO_F2 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM5056_EF_DO_F2);
			this.Controls.SetChildIndex(this.efGroupBox2, 0);
			this.Controls.SetChildIndex(this.efGroupBox1, 0);
			((System.ComponentModel.ISupportInitialize)(this._epErrorInfo)).EndInit();
			this.efGroupBox1.ResumeLayout(false);
			this.efGroupBox1.PerformLayout();
			this.efGroupBox2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		#region 设置控件显示属性
		/// <summary>
		/// 设置控件属性
		/// </summary>
		public void SetControlAccessibility()
		{
		}
		#endregion
		#region 初始化
		public void InitControl()
		{
		}
		#endregion
		#region 输入检查
		/// <summary>
		/// 输入检查
		/// </summary>
		/// <param name="bSilent">不出现提示框</param>
		/// <returns></returns>
		public bool ValidateInputData(bool bSilent)
		{
			bool bret = true;

			String strError = "";

			// The dialog appears only when validation failed and bSilent is false; line breaks are
			// then replaced with spaces so the status text stays on one line.
			if (! bret && ! bSilent)
			{
				MessageBox.Show(this, strError,"错误",MessageBoxButtons.OK,MessageBoxIcon.Error);
				
				strError = strError.Replace("\r\n" , " ");
				this.EFMsgInfo = "数据未通过验证:" + strError;
			}

			return bret;
		}
		#endregion
		#region 多记录区字段列绑定
		public void SetBlockColName(EI.EIInfo blkDest)
		{
			int dataIndex = 1;
		}
		#endregion
		#region 多记录区设置数据
		public void SetBlockData(EI.EIInfo blkDest , int iRowIndex)
		{
		}
		#endregion

		#region 多记录区取数据
		public void GetBlockData(EI.EIInfo blkSrc)
		{
		}
		#endregion 

		private void FormMMSM5056_Load(object sender, System.EventArgs e)
		{
			InitControl();
		}

		private void FormMMSM5056_EF_DO_F2(object sender, EF.EF_Args e)
		{
			try
			{
				EI.EIInfo blkCond = new EI.EIInfo();
				int iColIndex = 1; 
				// The post-increment names column 1 "date", and the value is then stored at row 1,
				// column 1 under that name.
				blkCond.SetColName(1, iColIndex++, "date");
				blkCond.SetColVal(1, 1, "date", this.lt_date.Value.ToString("yyyyMMdd"));

				EI.EIInfo blkRet =EI.EITuxedo.CallService("mmsm5056_inq",blkCond); 

				// A flag of 0 means success; on any other flag the viewer keeps the report it
				// already had.
				if(blkRet.GetSys().flag ==0)        
				{
					DataSet ds=new System.Data.DataSet();
					// ReadXml below opens this path, so the file name here must stay the same as
					// the one passed to WriteXmlFile.
					string pathName=System.Environment.CurrentDirectory+"\\MMSM5056.xml";
					blkRet.WriteXmlFile("a", "TMMSM77", "", 1, "MMSM5056.xml");
					ds.ReadXml(pathName); 
					MMSM5056 MM5056= new MMSM5056();
					MM5056.SetDataSource(ds);
					crystalReportViewer1.ReportSource=MM5056;
					
				}
				// The service message is shown whether or not the call succeeded.
				EFMsgInfo=blkRet.GetSys().msg;
			}
			catch(Exception ex)
			{
				// Returning here leaves both EFMsgInfo and the viewer as they were before F2.
				MessageBox.Show(this, ex.Message ,"错误" ,System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
				return;
			}
			finally
			{
			}

		}
	}
}
