/*
 * A Windows Forms screen that shows a Crystal Reports report for one chosen date. On F2 it sends
 * the date to the mmsm5054_inq service. On success it writes the returned data to MMSM5054.xml in
 * the current directory, reads that file back into a DataSet and binds it to the MMSM5054 report
 * in the viewer. F3 sends a block built by the SetBlock helpers to mmsm00a1_ins, and both keys put
 * the service message in the status text.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using EF;
using EI;
using CrystalDecisions.CrystalReports.Engine;
using System.Data;

namespace MM
{
  public class FormMMSM5054 : EFForm
  {
	    private System.Windows.Forms.ErrorProvider _epErrorInfo;
	    private EF.EFGroupBox efGroupBox1;
	    private EF.EFGroupBox efGroupBox2;
	    private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
	    private EF.EFDateTimePicker lt_date;
	    private System.Windows.Forms.Label label1;
	    /// <summary> 
	    /// 必需的设计器变量。
	    /// </summary>
	    private System.ComponentModel.IContainer components = null;
	    
	    #region 创建者定制的方法
	    public FormMMSM5054()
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
	      // Managed components are released only on an explicit Dispose; on the finalizer path
	      // only the base class cleans up.
	      if( disposing )
	      {
	        if (components != null) 
	        {
	          components.Dispose();
	        }
	      }
	      base.Dispose( disposing );
	    }
   	    #endregion
        #region Windows 窗体设计器生成的代码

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
            this.label1.Location = new System.Drawing.Point(31, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 8;
            this.label1.Text = "日期：";
            // 
            // lt_date
            // 
            this.lt_date.CustomFormat = "yyyy-MM-dd";
            this.lt_date.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.lt_date.Location = new System.Drawing.Point(78, 20);
            this.lt_date.Name = "lt_date";
            this.lt_date.Size = new System.Drawing.Size(114, 21);
            this.lt_date.TabIndex = 7;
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
            // FormMMSM5054
            // 
            this.ClientSize = new System.Drawing.Size(1016, 734);
            this.Controls.Add(this.efGroupBox1);
            this.Controls.Add(this.efGroupBox2);
            this.Name = "FormMMSM5054";
            this.Text = "三炼钢电炉炼钢";
            this.EF_DO_F3 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM5054_EF_DO_F3);
            this.Load += new System.EventHandler(this.FormMMSM5054_Load);
            this.EF_DO_F2 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM5054_EF_DO_F2);
            this.Controls.SetChildIndex(this.efGroupBox2, 0);
            this.Controls.SetChildIndex(this.efGroupBox1, 0);
            ((System.ComponentModel.ISupportInitialize)(this._epErrorInfo)).EndInit();
            this.efGroupBox1.ResumeLayout(false);
            this.efGroupBox1.PerformLayout();
            this.efGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        
        #region 公有方法实现（Property）
		   public void SetControlAccessibility()
        {
        }
        public void InitControl()
        {
        }
        /// <summary>
        /// 合法性验证过程及出错处理过程：
        ///  a)bSilent参数为真值表示静默操作
        ///  b)校验成功则返回真值，否则返回假值
        ///  c)校验失败且不是静默操作时，通过MessageBox.Show显示错误，并通过EFMsgInfo输出错误信息
        /// </summary>
        /// <param name="bSilent">静默参数（为真值表示静默操作)</param>
        /// <returns>真值（表示校验成功）假值（表示校验失败）</returns>
        public bool ValidateInputData(Boolean bSilent)
        {
          // bValidate starts true and nothing below changes it, so the method returns true for any
          // bSilent.
          bool bValidate = true;
          string strMsggrp = "";
          if (!bValidate && !bSilent)
          {
            MessageBox.Show(this, strMsggrp, "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            // Line breaks become spaces so the status text stays on one line.
            strMsggrp = strMsggrp.Replace("\r\n", " ");
            EFMsgInfo = "数据未通过验证:" + strMsggrp;
          }
          return bValidate;
        }
        public void SetBlockColName(EIInfo blkDest)
        {
          int i = 1;
        }
        public void SetBlockData(EIInfo blkDest, int iRowIndex)
        {
        }

        public void GetBlockData(EIInfo blkSrc)
        {
        }
        #endregion
        #region 事件处理
        private void FormMMSM5054_Load(object sender, System.EventArgs e)
        {
			    InitControl();
        }

        private void FormMMSM5054_EF_DO_F2(object sender, EF_Args e)
        {
            try
            {
               EIInfo blkSrc = new EIInfo();
               blkSrc.SetColName(1, 1, "date");
               // The service gets the compact eight-digit yyyyMMdd form, not the dashed yyyy-MM-dd
               // form the picker displays.
               blkSrc.SetColVal(1, 1, "date", lt_date.Value.ToString("yyyyMMdd"));
               EIInfo rtnInfo = EITuxedo.CallService("mmsm5054_inq", blkSrc);
               // A flag of 0 means success, and only then is the report rebuilt; otherwise the
               // viewer keeps its previous report.
               if (rtnInfo.GetSys().flag == 0)
			    {
               	DataSet _cpdata = new DataSet();
			        
               	// This path must name the same file that WriteXmlFile writes below, and both
               	// depend on the current directory.
               	string crpdataPath = System.Environment.CurrentDirectory + "\\" + "MMSM5054.xml";
                   	 
                  MMSM5054 crpEngine = new MMSM5054();
               	rtnInfo.WriteXmlFile("a", "TMMSM75","", 1, "MMSM5054.xml");
                  _cpdata.ReadXml(crpdataPath);
                  crpEngine.SetDataSource(_cpdata);
                           //显示水晶报表
                  crystalReportViewer1.ReportSource =  crpEngine;

               }

               // The service message is shown whether the call succeeded or not.
               EFMsgInfo = rtnInfo.GetSys().msg;

            }
            catch (System.Exception eX)
            {
               // Failures in the service call or the XML write or read end here, and the status
               // text is left unchanged.
               MessageBox.Show(this, eX.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
            }
        }

        private void FormMMSM5054_EF_DO_F3(object sender, EF_Args e)
        {
           EIInfo blkSrc = new EIInfo();

           SetBlockColName(blkSrc);
           SetBlockData(blkSrc, 1);
           // Unlike F2, this call has no try block and its flag is not checked.
           EIInfo rtnInfo =EITuxedo.CallService("mmsm00a1_ins", blkSrc);
           EFMsgInfo = rtnInfo.GetSys().msg;
        }
        #endregion
    }
}
