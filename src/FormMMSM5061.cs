/*
 * A monthly record maintenance screen built on the EF form framework, keyed by cost center,
 * product code, sg_code and year-month. Button-bar events drive it. F2 packs the query fields into
 * an EIInfo block, calls a query service and loads the reply into efGrid1. F3, F4 and F5 send the
 * grid's block to the insert, update and delete services; each has a PRE handler that sets up the
 * grid's editing state and a CANCEL handler that undoes it. The combo boxes and the grid's cell
 * buttons share one lookup service, whose reply is read block by block by advancing BlockNow.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using EF;
using EI;
using C1.Win.C1FlexGrid;

namespace MM
{
    /// <summary>
    /// Form class whose behaviour comes from the EF button-bar events wired in InitializeComponent
    /// and from the grid's cell-button and key-press events.
    /// </summary>
    public class FormMMSM5061 : EFForm
    {
        private System.Windows.Forms.ErrorProvider _epErrorInfo;
        private EF.EFGroupBox efGroupBox2;
        private EF.EFGrid efGrid1;
        private EF.EFGroupBox efGroupBox1;
        private System.Windows.Forms.Label label1;
        private EF.EFDateTimePicker lt_date;
        private EFLabel efLabel2;
        private EFLabel efLabel3;
        private EFLabel efLabel1;
        private EFComboBox lt_sg_code;
        private EFComboBox lt_cost_center;
        private EFComboBox lt_product_code;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FormMMSM5061()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();

            // Codes stored in status_flag are shown in the grid through this map: "00" displays as
            // system generated and "99" as manual entry.
            Hashtable map = new Hashtable();
            map.Add("00","系统生成");
            map.Add("99","手工输入");
            
            // Must run after InitializeComponent, because the status_flag column only exists once
            // ColumnInfo has been loaded from resources.
            efGrid1.Cols["status_flag"].DataMap = map;
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components such as the error provider are disposed only on an explicit
            // dispose, not when called from a finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMMSM5061));
            this._epErrorInfo = new System.Windows.Forms.ErrorProvider(this.components);
            this.efGroupBox2 = new EF.EFGroupBox(this.components);
            this.efGrid1 = new EF.EFGrid(this.components);
            this.lt_date = new EF.EFDateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.efGroupBox1 = new EF.EFGroupBox(this.components);
            this.lt_product_code = new EF.EFComboBox(this.components);
            this.lt_cost_center = new EF.EFComboBox(this.components);
            this.efLabel3 = new EF.EFLabel();
            this.efLabel1 = new EF.EFLabel();
            this.lt_sg_code = new EF.EFComboBox(this.components);
            this.efLabel2 = new EF.EFLabel();
            ((System.ComponentModel.ISupportInitialize)(this._epErrorInfo)).BeginInit();
            this.efGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.efGrid1)).BeginInit();
            this.efGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // _epErrorInfo
            // 
            this._epErrorInfo.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.AlwaysBlink;
            this._epErrorInfo.ContainerControl = this;
            // 
            // efGroupBox2
            // 
            this.efGroupBox2.BackColor = System.Drawing.SystemColors.Control;
            this.efGroupBox2.Controls.Add(this.efGrid1);
            this.efGroupBox2.Location = new System.Drawing.Point(16, 104);
            this.efGroupBox2.Name = "efGroupBox2";
            this.efGroupBox2.Size = new System.Drawing.Size(984, 530);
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
            this.efGrid1.EFCols = 18;
            this.efGrid1.EFRows = 1;
            this.efGrid1.EFUserCols = 17;
            this.efGrid1.EFUserRows = 0;
            this.efGrid1.Location = new System.Drawing.Point(6, 20);
            this.efGrid1.Name = "efGrid1";
            this.efGrid1.Rows.Count = 1;
            this.efGrid1.Rows.DefaultSize = 18;
            this.efGrid1.ShowCursor = true;
            this.efGrid1.Size = new System.Drawing.Size(972, 504);
            this.efGrid1.TabIndex = 1;
            this.efGrid1.CellButtonClick += new C1.Win.C1FlexGrid.RowColEventHandler(this.efGrid1_CellButtonClick);
            this.efGrid1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.efGrid1_KeyPress);
            // 
            // lt_date
            // 
            this.lt_date.CustomFormat = "yyyy-MM";
            this.lt_date.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.lt_date.Location = new System.Drawing.Point(53, 19);
            this.lt_date.Name = "lt_date";
            this.lt_date.Size = new System.Drawing.Size(114, 21);
            this.lt_date.TabIndex = 9;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 10;
            this.label1.Text = "日期：";
            // 
            // efGroupBox1
            // 
            this.efGroupBox1.BackColor = System.Drawing.SystemColors.Control;
            this.efGroupBox1.Controls.Add(this.lt_product_code);
            this.efGroupBox1.Controls.Add(this.lt_cost_center);
            this.efGroupBox1.Controls.Add(this.lt_date);
            this.efGroupBox1.Controls.Add(this.efLabel3);
            this.efGroupBox1.Controls.Add(this.efLabel1);
            this.efGroupBox1.Controls.Add(this.lt_sg_code);
            this.efGroupBox1.Controls.Add(this.efLabel2);
            this.efGroupBox1.Controls.Add(this.label1);
            this.efGroupBox1.Location = new System.Drawing.Point(16, 40);
            this.efGroupBox1.Name = "efGroupBox1";
            this.efGroupBox1.Size = new System.Drawing.Size(984, 56);
            this.efGroupBox1.TabIndex = 7;
            this.efGroupBox1.TabStop = false;
            this.efGroupBox1.Text = "查询条件";
            // 
            // lt_product_code
            // 
            this.lt_product_code.EFCname = "";
            this.lt_product_code.EFDropDown = false;
            this.lt_product_code.FormattingEnabled = true;
            this.lt_product_code.Location = new System.Drawing.Point(464, 19);
            this.lt_product_code.Name = "lt_product_code";
            this.lt_product_code.Size = new System.Drawing.Size(108, 20);
            this.lt_product_code.TabIndex = 82;
            this.lt_product_code.Click += new System.EventHandler(this.EF_Combox_Click);
            // 
            // lt_cost_center
            // 
            this.lt_cost_center.EFCname = "";
            this.lt_cost_center.EFDropDown = false;
            this.lt_cost_center.FormattingEnabled = true;
            this.lt_cost_center.Location = new System.Drawing.Point(257, 19);
            this.lt_cost_center.Name = "lt_cost_center";
            this.lt_cost_center.Size = new System.Drawing.Size(108, 20);
            this.lt_cost_center.TabIndex = 81;
            this.lt_cost_center.Click += new System.EventHandler(this.EF_Combox_Click);
            // 
            // efLabel3
            // 
            this.efLabel3.AutoSize = true;
            this.efLabel3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.efLabel3.Location = new System.Drawing.Point(391, 24);
            this.efLabel3.Name = "efLabel3";
            this.efLabel3.Size = new System.Drawing.Size(77, 12);
            this.efLabel3.TabIndex = 80;
            this.efLabel3.Text = "产副品代码：";
            // 
            // efLabel1
            // 
            this.efLabel1.AutoSize = true;
            this.efLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.efLabel1.Location = new System.Drawing.Point(196, 24);
            this.efLabel1.Name = "efLabel1";
            this.efLabel1.Size = new System.Drawing.Size(65, 12);
            this.efLabel1.TabIndex = 79;
            this.efLabel1.Text = "成本中心：";
            // 
            // lt_sg_code
            // 
            this.lt_sg_code.EFCname = "";
            this.lt_sg_code.EFDropDown = false;
            this.lt_sg_code.FormattingEnabled = true;
            this.lt_sg_code.Location = new System.Drawing.Point(661, 19);
            this.lt_sg_code.Name = "lt_sg_code";
            this.lt_sg_code.Size = new System.Drawing.Size(108, 20);
            this.lt_sg_code.TabIndex = 78;
            this.lt_sg_code.Click += new System.EventHandler(this.EF_Combox_Click);
            // 
            // efLabel2
            // 
            this.efLabel2.AutoSize = true;
            this.efLabel2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.efLabel2.Location = new System.Drawing.Point(601, 24);
            this.efLabel2.Name = "efLabel2";
            this.efLabel2.Size = new System.Drawing.Size(65, 12);
            this.efLabel2.TabIndex = 76;
            this.efLabel2.Text = "牌号代码：";
            // 
            // Body
            // 
            this.ClientSize = new System.Drawing.Size(1016, 734);
            this.Controls.Add(this.efGroupBox2);
            this.Controls.Add(this.efGroupBox1);
            this.Name = "FormMMSM5061";
            this.Text = "MMSM5061";
            this.EF_DO_F5 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM5061_EF_DO_F5);
            this.EF_DO_F3 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM5061_EF_DO_F3);
            this.EF_PRE_DO_F5 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM5061_EF_PRE_DO_F5);
            this.EF_DO_F6 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM5061_EF_DO_F6);
            this.EF_PRE_DO_F3 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM5061_EF_PRE_DO_F3);
            this.EF_CANCEL_DO_F5 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM5061_EF_CANCEL_DO_F5);
            this.EF_CANCEL_DO_F3 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM5061_EF_CANCEL_DO_F3);
            this.EF_DO_F4 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM5061_EF_DO_F4);
            this.Load += new System.EventHandler(this.FormMMSM5061_Load);
            this.EF_PRE_DO_F4 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM5061_EF_PRE_DO_F4);
            this.EF_CANCEL_DO_F4 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM5061_EF_CANCEL_DO_F4);
            this.EF_DO_F2 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM5061_EF_DO_F2);
            this.Controls.SetChildIndex(this.efGroupBox1, 0);
            this.Controls.SetChildIndex(this.efGroupBox2, 0);
            ((System.ComponentModel.ISupportInitialize)(this._epErrorInfo)).EndInit();
            this.efGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.efGrid1)).EndInit();
            this.efGroupBox1.ResumeLayout(false);
            this.efGroupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion


        #region 窗体控制函数
		public void SetControlAccessibility()
		{
			bool bCurRecExists	= false ;	// 当前调用指针所指记录存在标识			
		}

		// 窗体控件初始化函数
		public void InitControl()
		{

		}

		/// <summary>
		/// Returns bRet, and shows a message only when validation fails and bSilent is false, so
		/// callers can check input quietly.
		/// </summary>
		public bool ValidateInputData( bool bSilent )
		{
			// 数据验证处理
			bool bRet		= true ;
			string strMsg	= string.Empty ;

			// 如果验证失败则弹出信息
			if( ! bRet && ! bSilent )
			{
				MessageBox.Show(this,strMsg,"错误",MessageBoxButtons.OK,MessageBoxIcon.Error) ;
				// The message box keeps the line breaks; the copy shown as EFMsgInfo has them
				// flattened to spaces so it reads as one line after its prefix.
				strMsg = strMsg.Replace("\r\n"," ") ;
				this.EFMsgInfo = "数据未通过验证:"+strMsg ;
			}

			return bRet ;
		}
        #endregion

 

		public void SetBlockColName(EIInfo blkDest)
		{
            int iPos = 1 ;
        }	

		public void SetBlockData(EIInfo blkDest,int iRowIndex)
		{
        }

        /// <summary>
        /// Fills efGrid1 from the given block, the same call F2 makes on a successful reply.
        /// </summary>
        public void GetBlockData(EIInfo blkSrc)
        {
            blkSrc.GetBlockVal(efGrid1) ;
        }

        #region 系统事件处理
        
        /// <summary>
        /// InitControl has an empty body here, so loading the form does no extra setup.
        /// </summary>
        private void FormMMSM5061_Load(object sender, System.EventArgs e)
        {
            InitControl();
        }
        /// <summary>
        /// Query handler: sends the four query fields as one row to mmsm5061_inq and shows the
        /// result in the grid.
        /// </summary>
        private void FormMMSM5061_EF_DO_F2(object sender, EF.EF_Args e)
        {
            try
            {
                EIInfo blkSrc	= new EIInfo();
                // Column names are set at positions 1 to 4, and every value goes into row 1, so
                // the request is a single row of conditions.
                blkSrc.SetColName(1, "sg_code");
                blkSrc.SetColVal(1, "sg_code", lt_sg_code.Text.Trim());
                blkSrc.SetColName(2, "cost_center");
                blkSrc.SetColVal(1, "cost_center", lt_cost_center.Text.Trim());
                blkSrc.SetColName(3,"product_code") ;
                blkSrc.SetColVal(1, "product_code", lt_product_code.Text.Trim());
                blkSrc.SetColName(4, "year_month");
                // The picker shows "yyyy-MM" but the service receives "yyyyMM". For example, a
                // picker value in March of some year is sent as that year followed by "03", with
                // no dash.
                blkSrc.SetColVal(1, "year_month", lt_date.Value.ToString("yyyyMM"));
                //发出查询
				this.EFMsgInfo = "查询中。。。。" ;
                // The wait cursor covers only the blocking service call.
                this.Cursor = Cursors.WaitCursor;
                EIInfo blkDest	= EITuxedo.CallService( "mmsm5061_inq" , blkSrc ) ;
                this.Cursor = Cursors.Default;
                // flag 0 means the service succeeded. Only then is the grid replaced; on failure
                // the previous rows stay visible, while the returned msg is still shown below.
                if( blkDest.GetSys().flag==0 )
                {
                    // 返回数据有效
                    blkDest.GetBlockVal(efGrid1) ;
                    efGrid1.AutoSizeCols() ;
                }
				this.EFMsgInfo = blkDest.GetSys().msg ;
            }
            catch ( Exception eee )
            {
                MessageBox.Show(this,eee.Message,"错误",MessageBoxButtons.OK,MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Insert handler. Every checked row must pass the checks below before anything is sent.
        /// The first failing row stops the insert, keeps the button state with buttonStatusHold,
        /// and names that row number in the message.
        /// </summary>
        private void FormMMSM5061_EF_DO_F3(object sender, EF.EF_Args e)
        {
            try
            {
                if (efGrid1.EFChoiceCount >= 1)
                {
                    // Rows 1 through EFUserRows are scanned. A null or unchecked check_option cell
                    // skips the row, so unselected rows are never validated.
                    for (int i = 1; i <= efGrid1.EFUserRows; ++i)
                    {
                        if (efGrid1[i, "check_option"] != null && (bool)efGrid1[i, "check_option"] == true)
                        {
                            string cost_center = efGrid1.GetDataDisplay(i, "cost_center").Trim();
                            string product_code = efGrid1.GetDataDisplay(i, "product_code").Trim();
                            string sg_code = efGrid1.GetDataDisplay(i, "sg_code").Trim();
                            string cross_shape_code = efGrid1.GetDataDisplay(i, "cross_shape_code").Trim();
                            string year_month = efGrid1.GetDataDisplay(i, "year_month").Trim();
                            // dtime is only the out target for TryParseExact below; its parsed
                            // value is not used afterwards.
                            DateTime dtime = DateTime.Now;

                            if (cost_center == "")
                            {
                                this.EFMsgInfo = "第" + i + "行的成本中心为空!请检查输入！";
                                this.EFArgs.buttonStatusHold = true;
                                return;
                            }
                            if (product_code == "")
                            {
                                this.EFMsgInfo = "第" + i + "行的产副品代码为空！请检查输入！";
                                this.EFArgs.buttonStatusHold = true;
                                return;
                            }
                            if (sg_code == "")
                            {
                                this.EFMsgInfo = "第" + i + "行的牌号代码为空!请检查输入！";
                                this.EFArgs.buttonStatusHold = true;
                                return;
                            }
                            if (cross_shape_code == "")
                            {
                                this.EFMsgInfo = "第" + i + "行的截面形状为空！请检查输入！";
                                this.EFArgs.buttonStatusHold = true;
                                return;
                            }
                            if (year_month == "")
                            {
                                this.EFMsgInfo = "第" + i + "行的日期为空！请检查输入！";
                                this.EFArgs.buttonStatusHold = true;
                                return;
                            }
                            // The length check rejects shorter or longer strings before parsing.
                            // The exact "yyyyMM" parse with invariant culture then rejects invalid
                            // months: "202413" fails and "20241" fails the length test.
                            if (year_month.Length != 6 || !DateTime.TryParseExact(year_month, "yyyyMM", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out dtime))
                            {
                                this.EFMsgInfo = "第" + i + "行的日期格式不正确，应为'YYYYMM'！请检查输入！";
                                this.EFArgs.buttonStatusHold = true;
                                return;
                            }
                        }
                    }
                    EIInfo blkSrc = new EIInfo();
                    // The whole grid block is sent, not just the validated rows; which rows the
                    // service acts on depends on the block contents.
                    blkSrc.SetBlockVal(efGrid1);
                    //发出插入
                    EIInfo blkDest = EITuxedo.CallService("mmsm5061_ins", blkSrc);
                    this.EFMsgInfo = blkDest.GetSys().msg;
                    // These three columns were locked by the F3 pre-handler for the new row; they
                    // are unlocked again once the insert call returns.
                    efGrid1.Cols["unlade_n"].AllowEditing = true;
                    efGrid1.Cols["revise_n"].AllowEditing = true;
                    efGrid1.Cols["ok_n"].AllowEditing = true;
                }
                else
                {
                    this.EFMsgInfo = "请选中需要新增记录！";
                    this.EFArgs.buttonStatusHold = true;
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Update handler. It runs only when at least one row is chosen, sends the grid block to
        /// mmsm5061_upd, then reverses the column locks set by the F4 pre-handler.
        /// </summary>
        private void FormMMSM5061_EF_DO_F4(object sender, EF.EF_Args e)
        {
            if (efGrid1.EFChoiceCount >= 1)
            {
                EIInfo blkSrc = new EIInfo();
                blkSrc.SetBlockVal(efGrid1);
                //发出编辑
                EIInfo blkDest = EITuxedo.CallService("mmsm5061_upd", blkSrc);
                this.EFMsgInfo = blkDest.GetSys().msg;
                efGrid1.AllowEditing = true;
                // Every column and every row is made editable again, returning the grid to its
                // state before the F4 pre-handler ran.
                foreach (Column col in efGrid1.Cols)
                {
                    col.AllowEditing = true;
                }
                foreach (Row row in efGrid1.Rows)
                {
                    row.AllowEditing = true;
                }
                this.efGrid1.EFAllowMenu = true;
                this.EFArgs.buttonStatusHold = false;
            }
            else
            {
                this.EFMsgInfo = "请先选择要修改的记录！";
                this.EFArgs.buttonStatusHold = true;
            }
        }

        /// <summary>
        /// Delete handler. After mmsm5061_del it re-runs the F2 query with the current query
        /// fields, so the grid reloads from the service after the delete.
        /// </summary>
        private void FormMMSM5061_EF_DO_F5(object sender, EF.EF_Args e)
        {
            if (efGrid1.EFChoiceCount >= 1)
            {
                EIInfo blkSrc = new EIInfo();
                blkSrc.SetBlockVal(efGrid1);
                //发出删除
                EIInfo blkDest = EITuxedo.CallService("mmsm5061_del", blkSrc);
                this.EFMsgInfo = blkDest.GetSys().msg;
                efGrid1.AllowEditing = true;
                this.efGrid1.EFAllowMenu = true;
                // The re-query reuses the same sender and args; its msg replaces the delete
                // service's msg shown just before.
                FormMMSM5061_EF_DO_F2(sender, e);
                this.EFArgs.buttonStatusHold = false;
            }
            else
            {
                this.EFMsgInfo = "请先选择要删除的记录！";
                this.EFArgs.buttonStatusHold = true;
            }
        }

        private void FormMMSM5061_EF_DO_F6(object sender, EF.EF_Args e)
        {
            // F6 opens the MMSM5062 form through the framework dialog call.
            this.EFShowDialogForm("MMSM5062") ;
        }

        /// <summary>
        /// Shared click handler for the three query combo boxes. All three current texts are sent
        /// untrimmed to mmsm5063_inq, and the cost center text goes under the name resp_code. The
        /// reply holds three blocks: the first lists sg codes, the second resp codes, the third
        /// product codes.
        /// </summary>
        private void EF_Combox_Click(object sender, System.EventArgs e)
        {
            try
            {
                EIInfo blkSrc = new EIInfo();

                blkSrc.SetColName(1, "sg_code");
                blkSrc.SetColVal(1, "sg_code", lt_sg_code.Text);
                blkSrc.SetColName(2, "resp_code");
                blkSrc.SetColVal(1, "resp_code", lt_cost_center.Text);
                blkSrc.SetColName(3, "product_code");
                blkSrc.SetColVal(1, "product_code", lt_product_code.Text);

                EIInfo blkDest = EITuxedo.CallService("mmsm5063_inq", blkSrc);

                int now = 0;

                // sender is cast to EFComboBox, which holds because only the three combo boxes are
                // wired to this handler.
                if (((EFComboBox)sender).Name.Equals("lt_sg_code"))
                {
                    if (blkDest.sys_info.flag < 0)
                    {
                        MessageBox.Show(blkDest.sys_info.msg.ToString(), "信息查询出错");
                    }
                    else
                    {
                        // The dropdown opens over the combo's rectangle with the listed columns. A
                        // return of -1 means nothing was picked, and the text is then left
                        // unchanged.
                        now = blkDest.GetDropDownChoice(EFFunction.EFGetRectangle(lt_sg_code), 10, new object[] { "sg_code", "sg_sign" });
                        if (now != -1)
                        {
                            this.lt_sg_code.Text = blkDest.GetColVal(now, "sg_code");
                        }
                    }
                }


                if (((EF.EFComboBox)sender).Name.Equals("lt_cost_center"))
                {
                    // One BlockNow step moves from the sg block to the resp block before the list
                    // is read.
                    blkDest.BlockNow++;
                    if (blkDest.sys_info.flag < 0)
                    {
                        MessageBox.Show(blkDest.sys_info.msg.ToString(), "信息查询出错");
                    }
                    else
                    {
                        now = blkDest.GetDropDownChoice(EFFunction.EFGetRectangle(lt_cost_center), 10, new object[] { "resp_code", "resp_name" });
                        if (now != -1)
                        {
                            this.lt_cost_center.Text = blkDest.GetColVal(now, "resp_code");
                        }
                    }
                }

              
                if (((EF.EFComboBox)sender).Name.Equals("lt_product_code"))
                {
                    // Two steps move past the sg and resp blocks to reach the product block.
                    blkDest.BlockNow++;
                    blkDest.BlockNow++;
                    if (blkDest.sys_info.flag < 0)
                    {
                        MessageBox.Show(blkDest.sys_info.msg.ToString(), "信息查询出错");
                    }
                    else
                    {
                        now = blkDest.GetDropDownChoice(EFFunction.EFGetRectangle(lt_product_code), 10, new object[] { "product_code", "product_code_desc" });
                        if (now != -1)
                        {
                            this.lt_product_code.Text = blkDest.GetColVal(now, "product_code");
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Before insert: adds one grid row, ticks its check_option and sets status_flag to 99
        /// (manual entry). It also locks the unlade_n, revise_n and ok_n columns until the insert
        /// finishes or is cancelled.
        /// </summary>
        private void FormMMSM5061_EF_PRE_DO_F3(object sender, EF.EF_Args e)
        {
            efGrid1.EFRows++;
            // After EFRows++, the row at index EFUserRows is the newly added last row.
            efGrid1[efGrid1.EFUserRows, "check_option"] = true;
            efGrid1[efGrid1.EFUserRows, "status_flag"] = 99;
            efGrid1.Cols["unlade_n"].AllowEditing = false;
            efGrid1.Cols["revise_n"].AllowEditing = false;
            efGrid1.Cols["ok_n"].AllowEditing = false;
        }

        /// <summary>
        /// Before update: the blanket lock on all columns must come first. Only scrape_n and remark
        /// are then reopened, so those two are the only editable fields during an update.
        /// </summary>
        private void FormMMSM5061_EF_PRE_DO_F4(object sender, EF.EF_Args e)
        {
            efGrid1.AllowEditing = true;
            foreach (Column col in efGrid1.Cols)
            {
                col.AllowEditing = false;
            }
            foreach (Row row in efGrid1.Rows)
            {
                row.AllowEditing = true;
            }
            this.efGrid1.EFAllowMenu = true;
            efGrid1.Cols["scrape_n"].AllowEditing = true;
            efGrid1.Cols["remark"].AllowEditing = true;
        }

        /// <summary>
        /// Before delete: an empty grid gets a message only; otherwise editing and the grid menu
        /// are enabled so rows can be chosen.
        /// </summary>
        private void FormMMSM5061_EF_PRE_DO_F5(object sender, EF.EF_Args e)
        {
            if (efGrid1.EFUserRows < 1)
            {
                this.EFMsgInfo = "没有可以删除的记录！";
                return;
            }
            else
            {
                this.EFMsgInfo = "请选择需要删除的记录！";
                efGrid1.AllowEditing = true;
                this.efGrid1.EFAllowMenu = true;
            }
        }

        /// <summary>
        /// Cancel of insert: EFRows-- removes the row added by the F3 pre-handler, and the three
        /// columns it locked are reopened.
        /// </summary>
        private void FormMMSM5061_EF_CANCEL_DO_F3(object sender, EF.EF_Args e)
        {  
            efGrid1.AllowEditing = false;
            this.efGrid1.EFAllowMenu = false;
            efGrid1.EFRows--;
            efGrid1.Cols["unlade_n"].AllowEditing = true;
            efGrid1.Cols["revise_n"].AllowEditing = true;
            efGrid1.Cols["ok_n"].AllowEditing = true;
            this.EFMsgInfo = "操作已取消！";
        }

        /// <summary>
        /// Cancel of update: restores editing on every column and row, undoing the F4 pre-handler's
        /// column locks.
        /// </summary>
        private void FormMMSM5061_EF_CANCEL_DO_F4(object sender, EF.EF_Args e)
        {
            this.EFMsgInfo = "操作已取消！";
            efGrid1.AllowEditing = true;
            this.efGrid1.EFAllowMenu = true;
            efGrid1.AllowEditing = true;
            foreach (Column col in efGrid1.Cols)
            {
                col.AllowEditing = true;
            }
            foreach (Row row in efGrid1.Rows)
            {
                row.AllowEditing = true;
            }
            this.efGrid1.EFAllowMenu = true;
        }

        /// <summary>
        /// Cancel of delete: leaves the rows as they are and keeps the grid editable with its menu
        /// on.
        /// </summary>
        private void FormMMSM5061_EF_CANCEL_DO_F5(object sender, EF.EF_Args e)
        {
            this.EFMsgInfo = "操作已取消！";
            efGrid1.AllowEditing = true;
            this.efGrid1.EFAllowMenu = true;
        }
        #endregion

        /// <summary>
        /// Cell-button lookup in the grid, using the same mmsm5063_inq service and block order as
        /// the combo boxes. Only the clicked cell's trimmed value is sent, under the column's own
        /// key. A pick writes both the code and its description into the same row.
        /// </summary>
        private void efGrid1_CellButtonClick(object sender, RowColEventArgs e)
        {
            try
            {
                EIInfo blkSrc = new EIInfo();

                // Column names are compared in lower case, so the match does not depend on how the
                // names are capitalised.
                if (efGrid1.Cols[e.Col].Name.ToLower() == "sg_code")
                {
                    blkSrc.SetColName(1, "sg_code");
                    blkSrc.SetColVal(1, "sg_code", efGrid1.GetDataDisplay(e.Row, e.Col).Trim());
                    EIInfo blkDest = EITuxedo.CallService("mmsm5063_inq", blkSrc);

                    if (blkDest.GetSys().flag == 0)
                    {
                        int temp_now = blkDest.GetDropDownChoice(EFFunction.EFGetRectangle(efGrid1, e.Row, e.Col), 10, new object[] { "sg_code", "sg_sign" });
                        if (temp_now != -1)
                        {
                            efGrid1.SetData(e.Row, "sg_code", blkDest.GetColVal(temp_now, "sg_code"));
                            efGrid1.SetData(e.Row, "sg_sign", blkDest.GetColVal(temp_now, "sg_sign"));
                        }
                    }
                }

                if (efGrid1.Cols[e.Col].Name.ToLower() == "cost_center")
                {
                    blkSrc.SetColName(1, "resp_code");
                    blkSrc.SetColVal(1, "resp_code", efGrid1.GetDataDisplay(e.Row, e.Col).Trim());
                    EIInfo blkDest = EITuxedo.CallService("mmsm5063_inq", blkSrc);

                    // As in the combo handler, the resp list is the second block of the reply.
                    blkDest.BlockNow++;

                    // Unlike the combo handler, which treats only a negative flag as an error,
                    // here any non-zero flag skips the dropdown without a message.
                    if (blkDest.GetSys().flag == 0)
                    {
                        int temp_now = blkDest.GetDropDownChoice(EFFunction.EFGetRectangle(efGrid1, e.Row, e.Col), 10, new object[] { "resp_code", "resp_name" });
                        if (temp_now != -1)
                        {
                            efGrid1.SetData(e.Row, "cost_center", blkDest.GetColVal(temp_now, "resp_code"));
                            efGrid1.SetData(e.Row, "resp_name", blkDest.GetColVal(temp_now, "resp_name"));
                        }
                    }
                }

                if (efGrid1.Cols[e.Col].Name.ToLower() == "product_code")
                {
                    blkSrc.SetColName(1, "product_code");
                    blkSrc.SetColVal(1, "product_code", efGrid1.GetDataDisplay(e.Row, e.Col).Trim());
                    EIInfo blkDest = EITuxedo.CallService("mmsm5063_inq", blkSrc);

                    // Two steps reach the third block, which holds the product list.
                    blkDest.BlockNow++;
                    blkDest.BlockNow++;

                    if (blkDest.GetSys().flag == 0)
                    {
                        int temp_now = blkDest.GetDropDownChoice(EFFunction.EFGetRectangle(efGrid1, e.Row, e.Col), 10, new object[] { "product_code", "product_code_desc" });
                        if (temp_now != -1)
                        {
                            efGrid1.SetData(e.Row, "product_code", blkDest.GetColVal(temp_now, "product_code"));
                            efGrid1.SetData(e.Row, "product_code_desc", blkDest.GetColVal(temp_now, "product_code_desc"));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// When the selected column is 2, only digit keys and control characters such as backspace
        /// reach the grid; every other key is swallowed by setting Handled.
        /// </summary>
        private void efGrid1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (efGrid1.ColSel == 2)
            {
                if ((e.KeyChar > '9' || e.KeyChar < '0') && !char.IsControl(e.KeyChar))
                {
                    e.Handled = true;
                }
            }
        }

       


       
    }
}
