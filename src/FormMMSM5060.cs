/*
 * A date-driven query screen that fills one grid from a remote service and can page through
 * results. Pressing F2 puts the picked date into a one-row EIInfo as prod_time, calls
 * "mmsm5060_inq", loads the reply into efGrid1 through GetBlockData, attaches a lookup map to the
 * mat_dest column and shows the service message. The paging control's Query event sends the same
 * date to "mmsm51_move" and hands the request, the reply, the current page and the direction to
 * the control's query_move.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using EF;
using System.Data;
using EI;
using C1.Win.C1FlexGrid;

namespace MM
{
	public class FormMMSM5060 : EFForm
	{
		#region Fields and constructors

		private System.Windows.Forms.ErrorProvider _epErrorInfo;
		private EFGroupBox efGroupBox2;
		private EFGrid efGrid1;
		private UcTurnpage ucTurnpage1;
		private EFGroupBox efGroupBox1;
		private System.Windows.Forms.Label label1;
		private EFDateTimePicker lt_date;
		/// <summary>
		/// Holds the designer components created with it, such as the error provider and grid, so
		/// Dispose can release them together.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public FormMMSM5060()
		{
			InitializeComponent();
		}

		#endregion

		#region Dispose

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Components are released only on explicit disposal, not on the finalizer path.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMMSM5060));
			this._epErrorInfo = new System.Windows.Forms.ErrorProvider(this.components);
			this.efGroupBox2 = new EF.EFGroupBox(this.components);
			this.efGrid1 = new EF.EFGrid(this.components);
			this.lt_date = new EF.EFDateTimePicker();
			this.label1 = new System.Windows.Forms.Label();
			this.efGroupBox1 = new EF.EFGroupBox(this.components);
			this.ucTurnpage1 = new UcTurnpage();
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
			this.efGroupBox2.Controls.Add(this.ucTurnpage1);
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
			this.efGrid1.EFCols = 11;
			this.efGrid1.EFRows = 2;
			this.efGrid1.EFUserCols = 10;
			this.efGrid1.EFUserRows = 1;
			this.efGrid1.Location = new System.Drawing.Point(6, 20);
			this.efGrid1.Name = "efGrid1";
			this.efGrid1.Rows.Count = 2;
			this.efGrid1.Rows.DefaultSize = 18;
			this.efGrid1.ShowCursor = true;
			this.efGrid1.Size = new System.Drawing.Size(972, 467);
			this.efGrid1.TabIndex = 1;
			// 
			// lt_date
			// 
			this.lt_date.CustomFormat = "yyyy-MM-dd";
			this.lt_date.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.lt_date.Location = new System.Drawing.Point(64, 20);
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
			this.efGroupBox1.Controls.Add(this.label1);
			this.efGroupBox1.Controls.Add(this.lt_date);
			this.efGroupBox1.Location = new System.Drawing.Point(16, 40);
			this.efGroupBox1.Name = "efGroupBox1";
			this.efGroupBox1.Size = new System.Drawing.Size(984, 56);
			this.efGroupBox1.TabIndex = 7;
			this.efGroupBox1.TabStop = false;
			this.efGroupBox1.Text = "查询条件";
			// 
			// ucTurnpage1
			// 
			this.ucTurnpage1.Check = true;
			this.ucTurnpage1.Location = new System.Drawing.Point(6, 493);
			this.ucTurnpage1.Name = "ucTurnpage1";
			this.ucTurnpage1.PerPage = 100;
			this.ucTurnpage1.Size = new System.Drawing.Size(640, 29);
			this.ucTurnpage1.TabIndex = 2;
			this.ucTurnpage1.TableName = "test";
			this.ucTurnpage1.TurnPage = 1;
			this.ucTurnpage1.Query += new System.EventHandler<System.EventArgs>(this.ucTurnpage1_Query);
			this.ucTurnpage1.MoveTurn += new System.EventHandler(this.ucTurnpage1_MoveTurn);
			// 
			// FormMMSM5060
			// 
			this.ClientSize = new System.Drawing.Size(1016, 734);
			this.Controls.Add(this.efGroupBox2);
			this.Controls.Add(this.efGroupBox1);
			this.Name = "FormMMSM5060";
			this.Text = "三炼钢电炉炼钢";
			this.Load += new System.EventHandler(this.FormMMSM5060_Load);
			this.EF_DO_F2 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM5060_EF_DO_F2);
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

		#region Methods

		public void SetControlAccessibility()
		{

			bool bResult = false;

		}

		public void InitControl()
		{
		}

		/// <summary>
		/// 数据合法性校验
		/// </summary>
		/// <param name="bSilent">为 true 时不弹出错误提示</param>
		public bool ValidateInputData(bool bSilent)
		{
			bool bResult = true;
			string strMessage = String.Empty;

			if (!bResult && !bSilent)
			{
				MessageBox.Show(this, strMessage, "错误",
					MessageBoxButtons.OK, MessageBoxIcon.Error);
				// Newlines become spaces so the whole message fits the one-line status text.
				strMessage = strMessage.Replace("\r\n", " ");
				this.EFMsgInfo = "数据未通过验证:" + strMessage;
			}
			return bResult;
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
			// Loads the reply's block straight into efGrid1, so the grid shows exactly what the
			// service returned.
			blkSrc.GetBlockVal(efGrid1);
		}

		#endregion

		#region Event handling

		private void FormMMSM5060_Load(object sender, System.EventArgs e)
		{
			InitControl();
		}

		private void FormMMSM5060_EF_DO_F2(object sender, EF.EF_Args e)
		{
			try
			{
				EIInfo inEI = new EIInfo();

				int i = 1;
				// The post-increment puts prod_time in column 1 and leaves i at 2.
				inEI.SetColName(1, i++, "prod_time");
				int j = 1;
				// The value is sent as yyyyMMdd, eight digits with no separators, not in the
				// picker's yyyy-MM-dd display format.
				inEI.SetColVal(1, j, "prod_time", lt_date.Value.ToString("yyyyMMdd"));

				EIInfo blkDestInEI = new EIInfo();
				//生成块结构
				SetBlockColName(blkDestInEI);
				//块数据
				SetBlockData(inEI, 1);

				//入参设置完毕

				//访问服务
				EIInfo outEI = EITuxedo.CallService("mmsm5060_inq", inEI);
				GetBlockData(outEI);

				// The map is attached after the grid is loaded, so the mat_dest values are shown
				// through the lookup.
				efGrid1.Cols["mat_dest"].DataMap = mmSource.ym03(); //去向
				this.EFMsgInfo = outEI.GetSys().msg;
			}
			catch (Exception ex)
			{
				// A failure in building the request, calling the service or loading the grid ends
				// up here and is shown as a dialog.
				MessageBox.Show(this, ex.Message, "错误",
					MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
			}
		}

		private void ucTurnpage1_Query(object sender, System.EventArgs e)
		{
			EIInfo inEI = new EIInfo();

			int i = 1;
			inEI.SetColName(1, i++, "prod_time");
			int j = 1;
			inEI.SetColVal(1, j, "prod_time", this.lt_date.Value.ToString("yyyyMMdd"));
			// There is no try/catch here, so a service failure propagates out of the paging
			// control's event.
			EIInfo outEI = EITuxedo.CallService("mmsm51_move", inEI);
			outEI.GetBlockVal(this.efGrid1);

			// The paging control gets both messages plus its own page number and direction to run
			// the page move.
			ucTurnpage1.query_move(inEI, outEI, this.efGrid1, ucTurnpage1.now_page, ucTurnpage1.direction);
		}

		private void ucTurnpage1_MoveTurn(object sender, System.EventArgs e)
		{

		}
		#endregion
	}
}
