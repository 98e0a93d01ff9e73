/*
 * A code-table maintenance screen that reads and writes rows through the remote services
 * mmep02_inq, mmep02_ins, mmep02_upd and mmep02_del, passing the grid contents as one block. The
 * class is taken from the first four characters of the selected cbo_code item. The query relabels
 * the description column and, for MM51 only, shows a secondary column and a filter combo that
 * hides rows by prefix. Insert, update and delete each require at least one checked row. Their PRE
 * handlers prepare the grid (an appended row, or locked key columns) and the CANCEL handlers undo
 * that preparation.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EI;
using EF;

namespace MM
{
	/// <summary>
	/// 冶炼代码维护
	/// </summary>
    public class FormMMSM5057 : EF.EFForm
    {
        #region 自动化生成成员变量
        /// <summary>
        /// Container for the error provider, combos, group boxes and grid; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ErrorProvider _epErrorInfo;

        // 控件
private EF.EFGroupBox efGroupBox1;
private EF.EFGroupBox efGroupBox2;
private EF.EFGrid efGrid1;

        #endregion
		/// <summary>
		/// Item text starts with a four-character class code, e.g. "MM53：钢包号 " yields "MM53"; "请选择"
		/// is the placeholder meaning no class.
		/// </summary>
		private EF.EFComboBox cbo_code;
		private EF.EFLabelText lt_ladle_no;
		private EF.EFLabelText efLabelText1;
		/// <summary>
		/// Only the leading EAF, LF or VD of its text drives filtering; it is shown only while the
		/// MM51 class is in use.
		/// </summary>
		private EF.EFComboBox efComboBox1;

        public FormMMSM5057()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region 自动化生成控件初始化
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMMSM5057));
            this._epErrorInfo = new System.Windows.Forms.ErrorProvider(this.components);
            this.efGroupBox1 = new EF.EFGroupBox(this.components);
            this.efLabelText1 = new EF.EFLabelText();
            this.efComboBox1 = new EF.EFComboBox(this.components);
            this.cbo_code = new EF.EFComboBox(this.components);
            this.lt_ladle_no = new EF.EFLabelText();
            this.efGroupBox2 = new EF.EFGroupBox(this.components);
            this.efGrid1 = new EF.EFGrid(this.components);
            ((System.ComponentModel.ISupportInitialize)(this._epErrorInfo)).BeginInit();
            this.efGroupBox1.SuspendLayout();
            this.efGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.efGrid1)).BeginInit();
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
            this.efGroupBox1.Controls.Add(this.efLabelText1);
            this.efGroupBox1.Controls.Add(this.efComboBox1);
            this.efGroupBox1.Controls.Add(this.cbo_code);
            this.efGroupBox1.Controls.Add(this.lt_ladle_no);
            this.efGroupBox1.Location = new System.Drawing.Point(16, 40);
            this.efGroupBox1.Name = "efGroupBox1";
            this.efGroupBox1.Size = new System.Drawing.Size(984, 56);
            this.efGroupBox1.TabIndex = 7;
            this.efGroupBox1.TabStop = false;
            this.efGroupBox1.Text = "查询条件";
            // 
            // efLabelText1
            // 
            this.efLabelText1.EFArrange = EF.ArrangeMode.Horizontal;
            this.efLabelText1.EFCname = "冶炼事件细分类：";
            this.efLabelText1.EFEname = null;
            this.efLabelText1.EFEnterText = "";
            this.efLabelText1.EFLeaveExpression = ".*";
            this.efLabelText1.EFLen = 32767;
            this.efLabelText1.EFType = EF.ValueType.Char;
            this.efLabelText1.EFUpperCase = false;
            this.efLabelText1.Location = new System.Drawing.Point(255, 20);
            this.efLabelText1.Name = "efLabelText1";
            this.efLabelText1.Size = new System.Drawing.Size(104, 21);
            this.efLabelText1.TabIndex = 39;
            // 
            // efComboBox1
            // 
            this.efComboBox1.EFCname = "";
            this.efComboBox1.EFDropDown = false;
            this.efComboBox1.FormattingEnabled = true;
            this.efComboBox1.Items.AddRange(new object[] {
            "EAF电炉冶炼事件",
            "LF冶炼事件",
            "VD冶炼事件"});
            this.efComboBox1.Location = new System.Drawing.Point(365, 20);
            this.efComboBox1.Name = "efComboBox1";
            this.efComboBox1.Size = new System.Drawing.Size(141, 20);
            this.efComboBox1.TabIndex = 38;
            // 
            // cbo_code
            // 
            this.cbo_code.EFCname = "";
            this.cbo_code.EFDropDown = false;
            this.cbo_code.FormattingEnabled = true;
            this.cbo_code.Items.AddRange(new object[] {
            "MM51：冶炼事件说明 ",
            "MM53：钢包号 ",
            "MM56：中间钢包号 ",
            "MM57：结晶器代码 ",
            "MM58：保护渣类型 "});
            this.cbo_code.Location = new System.Drawing.Point(92, 20);
            this.cbo_code.Name = "cbo_code";
            this.cbo_code.Size = new System.Drawing.Size(141, 20);
            this.cbo_code.TabIndex = 37;
            this.cbo_code.SelectedIndexChanged += new System.EventHandler(this.cbo_code_SelectedIndexChanged);
            this.cbo_code.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cbo_code_KeyUp);
            // 
            // lt_ladle_no
            // 
            this.lt_ladle_no.EFArrange = EF.ArrangeMode.Horizontal;
            this.lt_ladle_no.EFCname = "代码：";
            this.lt_ladle_no.EFEname = null;
            this.lt_ladle_no.EFEnterText = "";
            this.lt_ladle_no.EFLeaveExpression = ".*";
            this.lt_ladle_no.EFLen = 32767;
            this.lt_ladle_no.EFType = EF.ValueType.Char;
            this.lt_ladle_no.EFUpperCase = false;
            this.lt_ladle_no.Location = new System.Drawing.Point(55, 20);
            this.lt_ladle_no.Name = "lt_ladle_no";
            this.lt_ladle_no.Size = new System.Drawing.Size(42, 21);
            this.lt_ladle_no.TabIndex = 36;
            // 
            // efGroupBox2
            // 
            this.efGroupBox2.BackColor = System.Drawing.SystemColors.Control;
            this.efGroupBox2.Controls.Add(this.efGrid1);
            this.efGroupBox2.Location = new System.Drawing.Point(16, 104);
            this.efGroupBox2.Name = "efGroupBox2";
            this.efGroupBox2.Size = new System.Drawing.Size(984, 528);
            this.efGroupBox2.TabIndex = 8;
            this.efGroupBox2.TabStop = false;
            this.efGroupBox2.Text = "多记录区";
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
            this.efGrid1.EFCols = 6;
            this.efGrid1.EFRows = 2;
            this.efGrid1.EFUserCols = 5;
            this.efGrid1.EFUserRows = 1;
            this.efGrid1.Location = new System.Drawing.Point(6, 20);
            this.efGrid1.Name = "efGrid1";
            this.efGrid1.Rows.Count = 2;
            this.efGrid1.Rows.DefaultSize = 18;
            this.efGrid1.ShowCursor = true;
            this.efGrid1.Size = new System.Drawing.Size(972, 502);
            this.efGrid1.TabIndex = 6;
            // 
            // FormMMSM5057
            // 
            this.ClientSize = new System.Drawing.Size(1016, 734);
            this.Controls.Add(this.efGroupBox1);
            this.Controls.Add(this.efGroupBox2);
            this.Name = "FormMMSM5057";
            this.Text = "三炼钢电炉炼钢";
            this.EF_DO_F5 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM5057_EF_DO_F5);
            this.EF_DO_F3 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM5057_EF_DO_F3);
            this.EF_PRE_DO_F3 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM5057_EF_PRE_DO_F3);
            this.EF_CANCEL_DO_F3 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM5057_EF_CANCEL_DO_F3);
            this.EF_DO_F4 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM5057_EF_DO_F4);
            this.Load += new System.EventHandler(this.FormMMSM5057_Load);
            this.EF_PRE_DO_F4 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM5057_EF_PRE_DO_F4);
            this.EF_CANCEL_DO_F4 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM5057_EF_CANCEL_DO_F4);
            this.EF_DO_F2 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM5057_EF_DO_F2);
                        this.Controls.SetChildIndex(this.efGroupBox2, 0);
            this.Controls.SetChildIndex(this.efGroupBox1, 0);
            ((System.ComponentModel.ISupportInitialize)(this._epErrorInfo)).EndInit();
            this.efGroupBox1.ResumeLayout(false);
            this.efGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.efGrid1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region 自动化生成控件访问性控制方法...
        public void SetControlAccessibility()
        {
            bool bEditable = false; // 是否可编辑

        }
        #endregion

        #region 自动化产生界面控件初始化方法...
        /// <summary>
        /// 界面控件初始化方法
        /// </summary>
        public void InitControl()
        {
        }
        #endregion

        #region 自动化产生验证界面数据完整性方法
        /// <summary>
        /// 验证界面数据完整性
        /// bSilent = true 的时候静默检查能否通过检查，
        /// bSilent = false的时候检查通不过弹出对话框报告用户，并定位到第一出错点
        /// </summary>
        /// <returns></returns>
        public bool ValidateInputData(bool bSilent)
        {
            bool bResult = true;
            string sMsgInfo = string.Empty; // 验证出错信息

            // 如果验证失败
            if (!bResult && !bSilent)
            {
                MessageBox.Show(this,sMsgInfo, "错误",MessageBoxButtons.OK,MessageBoxIcon.Error);
                sMsgInfo = sMsgInfo.Replace("\r\n", " ");
                this.EFMsgInfo = "数据未通过验证:" + sMsgInfo;
            }
            return bResult;
        }
        #endregion

        #region 自动化产生分块字段名函数模版
		public void SetBlockColName(EIInfo blkDest)
		{
			int iPos = 1;
		}
        #endregion

        #region 自动化产生分块[显示]函数模版
		/// <summary>
		/// 将控件上的数据显示到分块结构中
		/// </summary>
		/// <param name="blkDest"></param>
		/// <param name="iRowIndex"></param>
		public void SetBlockData(EIInfo blkDest,int iRowIndex)
		{
		}
        #endregion

        #region 自动化产生取分块数据[函数]模版 
           /// <summary>
           /// 从分块结构中取显示数据(将单一记录集块的数据对应显示到界面上)
           /// </summary>
           /// <param name="blkSrc"></param>
        public void GetBlockData(EIInfo blkSrc)
        {
        }
        #endregion

		#region 自定义事件处理
        /// <summary>
        /// Starts with the MM51-only column and filter controls hidden, since no class is selected
        /// yet.
        /// </summary>
        private void FormMMSM5057_Load(object sender, System.EventArgs e)
        {
            InitControl();
			visible(false);
        }
		private void FormMMSM5057_EF_DO_F2(object sender, EF.EF_Args e)
		{
			try
			{
				EIInfo req=new EIInfo();
				req.SetColName(1,"code_class");
				// An empty or placeholder selection sends an empty code_class; otherwise
				// Substring(0,4) relies on every listed item having at least four characters.
				if (this.cbo_code.Text.Length!=0&&!this.cbo_code.Text.Trim().Equals("请选择"))
					req.SetColVal(1,1,this.cbo_code.Text.Substring(0,4).ToString());
				else
					req.SetColVal(1,1,"");
				if (this.cbo_code.Text.Length!=0&&!this.cbo_code.Text.Trim().Equals("请选择"))
				{
					// Each class gets its own caption for the shared description column; only MM51
					// turns on the event-subclass column and filter.
					if (this.cbo_code.Text.Substring(0,4).ToString().Equals("MM51"))
					{
						this.efGrid1.Cols["code_desc_1_content"].Caption = "冶炼事件说明";
						visible(true);
					}
					else if (this.cbo_code.Text.Substring(0,4).ToString().Equals("MM53"))
					{
						this.efGrid1.Cols["code_desc_1_content"].Caption = "钢包号";
						visible(false);
					}
					else if (this.cbo_code.Text.Substring(0,4).ToString().Equals("MM56"))
					{
						this.efGrid1.Cols["code_desc_1_content"].Caption = "中间钢包号";
						visible(false);
					}
					else if (this.cbo_code.Text.Substring(0,4).ToString().Equals("MM57"))
					{
						this.efGrid1.Cols["code_desc_1_content"].Caption = "结晶器代码";
						visible(false);
					}
					else if (this.cbo_code.Text.Substring(0,4).ToString().Equals("MM58"))
					{
						this.efGrid1.Cols["code_desc_1_content"].Caption = "保护渣类型";
						visible(false);
					}
				}
				// The grid is filled from the response before the error flag is checked, so a
				// failed query can still replace the grid contents.
				EIInfo rsp=EI.EITuxedo.CallService("mmep02_inq",req);
				rsp.GetBlockVal(this.efGrid1);
				// Row 0 is the header; every data row is made visible again because a previous
				// filter may have hidden rows.
				for (int i=1;i<this.efGrid1.Rows.Count;i++)
				{
					this.efGrid1.Rows[i].Visible = true;
				}
				if (rsp.sys_info.flag==-1)
				{
					MessageBox.Show(rsp.sys_info.msg,"提示");
					return;
				}
				// Hides rows whose code_desc_2_content lacks the matching prefix; EAF matches
				// "电炉", which is what the pre-insert step writes when the first filter item is
				// chosen.
				if (this.efComboBox1.Text.StartsWith("EAF"))
				{
					for (int i=1;i<this.efGrid1.Rows.Count;i++)
					{
						if (!this.efGrid1[i,"code_desc_2_content"].ToString().StartsWith("电炉"))
						{
							this.efGrid1.Rows[i].Visible = false;
						}
					}
				}
				else if (this.efComboBox1.Text.StartsWith("LF"))
				{
					for (int i=1;i<this.efGrid1.Rows.Count;i++)
					{
						if (!this.efGrid1[i,"code_desc_2_content"].ToString().StartsWith("LF"))
						{
							this.efGrid1.Rows[i].Visible = false;
						}
					}
				} 
				else if (this.efComboBox1.Text.StartsWith("VD"))
				{
					for (int i=1;i<this.efGrid1.Rows.Count;i++)
					{
						if (!this.efGrid1[i,"code_desc_2_content"].ToString().StartsWith("VD"))
						{
							this.efGrid1.Rows[i].Visible = false;
						}
					}
				}
				else 
				{
				for (int i=1;i<this.efGrid1.Rows.Count;i++)
				{
					this.efGrid1.Rows[i].Visible = true;
				}
				}
			}
			catch (Exception err)
			{
				MessageBox.Show(err.ToString());
			}
		}

		/// <summary>
		/// Insert: unset checkboxes become false so the bool cast works, and at least one of the
		/// EFUserRows rows must be checked; the whole grid is then sent and the grid is not
		/// reloaded afterwards.
		/// </summary>
		private void FormMMSM5057_EF_DO_F3(object sender, EF.EF_Args e)
		{
			EIInfo req=new EIInfo();
			EIInfo rsp;
			int check_count=0; 
			for (int i=1;i<=efGrid1.EFUserRows;i++)
			{
				if (this.efGrid1[i,"check_option"]==null)
					this.efGrid1[i,"check_option"]=false;
				if((bool)this.efGrid1[i,"check_option"]==true)
					check_count++;		
			}
			if(check_count<1)
			{
				MessageBox.Show("请先选择列表中的信息，再进行新增操作！","提示");
				return;
			}
			req.SetBlockVal(this.efGrid1);
			rsp=EITuxedo.CallService("mmep02_ins",req);
			this.EFMsgInfo = rsp.sys_info.msg;

			if (rsp.sys_info.flag==-1)
			{
				MessageBox.Show(rsp.sys_info.msg,"提示");
				return;
			}
		}

		/// <summary>
		/// Update uses the same checked-row gate; on success it re-enables code and code_class,
		/// which the pre-update step locked, and on failure leaves them locked.
		/// </summary>
		private void FormMMSM5057_EF_DO_F4(object sender, EF.EF_Args e)
		{
			EIInfo req=new EIInfo();
			EIInfo rsp;
			int check_count=0; 
			for (int i=1;i<=efGrid1.EFUserRows;i++)
			{
				if (this.efGrid1[i,"check_option"]==null)
					this.efGrid1[i,"check_option"]=false;
				if((bool)this.efGrid1[i,"check_option"]==true)
					check_count++;		
			}
			if(check_count<1)
			{
				MessageBox.Show("请先选择列表中的信息，再进行修改操作！","提示");
				return;
			}
			req.SetBlockVal(this.efGrid1);
			rsp=EITuxedo.CallService("mmep02_upd",req);
			this.EFMsgInfo = rsp.sys_info.msg;

			if (rsp.sys_info.flag==-1)
			{
				MessageBox.Show(rsp.sys_info.msg,"提示");
				return;
			}
			else
			{
				this.efGrid1.Cols["code"].AllowEditing=true;
				this.efGrid1.Cols["code_class"].AllowEditing=true;
			}

		}

		/// <summary>
		/// Delete uses the same checked-row gate and on success reruns the query to reload the grid
		/// before posting the service message.
		/// </summary>
		private void FormMMSM5057_EF_DO_F5(object sender, EF.EF_Args e)
		{
			EIInfo req=new EIInfo();
			EIInfo rsp;
			int check_count=0; 
			for (int i=1;i<=efGrid1.EFUserRows;i++)
			{
				if (this.efGrid1[i,"check_option"]==null)
					this.efGrid1[i,"check_option"]=false;
				if((bool)this.efGrid1[i,"check_option"]==true)
					check_count++;		
			}
			if(check_count<1)
			{
				MessageBox.Show("请先选择列表中的信息，再进行删除操作！","提示");
				return;
			}
			
			req.SetBlockVal(this.efGrid1);
			rsp=EITuxedo.CallService("mmep02_del",req);

			if (rsp.sys_info.flag==-1)
			{
				MessageBox.Show(rsp.sys_info.msg,"提示");
				return;
			}
			else
			{
				FormMMSM5057_EF_DO_F2(sender,e);
				this.EFMsgInfo = rsp.sys_info.msg;
			}
		}


		/// <summary>
		/// Any key released in the class combo resets it to the placeholder, so typed text never
		/// becomes a class and the next query sends an empty class.
		/// </summary>
		private void cbo_code_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			this.cbo_code.Text="请选择";
		}
		/// <summary>
		/// Toggles together the code_desc_2_content column, its label and the filter combo, all of
		/// which apply only to MM51.
		/// </summary>
		private void visible(Boolean boolean)
		{
			this.efGrid1.Cols["code_desc_2_content"].Visible = boolean;
			this.efLabelText1.Visible=boolean;
			this.efComboBox1.Visible=boolean;
		}

		private void cbo_code_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			 // Index 0 is the MM51 item, so only that item shows the filter controls; both
			 // branches clear the filter text so a stale filter cannot carry over.
			 if (this.cbo_code.SelectedIndex!=0)
			{
				this.efComboBox1.Text = "";
				visible(false);
			}
			else 
			{
				this.efComboBox1.Text = "";
				visible(true);
			}
		}
		#endregion

		/// <summary>
		/// Appends one user row and checks it so the insert gate passes, then prefills the class
		/// and subclass; for index 0, Substring(3) turns "EAF电炉冶炼事件" into "电炉冶炼事件".
		/// </summary>
		private void FormMMSM5057_EF_PRE_DO_F3(object sender, EF.EF_Args e)
		{
			this.efGrid1.EFUserRows+=1;
			this.efGrid1[this.efGrid1.EFUserRows,"check_option"]=true;
			if (this.cbo_code.Text.Length!=0&&!this.cbo_code.Text.Trim().Equals("请选择"))
				this.efGrid1[this.efGrid1.EFUserRows,"code_class"]=this.cbo_code.Text.Substring(0,4);
			if (this.efComboBox1.Text.Length!=0)
			{
				if(this.efComboBox1.SelectedIndex==0)
					this.efGrid1[this.efGrid1.EFUserRows,"code_desc_2_content"]=this.efComboBox1.Text.Substring(3);
				else
					this.efGrid1[this.efGrid1.EFUserRows,"code_desc_2_content"]=this.efComboBox1.Text;
			}
		}

		/// <summary>
		/// Re-queries so the row appended for the cancelled insert is replaced by server data.
		/// </summary>
		private void FormMMSM5057_EF_CANCEL_DO_F3(object sender, EF.EF_Args e)
		{
			FormMMSM5057_EF_DO_F2(sender,e);
		}

		/// <summary>
		/// Key columns stay read-only while an update is pending, and the update-success and cancel
		/// handlers unlock them again.
		/// </summary>
		private void FormMMSM5057_EF_PRE_DO_F4(object sender, EF.EF_Args e)
		{
			this.efGrid1.Cols["code"].AllowEditing=false;
			this.efGrid1.Cols["code_class"].AllowEditing=false;
		}

		private void FormMMSM5057_EF_CANCEL_DO_F4(object sender, EF.EF_Args e)
		{
			this.efGrid1.Cols["code"].AllowEditing=true;
			this.efGrid1.Cols["code_class"].AllowEditing=true;
		}

    }
}
