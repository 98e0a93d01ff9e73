/*
 * Shows, for one heat number and PONO passed in through mmSource.form_para and form_para2, the
 * heat's material rows in efGrid2 and its bundle rows in efGrid1, and lets the user add or delete
 * bundle records and then run the finished-product weighing confirmation. FormMMSM5041_Load fills
 * the two read-only header fields first, and every later query and service call reads the heat
 * number back from lt_heat_no. Each service call returns an EIInfo whose sys_info.flag of -1 marks
 * failure, with the text in sys_info.msg. After a successful add or delete the bundle grid is
 * re-queried; a successful confirmation or the return button disposes the form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using EF;
using EI;
namespace MM
{
	public class FormMMSM5041 : EFFormBase
	{
		private EFGroupBox efGroupBox1;
		private EFLabelText lt_heat_no;
		private EFLabelText lt_pono;
		private EFLabel lt_2;
		private EFGroupBox efGroupBox2;
		private EFLabelText lt_wt;
		private EFLabel efLabel1;
		private EFButton efButton2;
		private EFButton b_wt;
		private EFLabelText lt_jh;
		private EFButton lt_jh_add;
		private EFGrid efGrid1;
		private EFLabel lt_3;
		private EFLabelText lt_mat_len;
		private EFLabelText lt_qty;
		private EFButton lt_jh_del;
		private EFLabel lt_msg;
		private EFLabel efLabel2;
		private EFLabel lt_4;
		private EFGrid efGrid2;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public FormMMSM5041()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
				this.components = new System.ComponentModel.Container();
				System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMMSM5041));
				this.efGroupBox1 = new EF.EFGroupBox(this.components);
				this.lt_pono = new EF.EFLabelText();
				this.lt_heat_no = new EF.EFLabelText();
				this.lt_2 = new EF.EFLabel();
				this.efGroupBox2 = new EF.EFGroupBox(this.components);
				this.efLabel2 = new EF.EFLabel();
				this.lt_4 = new EF.EFLabel();
				this.lt_qty = new EF.EFLabelText();
				this.lt_mat_len = new EF.EFLabelText();
				this.lt_jh = new EF.EFLabelText();
				this.efButton2 = new EF.EFButton();
				this.b_wt = new EF.EFButton();
				this.efLabel1 = new EF.EFLabel();
				this.lt_wt = new EF.EFLabelText();
				this.lt_jh_add = new EF.EFButton();
				this.lt_jh_del = new EF.EFButton();
				this.efGrid1 = new EF.EFGrid(this.components);
				this.lt_3 = new EF.EFLabel();
				this.lt_msg = new EF.EFLabel();
				this.efGrid2 = new EF.EFGrid(this.components);
				this.efGroupBox1.SuspendLayout();
				this.efGroupBox2.SuspendLayout();
				((System.ComponentModel.ISupportInitialize)(this.efGrid1)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.efGrid2)).BeginInit();
				this.SuspendLayout();
				// 
				// efGroupBox1
				// 
				this.efGroupBox1.Controls.Add(this.lt_pono);
				this.efGroupBox1.Controls.Add(this.lt_heat_no);
				this.efGroupBox1.Location = new System.Drawing.Point(12, 0);
				this.efGroupBox1.Name = "efGroupBox1";
				this.efGroupBox1.Size = new System.Drawing.Size(866, 66);
				this.efGroupBox1.TabIndex = 0;
				this.efGroupBox1.TabStop = false;
				// 
				// lt_pono
				// 
				this.lt_pono.EFArrange = EF.ArrangeMode.Horizontal;
				this.lt_pono.EFCname = "PONO号：";
				this.lt_pono.EFEname = null;
				this.lt_pono.EFEnterText = "";
				this.lt_pono.EFLeaveExpression = ".*";
				this.lt_pono.EFLen = 32767;
				this.lt_pono.EFType = EF.ValueType.String;
				this.lt_pono.EFUpperCase = false;
				this.lt_pono.Location = new System.Drawing.Point(193, 27);
				this.lt_pono.Name = "lt_pono";
				this.lt_pono.Size = new System.Drawing.Size(134, 21);
				this.lt_pono.TabIndex = 1;
				// 
				// lt_heat_no
				// 
				this.lt_heat_no.EFArrange = EF.ArrangeMode.Horizontal;
				this.lt_heat_no.EFCname = "炉号：";
				this.lt_heat_no.EFEname = null;
				this.lt_heat_no.EFEnterText = "";
				this.lt_heat_no.EFLeaveExpression = ".*";
				this.lt_heat_no.EFLen = 11;
				this.lt_heat_no.EFType = EF.ValueType.String;
				this.lt_heat_no.EFUpperCase = false;
				this.lt_heat_no.Location = new System.Drawing.Point(17, 27);
				this.lt_heat_no.Name = "lt_heat_no";
				this.lt_heat_no.Size = new System.Drawing.Size(122, 21);
				this.lt_heat_no.TabIndex = 0;
				// 
				// lt_2
				// 
				this.lt_2.AutoSize = true;
				this.lt_2.ForeColor = System.Drawing.Color.Green;
				this.lt_2.Location = new System.Drawing.Point(13, 81);
				this.lt_2.Name = "lt_2";
				this.lt_2.Size = new System.Drawing.Size(149, 12);
				this.lt_2.TabIndex = 8;
				this.lt_2.Text = "炉号【】对应的材料信息：";
				// 
				// efGroupBox2
				// 
				this.efGroupBox2.Controls.Add(this.efLabel2);
				this.efGroupBox2.Controls.Add(this.lt_4);
				this.efGroupBox2.Controls.Add(this.lt_qty);
				this.efGroupBox2.Controls.Add(this.lt_mat_len);
				this.efGroupBox2.Controls.Add(this.lt_jh);
				this.efGroupBox2.Controls.Add(this.efButton2);
				this.efGroupBox2.Controls.Add(this.b_wt);
				this.efGroupBox2.Controls.Add(this.efLabel1);
				this.efGroupBox2.Controls.Add(this.lt_wt);
				this.efGroupBox2.Controls.Add(this.lt_jh_add);
				this.efGroupBox2.Controls.Add(this.lt_jh_del);
				this.efGroupBox2.Location = new System.Drawing.Point(12, 565);
				this.efGroupBox2.Name = "efGroupBox2";
				this.efGroupBox2.Size = new System.Drawing.Size(908, 121);
				this.efGroupBox2.TabIndex = 9;
				this.efGroupBox2.TabStop = false;
				this.efGroupBox2.Text = "计量信息输入区域：";
				// 
				// efLabel2
				// 
				this.efLabel2.AutoSize = true;
				this.efLabel2.ForeColor = System.Drawing.Color.Red;
				this.efLabel2.Location = new System.Drawing.Point(669, 57);
				this.efLabel2.Name = "efLabel2";
				this.efLabel2.Size = new System.Drawing.Size(17, 12);
				this.efLabel2.TabIndex = 14;
				this.efLabel2.Text = "MM";
				// 
				// lt_4
				// 
				this.lt_4.AutoSize = true;
				this.lt_4.ForeColor = System.Drawing.Color.Red;
				this.lt_4.Location = new System.Drawing.Point(379, 30);
				this.lt_4.Name = "lt_4";
				this.lt_4.Size = new System.Drawing.Size(89, 12);
				this.lt_4.TabIndex = 13;
				this.lt_4.Text = "捆包长度要求：";
				// 
				// lt_qty
				// 
				this.lt_qty.EFArrange = EF.ArrangeMode.Horizontal;
				this.lt_qty.EFCname = "支数：";
				this.lt_qty.EFEname = null;
				this.lt_qty.EFEnterText = "";
				this.lt_qty.EFLeaveExpression = ".*";
				this.lt_qty.EFLen = 5;
				this.lt_qty.EFType = EF.ValueType.Int;
				this.lt_qty.EFUpperCase = false;
				this.lt_qty.Location = new System.Drawing.Point(230, 21);
				this.lt_qty.Name = "lt_qty";
				this.lt_qty.Size = new System.Drawing.Size(143, 21);
				this.lt_qty.TabIndex = 11;
				// 
				// lt_mat_len
				// 
				this.lt_mat_len.EFArrange = EF.ArrangeMode.Horizontal;
				this.lt_mat_len.EFCname = "材料长度：";
				this.lt_mat_len.EFEname = null;
				this.lt_mat_len.EFEnterText = "";
				this.lt_mat_len.EFLeaveExpression = ".*";
				this.lt_mat_len.EFLen = 9;
				this.lt_mat_len.EFType = EF.ValueType.Int;
				this.lt_mat_len.EFUpperCase = false;
				this.lt_mat_len.Location = new System.Drawing.Point(494, 51);
				this.lt_mat_len.Name = "lt_mat_len";
				this.lt_mat_len.Size = new System.Drawing.Size(169, 21);
				this.lt_mat_len.TabIndex = 10;
				// 
				// lt_jh
				// 
				this.lt_jh.EFArrange = EF.ArrangeMode.Horizontal;
				this.lt_jh.EFCname = "捆包件号：";
				this.lt_jh.EFEname = null;
				this.lt_jh.EFEnterText = "";
				this.lt_jh.EFLeaveExpression = ".*";
				this.lt_jh.EFLen = 2;
				this.lt_jh.EFType = EF.ValueType.Int;
				this.lt_jh.EFUpperCase = false;
				this.lt_jh.Location = new System.Drawing.Point(6, 21);
				this.lt_jh.Name = "lt_jh";
				this.lt_jh.Size = new System.Drawing.Size(174, 21);
				this.lt_jh.TabIndex = 8;
				// 
				// efButton2
				// 
				this.efButton2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(174)), ((System.Byte)(174)), ((System.Byte)(174)));
				this.efButton2.DialogResult = System.Windows.Forms.DialogResult.None;
				this.efButton2.Hint = "";
				this.efButton2.Location = new System.Drawing.Point(783, 80);
				this.efButton2.Name = "efButton2";
				this.efButton2.Size = new System.Drawing.Size(119, 35);
				this.efButton2.TabIndex = 6;
				this.efButton2.Text = "返回";
				this.efButton2.Click += new System.EventHandler(this.efButton2_Click);
				// 
				// b_wt
				// 
				this.b_wt.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(174)), ((System.Byte)(174)), ((System.Byte)(174)));
				this.b_wt.DialogResult = System.Windows.Forms.DialogResult.None;
				this.b_wt.Hint = "";
				this.b_wt.Location = new System.Drawing.Point(783, 18);
				this.b_wt.Name = "b_wt";
				this.b_wt.Size = new System.Drawing.Size(117, 36);
				this.b_wt.TabIndex = 5;
				this.b_wt.Text = "【成品】计量确认";
				this.b_wt.Click += new System.EventHandler(this.b_wt_Click);
				// 
				// efLabel1
				// 
				this.efLabel1.AutoSize = true;
				this.efLabel1.ForeColor = System.Drawing.Color.Red;
				this.efLabel1.Location = new System.Drawing.Point(377, 57);
				this.efLabel1.Name = "efLabel1";
				this.efLabel1.Size = new System.Drawing.Size(89, 12);
				this.efLabel1.TabIndex = 4;
				this.efLabel1.Text = "（计量单位）吨";
				// 
				// lt_wt
				// 
				this.lt_wt.EFArrange = EF.ArrangeMode.Horizontal;
				this.lt_wt.EFCname = "重量：";
				this.lt_wt.EFEname = null;
				this.lt_wt.EFEnterText = "";
				this.lt_wt.EFLeaveExpression = ".*";
				this.lt_wt.EFLen = 13;
				this.lt_wt.EFType = EF.ValueType.Real;
				this.lt_wt.EFUpperCase = false;
				this.lt_wt.Location = new System.Drawing.Point(231, 51);
				this.lt_wt.Name = "lt_wt";
				this.lt_wt.Size = new System.Drawing.Size(143, 21);
				this.lt_wt.TabIndex = 2;
				// 
				// lt_jh_add
				// 
				this.lt_jh_add.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(174)), ((System.Byte)(174)), ((System.Byte)(174)));
				this.lt_jh_add.DialogResult = System.Windows.Forms.DialogResult.None;
				this.lt_jh_add.Hint = "";
				this.lt_jh_add.Location = new System.Drawing.Point(31, 80);
				this.lt_jh_add.Name = "lt_jh_add";
				this.lt_jh_add.Size = new System.Drawing.Size(119, 24);
				this.lt_jh_add.TabIndex = 9;
				this.lt_jh_add.Text = "捆包新增";
				this.lt_jh_add.Click += new System.EventHandler(this.lt_jh_add_Click);
				// 
				// lt_jh_del
				// 
				this.lt_jh_del.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(174)), ((System.Byte)(174)), ((System.Byte)(174)));
				this.lt_jh_del.DialogResult = System.Windows.Forms.DialogResult.None;
				this.lt_jh_del.Hint = "";
				this.lt_jh_del.Location = new System.Drawing.Point(242, 80);
				this.lt_jh_del.Name = "lt_jh_del";
				this.lt_jh_del.Size = new System.Drawing.Size(119, 24);
				this.lt_jh_del.TabIndex = 12;
				this.lt_jh_del.Text = "捆包删除";
				this.lt_jh_del.Click += new System.EventHandler(this.lt_jh_del_Click);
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
				this.efGrid1.EFCols = 3;
				this.efGrid1.EFRows = 2;
				this.efGrid1.EFUserCols = 2;
				this.efGrid1.EFUserRows = 1;
				this.efGrid1.Location = new System.Drawing.Point(12, 351);
				this.efGrid1.Name = "efGrid1";
				this.efGrid1.Rows.Count = 2;
				this.efGrid1.Rows.DefaultSize = 18;
				this.efGrid1.ShowCursor = true;
				this.efGrid1.Size = new System.Drawing.Size(900, 208);
				this.efGrid1.TabIndex = 10;
				// 
				// lt_3
				// 
				this.lt_3.AutoSize = true;
				this.lt_3.ForeColor = System.Drawing.Color.Blue;
				this.lt_3.Location = new System.Drawing.Point(16, 329);
				this.lt_3.Name = "lt_3";
				this.lt_3.Size = new System.Drawing.Size(149, 12);
				this.lt_3.TabIndex = 11;
				this.lt_3.Text = "炉号【】对应的捆包信息：";
				// 
				// lt_msg
				// 
				this.lt_msg.AutoSize = true;
				this.lt_msg.ForeColor = System.Drawing.Color.Green;
				this.lt_msg.Location = new System.Drawing.Point(10, 699);
				this.lt_msg.Name = "lt_msg";
				this.lt_msg.Size = new System.Drawing.Size(41, 12);
				this.lt_msg.TabIndex = 15;
				this.lt_msg.Text = "注释：";
				// 
				// efGrid2
				// 
				this.efGrid2.ColumnInfo = ((string)(resources.GetObject("efGrid2.ColumnInfo")));
				this.efGrid2.EFAllowMenu = true;
				this.efGrid2.EFAllowMenuChoice = true;
				this.efGrid2.EFAllowMenuChoiceAll = true;
				this.efGrid2.EFAllowMenuNew = true;
				this.efGrid2.EFAllowMenuSaveAs = true;
				this.efGrid2.EFChoiceCount = 0;
				this.efGrid2.EFCols = 135;
				this.efGrid2.EFRows = 2;
				this.efGrid2.EFUserCols = 134;
				this.efGrid2.EFUserRows = 1;
				this.efGrid2.Location = new System.Drawing.Point(12, 103);
				this.efGrid2.Name = "efGrid2";
				this.efGrid2.Rows.Count = 2;
				this.efGrid2.Rows.DefaultSize = 18;
				this.efGrid2.ShowCursor = true;
				this.efGrid2.Size = new System.Drawing.Size(913, 201);
				this.efGrid2.TabIndex = 16;
				// 
				// FormMMSM5041
				// 
				this.ClientSize = new System.Drawing.Size(932, 748);
				this.Controls.Add(this.efGrid2);
				this.Controls.Add(this.lt_msg);
				this.Controls.Add(this.lt_3);
				this.Controls.Add(this.efGrid1);
				this.Controls.Add(this.efGroupBox2);
				this.Controls.Add(this.lt_2);
				this.Controls.Add(this.efGroupBox1);
				this.Name = "FormMMSM5041";
				this.Text = "炼钢[成品捆包]计量确认画面(MMSM5041)";
				this.Load += new System.EventHandler(this.FormMMSM5041_Load);
				this.efGroupBox1.ResumeLayout(false);
				this.efGroupBox2.ResumeLayout(false);
				this.efGroupBox2.PerformLayout();
				((System.ComponentModel.ISupportInitialize)(this.efGrid1)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.efGrid2)).EndInit();
				this.ResumeLayout(false);
				this.PerformLayout();

		}
		#endregion
		/// <summary>
		/// Calls mm_pmop05_inq for the heat and shows the service's message in lt_4, replacing the
		/// heading set just before the call. The heat number must be non-empty, because
		/// Substring(0,1) on an empty string throws ArgumentOutOfRangeException.
		/// </summary>
		private void query_pmop05(string heat_no)
		{
			EIInfo inInfo = new EIInfo();
			EIInfo outInfo;
			string mydomain = "";
			mydomain = heat_no.Trim().Substring(0,1);
			inInfo.SetColName(1,"heat_no");
			inInfo.SetColVal(1,1,heat_no);

			lt_4.Text = "炉号【" + heat_no + "】对应的捆包长度范围：";
			outInfo = EITuxedo.CallService("mm_pmop05_inq", inInfo);			
			lt_4.Text = outInfo.sys_info.msg;
		}
        /// <summary>
        /// Loads the heat's bundle rows into efGrid1 from mmsmjl01_inq, sending the heat number
        /// and, as mat_from, its first character after trimming; for example heat "A1234" sends
        /// mat_from "A".
        /// </summary>
        private void query_mmwrjl01(string heat_no)
        {
            EIInfo inInfo = new EIInfo();
            EIInfo outInfo;
            string mydomain = "";
            mydomain = heat_no.Trim().Substring(0, 1);
            inInfo.SetColName(1, "heat_no");
            inInfo.SetColVal(1, 1, heat_no);
            inInfo.SetColName(2, "mat_from");
            inInfo.SetColVal(1, 2, mydomain);
            lt_3.Text = "炉号【" + heat_no + "】对应的捆包信息：";
            outInfo = EITuxedo.CallService("mmsmjl01_inq", inInfo);
            // The grid is filled from the reply before the flag is checked, so on failure it shows
            // whatever block came back while the error message is displayed.
            outInfo.GetBlockVal(efGrid1, true);
            if (outInfo.sys_info.flag == -1)
            {
                MessageBox.Show(outInfo.sys_info.msg, "提示");
            }
            else
            {
                // The mat_from lookup map and column sizing are applied only when the reply holds
                // at least one row; on an empty result the grid is left as returned.
                if (outInfo.blk_info[0].Row >= 1)
                {
                    efGrid1.Cols["mat_from"].DataMap = mmSource.ym03();
                    efGrid1.AutoSizeCols();
                    mmSource.SetColEdit_first(efGrid1);//设置表格列编辑状态
                }
            }
        }
        /// <summary>
        /// Loads bundle rows into efGrid1 from mmsm53_inq by heat number alone and, when rows come
        /// back, hides the record audit columns and archive_flag before sizing the columns.
        /// </summary>
        private void query_mmsm53(string heat_no)
        {
            EIInfo query_info = new EIInfo();
            query_info.SetColName(1, "heat_no");
            query_info.SetColVal(1, 1, heat_no);
            lt_3.Text = "炉号【" + heat_no + "】对应的捆包信息：";

            EIInfo  rt_info = EITuxedo.CallService("mmsm53_inq", query_info);

            rt_info.GetBlockVal(efGrid1, true);
            if (rt_info.sys_info.flag == -1)
            {
                MessageBox.Show(rt_info.sys_info.msg, "提示");
            }
            else
            {
                if (rt_info.blk_info[0].Row >= 1)
                {
                    efGrid1.Cols["rec_creator"].Visible = false;
                    efGrid1.Cols["rec_create_time"].Visible = false;
                    efGrid1.Cols["rec_revisor"].Visible = false;
                    efGrid1.Cols["rec_revise_time"].Visible = false;
                    efGrid1.Cols["archive_flag"].Visible = false;

                    efGrid1.AutoSizeCols();
                    mmSource.SetColEdit_first(efGrid1);//设置表格列编辑状态
                }
            }
        }
        /// <summary>
        /// Loads the material rows for the PONO and heat into efGrid2 from mmsm51_inq2, sending
        /// factory_flag as a single space. When rows come back it hides the selection, audit and
        /// tracking columns, attaches lookup maps to the coded columns, and makes the grid
        /// read-only.
        /// </summary>
        private void query_mmsm51(string pono, string heat_no)
		{
			EIInfo query_info = new EIInfo();
			query_info.SetColName(1,"pono");
			query_info.SetColVal(1,1,pono);
			query_info.SetColName(2,"heat_no");
			query_info.SetColVal(1,2,heat_no);
			query_info.SetColName(3,"factory_flag");
			query_info.SetColVal(1,3," ");
			lt_2.Text = "炉号【" + heat_no + "】对应的材料信息：";

			EIInfo  rt_info = EITuxedo.CallService("mmsm51_inq2", query_info);

			rt_info.GetBlockVal(efGrid2);
			if (rt_info.sys_info.flag == -1)
			{
				MessageBox.Show(rt_info.sys_info.msg,"提示");
			}
			else
			{
				if(rt_info.blk_info[0].Row >= 1)
				{                  
					efGrid2.Cols["check_option"].Visible = false;
					efGrid2.Cols["rec_creator"].Visible = false;
					efGrid2.Cols["rec_create_time"].Visible = false;
					efGrid2.Cols["rec_revisor"].Visible = false;
					efGrid2.Cols["rec_revise_time"].Visible = false;
					efGrid2.Cols["archive_flag"].Visible = false;
					efGrid2.Cols["mat_track_no"].Visible = false;
			
                    efGrid2.Cols["keyvalue_2"].DataMap = mmSource.MM55();//MM值
					efGrid2.Cols["heat_confm_flag"].DataMap = mmSource.heat_confm_flag();//MM值
					efGrid2.Cols["wt_mode"].DataMap = mmSource.wt_mode();//MM值
					efGrid2.Cols["mat_status"].DataMap =mmSource.mat_status();
					efGrid2.Cols["cross_shp_code"].DataMap = mmSource.cross_shp_code();
					efGrid2.Cols["surface_decide_code"].DataMap =mmSource.surface_decide_code();
					efGrid2.Cols["pch_judge_code"].DataMap =  mmSource.pch_judge_code();
					efGrid2.Cols["complex_decide_code"].DataMap = mmSource.complex_decide_code();
					efGrid2.Cols["hold_flag"].DataMap = mmSource.hold_flag();
					// The old complex decision column uses the same lookup map as the current one,
					// so both show the same code names.
					efGrid2.Cols["old_complex_decide_code"].DataMap =mmSource.complex_decide_code();//MM值
					efGrid2.Cols["product_flag"].DataMap = mmSource.product_flag();
					efGrid2.Cols["mat_from"].DataMap =mmSource.ym03();
					efGrid2.Cols["mat_dest"].DataMap =mmSource.ym03();
				
					efGrid2.AutoSizeCols();
					efGrid2.AllowEditing = false;
				}
			}
		}

		/// <summary>
		/// Header fields are disabled so the heat number that every later call reads from
		/// lt_heat_no stays the one passed in. Materials are queried before bundles, then the
		/// length range.
		/// </summary>
		private void FormMMSM5041_Load(object sender, System.EventArgs e)
		{
			lt_heat_no.EFEnterText = mmSource.form_para;			
			lt_pono.EFEnterText = mmSource.form_para2;			
			this.Text = "炼钢"+mmSource.form_para3+"画面(MMSM5041)";

			lt_heat_no.Enabled = false;
			lt_pono.Enabled = false;
			//1.根据炉号显示炉号的材料信息
            query_mmsm51(lt_pono.EFEnterText.Trim(), lt_heat_no.EFEnterText.Trim());
            //2.根据炉号显示炉号对应的捆包信息
            query_mmwrjl01(lt_heat_no.EFEnterText.Trim());
			//3.显示该钢种对应支数的长度成品捆包范围
			query_pmop05(lt_heat_no.EFEnterText.Trim());
		}

		/// <summary>
		/// Disposing the form closes it without calling any service.
		/// </summary>
		private void efButton2_Click(object sender, System.EventArgs e)
		{
			Dispose(true);		
		}

		/// <summary>
		/// Finished-product confirmation: refuses when efGrid1 has no user rows, marks every bundle
		/// row as checked, asks for confirmation, then calls mmsm51_cp_wt2 with only the heat
		/// number. On success it shows the message and disposes the form; on failure the form stays
		/// open.
		/// </summary>
		private void b_wt_Click(object sender, System.EventArgs e)
		{
			EIInfo inInfo = new EIInfo();
			EIInfo outInfo;
			double wt = 0;
			string heat_no = "";
			int j=0,count=0;
			if(efGrid1.EFUserRows<1)
			{
				MessageBox.Show("请先输入【捆包信息】，再进行"+mmSource.form_para3+"操作！","提示");
				return;
			}
			for (j = 1; j <= efGrid1.EFUserRows; j++)
			{
				efGrid1[j,"check_option"] = true;
			}
			heat_no = lt_heat_no.EFEnterText.Trim();

			MessageBoxButtons messButton = MessageBoxButtons.YesNo;
			DialogResult r = MessageBox.Show("您确实要对炉号【"+heat_no+"】进行"+mmSource.form_para3+"吗？","提示",messButton);
			if (r == DialogResult.No) return;
			
			inInfo.SetColName(1,"heat_no");
			inInfo.SetColVal(1,1,heat_no);
			
			outInfo = EITuxedo.CallService("mmsm51_cp_wt2", inInfo);
			if (outInfo.sys_info.flag == -1)
			{
				MessageBox.Show(outInfo.sys_info.msg,"错误");
			}
			else
			{
				MessageBox.Show(outInfo.sys_info.msg,"提示");
				this.Dispose(true);
			}
		}

		/// <summary>
		/// Adds one bundle record through mmsmjl01_ins. Each of the four inputs is checked by
		/// mmSource.chk_zero before it is parsed, and the call stops at the first field that fails.
		/// </summary>
		private void lt_jh_add_Click(object sender, System.EventArgs e)
		{
			EIInfo inInfo = new EIInfo();
			EIInfo outInfo;
			double wt = 0;
			long qty = 0;
			long mat_len = 0;
			string heat_no = "";
			int jh=0;
			string mat_from = "";

			heat_no  = lt_heat_no.EFEnterText.Trim();
			// mat_from here is the first character of the heat number followed by "0"; for example
			// "A1234" gives "A0", whereas query_mmwrjl01 sends only "A".
			mat_from = heat_no.Trim().Substring(0,1) + "0";

			if(!mmSource.chk_zero(lt_jh,"捆包件号","1")) return;
			if(!mmSource.chk_zero(lt_wt,"捆包重量","1")) return;
			if(!mmSource.chk_zero(lt_qty,"捆包支数","1")) return;
			if(!mmSource.chk_zero(lt_mat_len,"材料长度","1")) return;

			wt = double.Parse(lt_wt.EFEnterText.Trim());	
			// The count and length are parsed with int.Parse and stored in long variables, so
			// values beyond int range throw rather than widen.
			qty = int.Parse(lt_qty.EFEnterText.Trim());	
			mat_len = int.Parse(lt_mat_len.EFEnterText.Trim());	
			jh = int.Parse(lt_jh.EFEnterText.Trim());	
			
			MessageBoxButtons messButton = MessageBoxButtons.YesNo;
			DialogResult r = MessageBox.Show("您确实要对炉号［"+heat_no+"］进行［捆包新增］吗？","提示",messButton);
			if (r == DialogResult.No) return;

			inInfo.SetColName(1,"heat_no");
			inInfo.SetColVal(1,1,heat_no);
			inInfo.SetColName(2,"jh");
			inInfo.SetColVal(1,2,jh);
			inInfo.SetColName(3,"wt");
			inInfo.SetColVal(1,3,wt);
			inInfo.SetColName(4,"mat_len");
			inInfo.SetColVal(1,4,mat_len);
			inInfo.SetColName(5,"qty");
			inInfo.SetColVal(1,5,qty);
			inInfo.SetColName(6,"mat_from");
			inInfo.SetColVal(1,6,mat_from);
            outInfo = EITuxedo.CallService("mmsmjl01_ins", inInfo);
			if (outInfo.sys_info.flag == -1)
			{
				MessageBox.Show(outInfo.sys_info.msg,"错误");
			}
			else
			{
				MessageBox.Show(outInfo.sys_info.msg,"提示");
				// The success message is also kept in lt_msg, and the bundle grid is re-queried so
				// the new record appears.
				lt_msg.Text = outInfo.sys_info.msg;
				//3.根据炉号查询对应的捆包信息
                query_mmwrjl01(lt_heat_no.EFEnterText.Trim());
			}
			
		}

		/// <summary>
		/// Deletes bundle records: counts checked rows in efGrid1 and refuses when none are
		/// checked. After confirmation it sends the whole grid block to mmsmjl01_del and, on
		/// success, re-queries the bundle grid.
		/// </summary>
		private void lt_jh_del_Click(object sender, System.EventArgs e)
		{
			EIInfo inInfo = new EIInfo();
			EIInfo outInfo;
			int j = 0,count = 0;

			for (j=1;j<=efGrid1.EFUserRows;j++)
			{
				// An unset check cell is written as false first, so the bool cast on the next line
				// never unboxes null.
				if(efGrid1[j,"check_option"] == null) efGrid1[j,"check_option"] = false;
				if((bool)efGrid1[j,"check_option"]) ++count;
			}
			if(count<1)
			{
				MessageBox.Show("请选择列表中的信息，进行[删除]操作！","提示");
				return;
			}

			MessageBoxButtons messButton = MessageBoxButtons.YesNo;
			DialogResult r = MessageBox.Show("您确实要[删除记录]吗？","提示",messButton);
			if (r == DialogResult.No) return;

			inInfo.SetBlockVal(efGrid1);
			
			outInfo = EITuxedo.CallService("mmsmjl01_del", inInfo);
			if (outInfo.sys_info.flag == -1)
			{
				MessageBox.Show(outInfo.sys_info.msg,"错误");
			}
			else
			{
				MessageBox.Show(outInfo.sys_info.msg,"提示");
                query_mmwrjl01(lt_heat_no.EFEnterText.Trim());
			}
		}

	}
}
