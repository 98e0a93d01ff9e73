/*
 * Lets an operator record per-trip weights for one heat and then confirm the weighing of that
 * whole heat. On load, the heat and PONO numbers come from shared mmSource fields and those fields
 * are locked. Two back-end services then fill efGrid2 with the heat's material rows and efGrid1
 * with its trip weighing rows. Adding or deleting a trip calls an insert or delete service and
 * then re-queries efGrid1, so the grid matches the server. Confirmation needs at least one trip
 * row, sends only the heat number to the confirm service, and closes the form on success.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using EF;
using C1.Win.C1FlexGrid;
using EI;

namespace MM
{
    /// <summary>
    /// FormMMSM5042 的摘要说明。
    /// </summary>
    public class FormMMSM5042 : EF.EFFormBase
    {
        private EFGroupBox efGroupBox1;
        /// <summary>
        /// Holds the heat number given on load; it is read-only, and every service call here takes
        /// its trimmed text.
        /// </summary>
        private EF.EFLabelText lt_heat_no;
        private EF.EFLabelText lt_pono;
        private EF.EFLabel lt_2;
        private EFGroupBox efGroupBox2;
        private EFButton efButton2;
        private EFButton b_wt;
        private EFLabel lt_3;
        /// <summary>
        /// Trip weighing rows for the heat; rows 1 to EFUserRows are the data rows, past the
        /// heading row, and check_option marks rows for deletion.
        /// </summary>
        private EFGrid efGrid1;
        private EFButton lt_jh_add;
        private EFButton lt_jh_del;
        private EFLabelText lt_qty;
        private EFLabelText lt_jh;
        private EFLabel efLabel1;
        private EFLabelText lt_wt;
        /// <summary>
        /// Shows the message returned by the last successful trip insert.
        /// </summary>
        private EFLabel lt_msg;
        /// <summary>
        /// Read-only material rows of the heat, filled once on load.
        /// </summary>
        private EF.EFGrid efGrid2;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Owned components are released only on an explicit Dispose, not from a finalizer.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMMSM5042));
            this.efGroupBox1 = new EF.EFGroupBox(this.components);
            this.lt_pono = new EF.EFLabelText();
            this.lt_heat_no = new EF.EFLabelText();
            this.lt_2 = new EF.EFLabel();
            this.efGroupBox2 = new EF.EFGroupBox(this.components);
            this.lt_qty = new EF.EFLabelText();
            this.lt_jh = new EF.EFLabelText();
            this.efLabel1 = new EF.EFLabel();
            this.lt_wt = new EF.EFLabelText();
            this.efButton2 = new EF.EFButton();
            this.b_wt = new EF.EFButton();
            this.lt_jh_add = new EF.EFButton();
            this.lt_jh_del = new EF.EFButton();
            this.lt_3 = new EF.EFLabel();
            this.efGrid1 = new EFGrid(this.components);
            this.lt_msg = new EF.EFLabel();
            this.efGrid2 = new EFGrid(this.components);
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
            this.efGroupBox1.Location = new System.Drawing.Point(14, 10);
            this.efGroupBox1.Name = "efGroupBox1";
            this.efGroupBox1.Size = new System.Drawing.Size(911, 58);
            this.efGroupBox1.TabIndex = 0;
            this.efGroupBox1.TabStop = false;
            // 
            // lt_pono
            // 
            this.lt_pono.EFArrange = EF.ArrangeMode.Vertical;
            this.lt_pono.EFCname = "PONO号：";
            this.lt_pono.EFEname = null;
            this.lt_pono.EFEnterText = "";
            this.lt_pono.EFLeaveExpression = ".*";
            this.lt_pono.EFLen = 32767;
            this.lt_pono.EFType = EF.ValueType.Character;
            this.lt_pono.EFUpperCase = false;
            this.lt_pono.Location = new System.Drawing.Point(331, 18);
            this.lt_pono.Name = "lt_pono";
            this.lt_pono.Size = new System.Drawing.Size(178, 21);
            this.lt_pono.TabIndex = 1;
            // 
            // lt_heat_no
            // 
            this.lt_heat_no.EFArrange = EF.ArrangeMode.Vertical;
            this.lt_heat_no.EFCname = "炉号：";
            this.lt_heat_no.EFEname = null;
            this.lt_heat_no.EFEnterText = "";
            this.lt_heat_no.EFLeaveExpression = ".*";
            this.lt_heat_no.EFLen = 32767;
            this.lt_heat_no.EFType = EF.ValueType.Character;
            this.lt_heat_no.EFUpperCase = false;
            this.lt_heat_no.Location = new System.Drawing.Point(18, 18);
            this.lt_heat_no.Name = "lt_heat_no";
            this.lt_heat_no.Size = new System.Drawing.Size(216, 21);
            this.lt_heat_no.TabIndex = 0;
            // 
            // lt_2
            // 
            this.lt_2.AutoSize = true;
            this.lt_2.ForeColor = System.Drawing.Color.Green;
            this.lt_2.Location = new System.Drawing.Point(18, 79);
            this.lt_2.Name = "lt_2";
            this.lt_2.Size = new System.Drawing.Size(149, 12);
            this.lt_2.TabIndex = 8;
            this.lt_2.Text = "炉号【】对应的材料信息：";
            // 
            // efGroupBox2
            // 
            this.efGroupBox2.Controls.Add(this.lt_qty);
            this.efGroupBox2.Controls.Add(this.lt_jh);
            this.efGroupBox2.Controls.Add(this.efLabel1);
            this.efGroupBox2.Controls.Add(this.lt_wt);
            this.efGroupBox2.Controls.Add(this.efButton2);
            this.efGroupBox2.Controls.Add(this.b_wt);
            this.efGroupBox2.Controls.Add(this.lt_jh_add);
            this.efGroupBox2.Controls.Add(this.lt_jh_del);
            this.efGroupBox2.Location = new System.Drawing.Point(14, 584);
            this.efGroupBox2.Name = "efGroupBox2";
            this.efGroupBox2.Size = new System.Drawing.Size(910, 103);
            this.efGroupBox2.TabIndex = 9;
            this.efGroupBox2.TabStop = false;
            this.efGroupBox2.Text = "计量信息输入区域：";
            // 
            // lt_qty
            // 
            this.lt_qty.EFArrange = EF.ArrangeMode.Vertical;
            this.lt_qty.EFCname = "支数：";
            this.lt_qty.EFEname = null;
            this.lt_qty.EFEnterText = "";
            this.lt_qty.EFLeaveExpression = ".*";
            this.lt_qty.EFLen = 5;
            this.lt_qty.EFType = EF.ValueType.Int;
            this.lt_qty.EFUpperCase = false;
            this.lt_qty.Location = new System.Drawing.Point(245, 29);
            this.lt_qty.Name = "lt_qty";
            this.lt_qty.Size = new System.Drawing.Size(143, 21);
            this.lt_qty.TabIndex = 18;
            // 
            // lt_jh
            // 
            this.lt_jh.EFArrange = EF.ArrangeMode.Vertical;
            this.lt_jh.EFCname = "称重序号：";
            this.lt_jh.EFEname = null;
            this.lt_jh.EFEnterText = "";
            this.lt_jh.EFLeaveExpression = ".*";
            this.lt_jh.EFLen = 2;
            this.lt_jh.EFType = EF.ValueType.Int;
            this.lt_jh.EFUpperCase = false;
            this.lt_jh.Location = new System.Drawing.Point(19, 29);
            this.lt_jh.Name = "lt_jh";
            this.lt_jh.Size = new System.Drawing.Size(174, 21);
            this.lt_jh.TabIndex = 17;
            // 
            // efLabel1
            // 
            this.efLabel1.AutoSize = true;
            this.efLabel1.ForeColor = System.Drawing.Color.Red;
            this.efLabel1.Location = new System.Drawing.Point(591, 34);
            this.efLabel1.Name = "efLabel1";
            this.efLabel1.Size = new System.Drawing.Size(89, 12);
            this.efLabel1.TabIndex = 16;
            this.efLabel1.Text = "（计量单位）吨";
            // 
            // lt_wt
            // 
            this.lt_wt.EFArrange = EF.ArrangeMode.Vertical;
            this.lt_wt.EFCname = "重量：";
            this.lt_wt.EFEname = null;
            this.lt_wt.EFEnterText = "";
            this.lt_wt.EFLeaveExpression = ".*";
            this.lt_wt.EFLen = 13;
            this.lt_wt.EFType = EF.ValueType.Double;
            this.lt_wt.EFUpperCase = false;
            this.lt_wt.Location = new System.Drawing.Point(445, 29);
            this.lt_wt.Name = "lt_wt";
            this.lt_wt.Size = new System.Drawing.Size(143, 21);
            this.lt_wt.TabIndex = 15;
            // 
            // efButton2
            // 
            this.efButton2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(174)))), ((int)(((byte)(174)))));
            this.efButton2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.efButton2.Hint = "";
            this.efButton2.Location = new System.Drawing.Point(730, 64);
            this.efButton2.Name = "efButton2";
            this.efButton2.Size = new System.Drawing.Size(162, 29);
            this.efButton2.TabIndex = 6;
            this.efButton2.Text = "返回";
            this.efButton2.Click += new System.EventHandler(this.efButton2_Click);
            // 
            // b_wt
            // 
            this.b_wt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(174)))), ((int)(((byte)(174)))));
            this.b_wt.DialogResult = System.Windows.Forms.DialogResult.None;
            this.b_wt.Hint = "";
            this.b_wt.Location = new System.Drawing.Point(730, 21);
            this.b_wt.Name = "b_wt";
            this.b_wt.Size = new System.Drawing.Size(160, 29);
            this.b_wt.TabIndex = 5;
            this.b_wt.Text = "【方坯整炉外卖】计量确认";
            this.b_wt.Click += new System.EventHandler(this.b_wt_Click);
            // 
            // lt_jh_add
            // 
            this.lt_jh_add.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(174)))), ((int)(((byte)(174)))));
            this.lt_jh_add.DialogResult = System.Windows.Forms.DialogResult.None;
            this.lt_jh_add.Hint = "";
            this.lt_jh_add.Location = new System.Drawing.Point(89, 68);
            this.lt_jh_add.Name = "lt_jh_add";
            this.lt_jh_add.Size = new System.Drawing.Size(119, 24);
            this.lt_jh_add.TabIndex = 13;
            this.lt_jh_add.Text = "车次新增";
            this.lt_jh_add.Click += new System.EventHandler(this.lt_jh_add_Click);
            // 
            // lt_jh_del
            // 
            this.lt_jh_del.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(174)))), ((int)(((byte)(174)))));
            this.lt_jh_del.DialogResult = System.Windows.Forms.DialogResult.None;
            this.lt_jh_del.Hint = "";
            this.lt_jh_del.Location = new System.Drawing.Point(316, 68);
            this.lt_jh_del.Name = "lt_jh_del";
            this.lt_jh_del.Size = new System.Drawing.Size(119, 24);
            this.lt_jh_del.TabIndex = 14;
            this.lt_jh_del.Text = "车次删除";
            this.lt_jh_del.Click += new System.EventHandler(this.lt_jh_del_Click);
            // 
            // lt_3
            // 
            this.lt_3.AutoSize = true;
            this.lt_3.ForeColor = System.Drawing.Color.Blue;
            this.lt_3.Location = new System.Drawing.Point(15, 337);
            this.lt_3.Name = "lt_3";
            this.lt_3.Size = new System.Drawing.Size(173, 12);
            this.lt_3.TabIndex = 13;
            this.lt_3.Text = "炉号【】对应的车次计重信息：";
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
            this.efGrid1.EFCols = 3;
            this.efGrid1.EFRows = 2;
            this.efGrid1.EFUserCols = 2;
            this.efGrid1.EFUserRows = 1;
            this.efGrid1.Location = new System.Drawing.Point(14, 361);
            this.efGrid1.Name = "efGrid1";
            this.efGrid1.Rows.Count = 2;
            this.efGrid1.Rows.DefaultSize = 18;
            this.efGrid1.ShowCursor = true;
            this.efGrid1.Size = new System.Drawing.Size(916, 213);
            this.efGrid1.TabIndex = 12;
            // 
            // lt_msg
            // 
            this.lt_msg.AutoSize = true;
            this.lt_msg.ForeColor = System.Drawing.Color.Green;
            this.lt_msg.Location = new System.Drawing.Point(12, 701);
            this.lt_msg.Name = "lt_msg";
            this.lt_msg.Size = new System.Drawing.Size(41, 12);
            this.lt_msg.TabIndex = 15;
            this.lt_msg.Text = "注释：";
            // 
            // efGrid2
            // 
            this.efGrid2.ColumnInfo = resources.GetString("efGrid2.ColumnInfo");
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
            this.efGrid2.Location = new System.Drawing.Point(14, 107);
            this.efGrid2.Name = "efGrid2";
            this.efGrid2.Rows.Count = 2;
            this.efGrid2.Rows.DefaultSize = 18;
            this.efGrid2.ShowCursor = true;
            this.efGrid2.Size = new System.Drawing.Size(913, 199);
            this.efGrid2.TabIndex = 16;
            // 
            // FormMMSM5042
            // 
            this.ClientSize = new System.Drawing.Size(980, 748);
            this.Controls.Add(this.efGrid2);
            this.Controls.Add(this.lt_msg);
            this.Controls.Add(this.lt_3);
            this.Controls.Add(this.efGrid1);
            this.Controls.Add(this.efGroupBox2);
            this.Controls.Add(this.lt_2);
            this.Controls.Add(this.efGroupBox1);
            this.Name = "FormMMSM5042";
            this.Text = "炼钢[方坯整炉外卖]计量确认画面(MMSM5042)";
            this.Load += new System.EventHandler(this.FormMMSM5042_Load);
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
        /// Container that the group boxes and grids are registered with; it is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FormMMSM5042()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        /// <summary>
        /// 向grid_1标题和内容赋值
        /// </summary>
        private void query_mmwrjl02(string heat_no)
        {
            string mat_from = "";
            EIInfo eii = new EIInfo();
            // mat_from is the first character of the trimmed heat number, so heat_no must hold at
            // least one non-blank character; for "A123" the query sends "A", while the trip insert
            // sends "A0".
            mat_from = heat_no.Trim().Substring(0, 1);
            eii.SetColName(1, "heat_no");
            eii.SetColVal(1, 1, heat_no);
            eii.SetColName(2, "mat_from");
            eii.SetColVal(1, 2, mat_from);

            // The caption is set before the call, so it names the heat even when the query fails
            // or returns no rows.
            this.lt_3.Text = "炉号【" + heat_no + "】对应的车次计重信息：";

            EIInfo eio = EITuxedo.CallService("mmsmjl02_inq", eii);
            // The grid is filled before the error flag is checked, so it is refreshed before any
            // error message shows.
            eio.GetBlockVal( this.efGrid1,true );
            if( eio.sys_info.flag == -1 )
            {
                MessageBox.Show(eio.sys_info.msg, "提示");
                return ;
            }
            // Data maps and column sizing apply only when at least one row came back; an empty
            // result leaves the grid as GetBlockVal left it.
            if( eio.blk_info[0].Row >= 1 )
            {
                // Shows mat_from codes through the ym03 data map.
                this.efGrid1.Cols["mat_from"].DataMap = mmSource.ym03();
                this.efGrid1.AutoSizeCols();
                mmSource.SetColEdit_first(this.efGrid1);
            }
            else
            {
                return ;
            }
        }

        /// <summary>
        /// 向grid_2标题和内容赋值
        /// </summary>
        private void query_mmsm51(string pono, string heat_no)
        {
            EIInfo eii = new EIInfo();
            eii.SetColName(1, "pono");
            eii.SetColVal(1, 1, pono);
            eii.SetColName(2, "heat_no");
            eii.SetColVal(1, 2, heat_no);
            eii.SetColName(3, "factory_flag");
            // factory_flag is sent as a single space.
            eii.SetColVal(1, 3, " ");

            EIInfo eio = EITuxedo.CallService("mmsm51_inq2", eii);
            eio.GetBlockVal( this.efGrid2);
            if (eio.sys_info.flag == -1)
            {
                MessageBox.Show(eio.sys_info.msg, "提示");
                return;
            }
            if (eio.blk_info[0].Row >= 1)
            {
                // Audit and tracking columns are hidden, and coded columns get lookup data maps;
                // old_complex_decide_code shares the complex_decide_code map, and mat_from and
                // mat_dest both use ym03.
                this.efGrid2.Cols["check_option"].Visible = false;
                this.efGrid2.Cols["rec_creator"].Visible = false;
                this.efGrid2.Cols["rec_create_time"].Visible = false;
                this.efGrid2.Cols["rec_revisor"].Visible = false;
                this.efGrid2.Cols["rec_revise_time"].Visible = false;
                this.efGrid2.Cols["archive_flag"].Visible = false;
                this.efGrid2.Cols["mat_track_no"].Visible = false;
                this.efGrid2.Cols["keyvalue_2"].DataMap = mmSource.MM55();
                this.efGrid2.Cols["heat_confm_flag"].DataMap = mmSource.heat_confm_flag();
                this.efGrid2.Cols["wt_mode"].DataMap = mmSource.wt_mode();
                this.efGrid2.Cols["mat_status"].DataMap = mmSource.mat_status();
                this.efGrid2.Cols["cross_shp_code"].DataMap = mmSource.cross_shp_code();
                this.efGrid2.Cols["surface_decide_code"].DataMap = mmSource.surface_decide_code();
                this.efGrid2.Cols["pch_judge_code"].DataMap = mmSource.pch_judge_code();
                this.efGrid2.Cols["complex_decide_code"].DataMap = mmSource.complex_decide_code();
                this.efGrid2.Cols["hold_flag"].DataMap = mmSource.hold_flag();
                this.efGrid2.Cols["old_complex_decide_code"].DataMap = mmSource.complex_decide_code();
                this.efGrid2.Cols["product_flag"].DataMap = mmSource.product_flag();
                this.efGrid2.Cols["mat_from"].DataMap = mmSource.ym03();
                this.efGrid2.Cols["mat_dest"].DataMap = mmSource.ym03();
                this.efGrid2.AutoSizeCols();
                // Material rows are view-only on this form.
                this.efGrid2.AllowEditing = false;
            }
            else
            {
                return;
            }

        }

        private void FormMMSM5042_Load(object sender, System.EventArgs e)
        {
            // The heat number, PONO and title wording come from mmSource fields that must be set
            // before this form loads; form_para3 also fills the prompts of the confirm handler.
            this.lt_heat_no.EFEnterText = mmSource.form_para;
            this.lt_pono.EFEnterText = mmSource.form_para2;
            this.Text = "炼钢" + mmSource.form_para3 + "画面(MMSM5042)";
            // Locking the fields keeps every later call tied to the heat the form was opened for.
            this.lt_heat_no.Enabled = false;
            this.lt_pono.Enabled = false;
            // Material rows load first, then the trip rows; each query shows its own error and
            // stops without affecting the other.
            query_mmsm51(this.lt_pono.EFEnterText.Trim(), this.lt_heat_no.EFEnterText.Trim());
            query_mmwrjl02(this.lt_heat_no.EFEnterText.Trim());
        }

        

        //触发事件：页面关闭
        private void efButton2_Click(object sender, System.EventArgs e)
        {
            // Disposing the form closes it without any service call.
            this.Dispose(true);
        }

        //触发事件：计量确认按钮
        private void b_wt_Click(object sender, System.EventArgs e)
        {
            EIInfo eii = new EIInfo();
            EIInfo eio;

            double wt = 0;
            string heat_no = "";

            int i = 0;
            int i_test = 0;

            // Confirmation is refused until at least one trip row exists.
            if (!(this.efGrid1.EFUserRows >= 1))
            {
                MessageBox.Show("请先输入【车次计重信息】，再进行" + mmSource.form_para3 + "操作！", "提示");
                return;
            }
            else
            {
                // Every trip row is ticked, although the confirm request itself carries only the
                // heat number.
                for (i = 1; i <= this.efGrid1.EFUserRows; i++)
                {
                    this.efGrid1[i, "check_option"] = true;
                }
            }

            heat_no = this.lt_heat_no.EFEnterText.Trim();
            MessageBoxButtons messButton = MessageBoxButtons.YesNo;
            DialogResult userChoice = MessageBox.Show("您确实要对炉号【" + heat_no + "】进行" + mmSource.form_para3 + "吗？", "提示", messButton);
            if (userChoice == DialogResult.No)
                return;


            eii.SetColName(1, "heat_no");
            eii.SetColVal(1, 1, heat_no);

            // One call both checks and confirms the heat on the server side.
            eio = EITuxedo.CallService("mmsm51_bcp_wt3",eii);//检查、确认

            if (eio.sys_info.flag == -1)
            {
                MessageBox.Show(eio.sys_info.msg, "错误");
                return;
            }
            else
            {
                MessageBox.Show(eio.sys_info.msg, "提示");
                // On success the form closes, so the operator sees the result only through the
                // message above.
                Dispose(true);
            }
        }

        //触发事件：车次新增按钮
        private void lt_jh_add_Click(object sender, System.EventArgs e)
        {
            EIInfo eii = new EIInfo();
            EIInfo eio;

            double wt = 0;
            long qty = 0;
            int jh = 0;

            string heat_no = "";

            heat_no = this.lt_heat_no.EFEnterText.Trim();
            string mat_from = "";//材料来源：炉号第一位加“0”
            // The insert sends the first character plus "0" (for example "A123" gives "A0"),
            // unlike the one-character value that query_mmwrjl02 sends.
            mat_from = heat_no.Trim().Substring(0,1) + "0";

            // Each failed check stops the handler before any parsing, so the parses below run only
            // on values that passed; all three use the same "1" argument.
            if (!mmSource.chk_zero(this.lt_jh, "称重序号", "1")) return;
            if (!mmSource.chk_zero(this.lt_wt, "重量", "1")) return;
            if (!mmSource.chk_zero(this.lt_qty, "支数", "1")) return;
            
            jh = int.Parse(this.lt_jh.EFEnterText.Trim());
            wt = double.Parse(this.lt_wt.EFEnterText.Trim());
            // qty is parsed as int and widened to long.
            qty = int.Parse(this.lt_qty.EFEnterText.Trim());

            MessageBoxButtons messButton = MessageBoxButtons.YesNo;
            DialogResult userChoice = MessageBox.Show("您确实要对炉号［" + heat_no + "］进行［车次新增］吗？", "提示", messButton);
            if (userChoice == DialogResult.No)
                return;

            eii.SetColName(1, "heat_no");
            eii.SetColVal(1, 1, heat_no);
            eii.SetColName(2, "jh");
            eii.SetColVal(1, 2, jh);
            eii.SetColName(3, "wt");
            eii.SetColVal(1, 3, wt);
            eii.SetColName(4, "qty");
            eii.SetColVal(1, 4, qty);
            eii.SetColName(5, "mat_from");
            eii.SetColVal(1, 5, mat_from);

            // Sends one row of five named values to the trip insert service.
            eio = EITuxedo.CallService("mmsmjl02_ins", eii);

            if (eio.sys_info.flag == -1)
            {
                MessageBox.Show(eio.sys_info.msg, "错误");
                return;
            }
            else
            {
                MessageBox.Show(eio.sys_info.msg, "提示");
                // The message stays in lt_msg after the dialog closes, and the trip grid is
                // re-queried so the new row appears.
                this.lt_msg.Text = eio.sys_info.msg;
                query_mmwrjl02(this.lt_heat_no.EFEnterText.Trim());
            }
        }

        //触发事件：删除车次按钮
        private void lt_jh_del_Click(object sender, System.EventArgs e)
        {
            EIInfo eii = new EIInfo();
            EIInfo eio;

            // Rows with an unset check box are set to false, because the count below unboxes each
            // value with (bool), which throws on null.
            for (int i = 1; i <= this.efGrid1.EFUserRows; i++)
            {
                if (this.efGrid1[i, "check_option"] == null)
                    this.efGrid1[i, "check_option"] = false;
            }

            int i_chk = 0;//计量勾选的数量初始化

            for (int i = 1; i <= this.efGrid1.EFUserRows; i++)
            {
                if ((bool)this.efGrid1[i, "check_option"] == true)
                    i_chk += 1;
            }
            // Nothing is sent unless at least one row is ticked.
            if (i_chk < 1)
            {
                MessageBox.Show("请选择列表中的信息，进行[车次删除]操作！", "提示");
                return;
            }

            MessageBoxButtons messButton = MessageBoxButtons.YesNo;
            DialogResult userChoice = MessageBox.Show("您确实要[删除记录]吗？", "提示", messButton);
            if (userChoice == DialogResult.No)
                return;

            // The grid's contents go to the delete service as the request block, rather than as
            // single named values.
            eii.SetBlockVal(this.efGrid1);

            eio = EITuxedo.CallService("mmsmjl02_del", eii);

            if (eio.sys_info.flag == -1)
            {
                MessageBox.Show(eio.sys_info.msg, "错误");
                return;
            }
            else
            {
                MessageBox.Show(eio.sys_info.msg, "提示");
                // The trip grid is re-queried so the deleted rows disappear.
                query_mmwrjl02(this.lt_heat_no.EFEnterText.Trim());
            }
        }

    }
}
