/*
 * Report form that shows one production day's data in a Crystal Reports viewer. F2 formats the
 * picked date as yyyyMMdd and sends it to the "mmsm5070_inq" service. On success the reply block
 * is written to MMSM5070.xml, read back into a DataSet and bound to an MMSM5070 report, which then
 * becomes the viewer's source. The service message is always placed in the status bar. Any
 * exception during the call, file round trip or binding is shown in an error box. The validation
 * and block helper methods have empty bodies, and Load only calls InitControl.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using EF;
using EI;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;


namespace MM
{
	/// <summary>
	/// FormMMSM5070 的摘要说明。
	/// </summary>
	public class FormMMSM5070 : EF.EFForm
	{
		private System.Windows.Forms.ErrorProvider _epErrorInfo;
        private EF.EFGroupBox efGroupBox1;
        private EF.EFGroupBox efGroupBox2;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        private EFDateTimePicker lt_date;
        private Label label1;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public FormMMSM5070()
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
            this._epErrorInfo = new System.Windows.Forms.ErrorProvider(this.components);
            this.efGroupBox1 = new EF.EFGroupBox(this.components);
            this.lt_date = new EF.EFDateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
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
            this.efGroupBox1.Controls.Add(this.lt_date);
            this.efGroupBox1.Controls.Add(this.label1);
            this.efGroupBox1.Location = new System.Drawing.Point(16, 40);
            this.efGroupBox1.Name = "efGroupBox1";
            this.efGroupBox1.Size = new System.Drawing.Size(984, 56);
            this.efGroupBox1.TabIndex = 7;
            this.efGroupBox1.TabStop = false;
            this.efGroupBox1.Text = "查询条件";
            // 
            // lt_date
            // 
            this.lt_date.CustomFormat = "yyyy-MM-dd";
            this.lt_date.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.lt_date.Location = new System.Drawing.Point(98, 20);
            this.lt_date.Name = "lt_date";
            this.lt_date.Size = new System.Drawing.Size(114, 21);
            this.lt_date.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(38, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 7;
            this.label1.Text = "生产日期：";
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
            // FormMMSM5070
            // 
            this.ClientSize = new System.Drawing.Size(1016, 734);
            this.Controls.Add(this.efGroupBox1);
            this.Controls.Add(this.efGroupBox2);
            this.Name = "FormMMSM5070";
            this.Text = "MMSM5062";
            this.Load += new System.EventHandler(this.FormMMSM5070_Load);
            this.EF_DO_F2 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM5070_EF_DO_F2);
            this.Controls.SetChildIndex(this.efGroupBox2, 0);
            this.Controls.SetChildIndex(this.efGroupBox1, 0);
            ((System.ComponentModel.ISupportInitialize)(this._epErrorInfo)).EndInit();
            this.efGroupBox1.ResumeLayout(false);
            this.efGroupBox1.PerformLayout();
            this.efGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

		#region 自定义函数
		// 设置相关控件状态
		public void SetControlAccessibility()
		{
		}

		// 初始化控件
		public void InitControl()
		{
		}

		// 校验数据(静默bSilent)
		public bool ValidateInputData(bool bSilent)
		{
			// Nothing ever sets this flag to false, so the method returns true for both values of
			// bSilent.
			bool bValidate = true;
			string sMsgs = String.Empty;

			if (!bValidate && !bSilent)
			{
				MessageBox.Show(this,sMsgs, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
				sMsgs = sMsgs.Replace("\r\n"," ");
				EFMsgInfo = "数据未通过验证:" + sMsgs;
			}

			return bValidate;
		}

		public void SetBlockColName(EIInfo blkDest)
		{
		}

		public void SetBlockData(EIInfo blkDest,int iRowIndex)
		{
		}

		public void GetBlockData(EIInfo blkSrc)
		{
		}



		#endregion

        private void FormMMSM5070_Load(object sender, System.EventArgs e)
        {
            InitControl();
        }

    
        private void FormMMSM5070_EF_DO_F2(object sender, EF.EF_Args e)
        {
                    try
                    {
                    EIInfo info = new EIInfo();
                    EIInfo info_in;
                                      
                    // The picker always holds a date, so this string is always eight digits.
                    string prod_time = lt_date.Value.ToString("yyyyMMdd");
                    if (prod_time == "")
                    {
                        MessageBox.Show("必须输入生产日期", "错误");
                        return;
                    }


                    info.SetColName(1, "prod_time");
                    // The value is set by column name, and that name must match the one just given
                    // to column 1.
                    info.SetColVal(1, "prod_time", prod_time);
                    this.EFMsgInfo = "查询中。。。。";
                    // The status text is set before the blocking call, so it stays on "querying"
                    // if the call throws.
                    info_in = EITuxedo.CallService("mmsm5070_inq", info);
                    if (info_in.GetSys().flag == 0) // 成功
                    {

                        DataSet iDataSet = new DataSet();
                        // The path for ReadXml uses the current working directory. The bare file
                        // name passed to WriteXmlFile must therefore resolve to the same folder,
                        // and the write must happen before the read.
                        string sOut = System.Environment.CurrentDirectory + "\\MMSM5070.xml";
                       

                        info_in.WriteXmlFile("TMMSM51", "TMMSM51", "", 1, "MMSM5070.xml");                                           
                        iDataSet.ReadXml(sOut);

                        // The report takes all its data from the DataSet; nothing is bound when
                        // the flag is not 0, so the viewer keeps its earlier report.
                        MMSM5070 rp = new MMSM5070();

                        rp.SetDataSource(iDataSet);

                        crystalReportViewer1.ReportSource = rp;

                    }


                    // This runs whatever the flag was, so a failure shows only as the service's
                    // message in the status bar.
                    EFMsgInfo = info_in.GetSys().msg;

                    }
                    catch (System.Exception fault)
                    {

                        // The status bar is not updated here; it keeps the "querying" text set
                        // before the call.
                        MessageBox.Show(this, fault.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);


                    }
                    finally
                    {

                    }
              

        }

      
        

      
    }
}
