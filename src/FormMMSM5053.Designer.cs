using System;
using System.Collections.Generic;
using EF;
using EI;
using CrystalDecisions.Shared;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace MM
{
    partial class FormMMSM5053
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.Windows.Forms.ErrorProvider _epErrorInfo;
        private EF.EFGroupBox efGroupBox1;
        private EF.EFGroupBox efGroupBox2;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        private EF.EFDateTimePicker lt_date;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private EFComboBox efComboBox1;
        private EFComboBox cbo_no;
        private Label label4;
        private EFComboBox efComboBox2;
        private EFLabel efLabel1;
        private EFCheckBox check_1;
        string str = "";//增加提示信息功能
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

        #region 窗体设计器生成的代码


        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._epErrorInfo = new System.Windows.Forms.ErrorProvider(this.components);
            this.efGroupBox1 = new EF.EFGroupBox(this.components);
            this.check_1 = new EF.EFCheckBox();
            this.lt_date = new EF.EFDateTimePicker();
            this.efLabel1 = new EF.EFLabel();
            this.label4 = new System.Windows.Forms.Label();
            this.efComboBox2 = new EF.EFComboBox(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.efComboBox1 = new EF.EFComboBox(this.components);
            this.cbo_no = new EF.EFComboBox(this.components);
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
            this.efGroupBox1.Controls.Add(this.check_1);
            this.efGroupBox1.Controls.Add(this.lt_date);
            this.efGroupBox1.Controls.Add(this.efLabel1);
            this.efGroupBox1.Controls.Add(this.label4);
            this.efGroupBox1.Controls.Add(this.efComboBox2);
            this.efGroupBox1.Controls.Add(this.label3);
            this.efGroupBox1.Controls.Add(this.label2);
            this.efGroupBox1.Controls.Add(this.efComboBox1);
            this.efGroupBox1.Controls.Add(this.cbo_no);
            this.efGroupBox1.Controls.Add(this.label1);
            this.efGroupBox1.Location = new System.Drawing.Point(16, 34);
            this.efGroupBox1.Name = "efGroupBox1";
            this.efGroupBox1.Size = new System.Drawing.Size(984, 73);
            this.efGroupBox1.TabIndex = 7;
            this.efGroupBox1.TabStop = false;
            this.efGroupBox1.Text = "查询条件";
            // 
            // check_1
            // 
            this.check_1.Location = new System.Drawing.Point(440, 27);
            this.check_1.Name = "check_1";
            this.check_1.Size = new System.Drawing.Size(131, 24);
            this.check_1.TabIndex = 73;
            this.check_1.Text = "1#,2#,3#电炉汇总";
            this.check_1.Visible = false;
            // 
            // lt_date
            // 
            this.lt_date.CustomFormat = "yyyy-MM-dd";
            this.lt_date.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.lt_date.Location = new System.Drawing.Point(44, 30);
            this.lt_date.Name = "lt_date";
            this.lt_date.Size = new System.Drawing.Size(114, 21);
            this.lt_date.TabIndex = 6;
            this.lt_date.ValueChanged += new System.EventHandler(this.lt_date_ValueChanged);
            // 
            // efLabel1
            // 
            this.efLabel1.AutoSize = true;
            this.efLabel1.ForeColor = System.Drawing.Color.Green;
            this.efLabel1.Location = new System.Drawing.Point(170, 28);
            this.efLabel1.Name = "efLabel1";
            this.efLabel1.Size = new System.Drawing.Size(197, 12);
            this.efLabel1.TabIndex = 40;
            this.efLabel1.Text = "统计范围：前一天晚8点--当前晚8点";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(855, 32);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 37;
            this.label4.Text = "班次：";
            this.label4.Visible = false;
            // 
            // efComboBox2
            // 
            this.efComboBox2.EFCname = "";
            this.efComboBox2.EFDropDown = false;
            this.efComboBox2.FormattingEnabled = true;
            this.efComboBox2.Items.AddRange(new object[] {
            "",
            "早",
            "中",
            "晚"});
            this.efComboBox2.Location = new System.Drawing.Point(899, 28);
            this.efComboBox2.Name = "efComboBox2";
            this.efComboBox2.Size = new System.Drawing.Size(64, 20);
            this.efComboBox2.TabIndex = 36;
            this.efComboBox2.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(745, 32);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 35;
            this.label3.Text = "班别：";
            this.label3.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(623, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 34;
            this.label2.Text = "电炉号：";
            this.label2.Visible = false;
            // 
            // efComboBox1
            // 
            this.efComboBox1.EFCname = "";
            this.efComboBox1.EFDropDown = false;
            this.efComboBox1.FormattingEnabled = true;
            this.efComboBox1.Items.AddRange(new object[] {
            "",
            "甲",
            "乙",
            "丙",
            "丁"});
            this.efComboBox1.Location = new System.Drawing.Point(789, 28);
            this.efComboBox1.Name = "efComboBox1";
            this.efComboBox1.Size = new System.Drawing.Size(64, 20);
            this.efComboBox1.TabIndex = 33;
            this.efComboBox1.Visible = false;
            // 
            // cbo_no
            // 
            this.cbo_no.EFCname = "";
            this.cbo_no.EFDropDown = false;
            this.cbo_no.FormattingEnabled = true;
            this.cbo_no.Items.AddRange(new object[] {
            "",
            "1#炉",
            "2#炉",
            "3#炉"});
            this.cbo_no.Location = new System.Drawing.Point(679, 27);
            this.cbo_no.Name = "cbo_no";
            this.cbo_no.Size = new System.Drawing.Size(64, 20);
            this.cbo_no.TabIndex = 32;
            this.cbo_no.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 7;
            this.label1.Text = "日期：";
            // 
            // efGroupBox2
            // 
            this.efGroupBox2.BackColor = System.Drawing.SystemColors.Control;
            this.efGroupBox2.Controls.Add(this.crystalReportViewer1);
            this.efGroupBox2.Location = new System.Drawing.Point(16, 113);
            this.efGroupBox2.Name = "efGroupBox2";
            this.efGroupBox2.Size = new System.Drawing.Size(984, 519);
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
            // FormMMSM5053
            // 
            this.ClientSize = new System.Drawing.Size(1016, 734);
            this.Controls.Add(this.efGroupBox1);
            this.Controls.Add(this.efGroupBox2);
            this.Name = "FormMMSM5053";
            this.Text = "三炼钢电炉炼钢";
            this.Load += new System.EventHandler(this.FormMMSM5053_Load);
            this.EF_DO_F2 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM5053_EF_DO_F2);
            this.Controls.SetChildIndex(this.efGroupBox2, 0);
            this.Controls.SetChildIndex(this.efGroupBox1, 0);
            ((System.ComponentModel.ISupportInitialize)(this._epErrorInfo)).EndInit();
            this.efGroupBox1.ResumeLayout(false);
            this.efGroupBox1.PerformLayout();
            this.efGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
