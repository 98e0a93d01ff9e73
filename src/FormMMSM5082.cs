/*
 * Shows, for one heat number and PONO handed in through mmSource.form_para and form_para2, the
 * material records in efGrid2 and the weighing-trip records in efGrid1. Users can add or delete
 * trip records and then submit the heat through one service call. Add and delete each call a
 * service and then re-run query_mmwrjl02, so efGrid1 always shows what the server returns. Every
 * service call treats sys_info.flag == -1 as failure: it shows sys_info.msg and stops the handler.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using EF;
using EI;


namespace MM
{
    /// <summary>
    /// FormMMSM5082 的摘要说明。
    /// </summary>
    public class FormMMSM5082 : EF.EFFormBase
    {
        private EF.EFGroupBox efGroupBox1;
        private EFLabelText lt_heat_no;
        private EFLabelText lt_pono;
        private EFLabel lt_2;
        private EFGroupBox efGroupBox2;
        private EFLabelText lt_qty;
        private EFLabelText lt_jh;
        private EFLabel efLabel1;
        private EFLabelText lt_wt;
        private EFButton efButton2;
        private EFButton b_wt;
        private EFButton lt_jh_add;
        private EFButton lt_jh_del;
        private EFLabel lt_3;
        private EF.EFGrid efGrid1;
        private EFLabel lt_msg;
        private EFGrid efGrid2;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FormMMSM5082()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }



        /// <summary>
        /// Fills efGrid1 with the trip weighing rows for a heat and relabels lt_3 with that heat
        /// number. It sends the first character of the trimmed heat number as mat_from, so "A12345"
        /// sends "A".
        /// </summary>
        private void query_mmwrjl02(string heat_no)
        {//根据炉号查询出炉号对应的车次计重信息(流程)
            EIInfo wSend = new EIInfo();

            EIInfo rch;

            string mat_from = "";

            // An empty or all-space heat number makes Substring(0, 1) throw
            // ArgumentOutOfRangeException before any service call is made.
            mat_from = heat_no.Trim().Substring(0, 1);

            wSend.SetColName(1, "heat_no");
            wSend.SetColVal(1, 1, heat_no);

            wSend.SetColName(2, "mat_from");
            wSend.SetColVal(1, 2, mat_from);

            lt_3.Text = "炉号【" + heat_no + "】对应的车次计重信息：";

            rch = EITuxedo.CallService("mmsmjl02_inq", wSend);

            // The grid is filled from the reply before the flag check, so this step runs on
            // failure as well.
            rch.GetBlockVal(efGrid1, true);

            if (rch.sys_info.flag == -1)
            {
                MessageBox.Show(rch.sys_info.msg, "提示");
                return;
            }

            // Column lookups, auto-sizing and SetColEdit_first are applied only when the first
            // block has at least one row.
            if (rch.blk_info[0].Row >= 1)
            {
                efGrid1.Cols["mat_from"].DataMap = mmSource.ym03();
                efGrid1.AutoSizeCols();
                mmSource.SetColEdit_first(efGrid1);
            }

        }

        /// <summary>
        /// Fills efGrid2 with material records matching both PONO and heat number, and sends
        /// factory_flag as a single space. When rows come back, it hides the bookkeeping columns,
        /// attaches code lookups to the coded columns and makes the grid read-only.
        /// </summary>
        private void query_mmsm51(string pono, string heat_no)
        {//根据PONO号和炉号查询材料信息

            EIInfo wSend = new EIInfo();

            //设定条件查询区数据
            wSend.SetColName(1, "pono");
            wSend.SetColVal(1, 1, pono);

            wSend.SetColName(2, "heat_no");
            wSend.SetColVal(1, 2, heat_no);

            wSend.SetColName(3, "factory_flag");
            wSend.SetColVal(1, 3, " ");

            EIInfo rch;

            rch = EITuxedo.CallService("mmsm51_inq2", wSend);

            rch.GetBlockVal(efGrid2);


            if (rch.sys_info.flag == -1)
            {
                MessageBox.Show(rch.sys_info.msg, "提示");
                return;
            }

            if (rch.blk_info[0].Row >= 1)
            {
                efGrid2.Cols["check_option"].Visible = false;
                efGrid2.Cols["rec_creator"].Visible = false;
                efGrid2.Cols["rec_create_time"].Visible = false;
                efGrid2.Cols["rec_revisor"].Visible = false;
                efGrid2.Cols["rec_revise_time"].Visible = false;
                efGrid2.Cols["archive_flag"].Visible = false;
                efGrid2.Cols["mat_track_no"].Visible = false;
                efGrid2.Cols["keyvalue_2"].DataMap = mmSource.MM55();
                efGrid2.Cols["heat_confm_flag"].DataMap = mmSource.heat_confm_flag();
                efGrid2.Cols["wt_mode"].DataMap = mmSource.wt_mode();
                efGrid2.Cols["mat_status"].DataMap = mmSource.mat_status();
                efGrid2.Cols["cross_shp_code"].DataMap = mmSource.cross_shp_code();
                efGrid2.Cols["surface_decide_code"].DataMap = mmSource.surface_decide_code();
                efGrid2.Cols["pch_judge_code"].DataMap = mmSource.pch_judge_code();
                efGrid2.Cols["complex_decide_code"].DataMap = mmSource.complex_decide_code();
                efGrid2.Cols["hold_flag"].DataMap = mmSource.hold_flag();
                // old_complex_decide_code uses the same lookup as complex_decide_code, and
                // mat_from and mat_dest share ym03.
                efGrid2.Cols["old_complex_decide_code"].DataMap = mmSource.complex_decide_code();
                efGrid2.Cols["product_flag"].DataMap = mmSource.product_flag();
                efGrid2.Cols["mat_from"].DataMap = mmSource.ym03();
                efGrid2.Cols["mat_dest"].DataMap = mmSource.ym03();
                efGrid2.AutoSizeCols();
                efGrid2.AllowEditing = false;
            }
        }


        /// <summary>
        /// Copies the two keys from mmSource and builds the title from form_para3. It disables both
        /// key fields so the values used by the later handlers match what was queried. It then
        /// loads materials first and trips second, passing trimmed keys to both queries.
        /// </summary>
        private void FormMMSM5082_Load(object sender, System.EventArgs e)
        {
            lt_heat_no.EFEnterText = mmSource.form_para;

            lt_pono.EFEnterText = mmSource.form_para2;

            this.Text = "炼钢" + mmSource.form_para3 + "画面(MMSM5082)";

            lt_heat_no.Enabled = false;

            lt_pono.Enabled = false;


            query_mmsm51(lt_pono.EFEnterText.Trim(), lt_heat_no.EFEnterText.Trim());

            query_mmwrjl02(lt_heat_no.EFEnterText.Trim());

        }

        //返回
        private void efButton2_Click(object sender, System.EventArgs e)
        {
            // Closes the screen by disposing the form; there is no other teardown.
            this.Dispose(true);

        }

        /// <summary>
        /// Stops if efGrid1 has no user rows. Otherwise it sets check_option on every row and asks
        /// for Yes/No. It then calls mmsm51_bcp_wt6 with only heat_no. The form is disposed only on
        /// success; on failure it stays open.
        /// </summary>
        private void b_wt_Click(object sender, System.EventArgs e)
        {
            EIInfo wSend = new EIInfo();
            EIInfo rch;

            double vOld_wt = 0;

            string heat_no = "";

            int i;

            int vTs;

            if (efGrid1.EFUserRows < 1)
            {
                MessageBox.Show("请先输入【车次计重信息】，再进行" + mmSource.form_para3 + "操作！", "提示");
                return;
            }

            // Rows run from 1 to EFUserRows inclusive, the same range every loop in this form
            // uses.
            for (i = 1; i <= efGrid1.EFUserRows; i++)
            {
                efGrid1[i, "check_option"] = true;
            }

            //从上画面获取炉号heat_no

            heat_no = lt_heat_no.EFEnterText.Trim();

            System.Windows.Forms.MessageBoxButtons vBotton = System.Windows.Forms.MessageBoxButtons.YesNo;
            System.Windows.Forms.DialogResult vDResult; //返回值

            vDResult = MessageBox.Show("您确实要对炉号【" + heat_no + "】进行" + mmSource.form_para3 + "吗？", "提示", vBotton);
            if (vDResult == DialogResult.No)
                return;

            wSend.SetColName(1, "heat_no");
            wSend.SetColVal(1, 1, heat_no);

            rch = EITuxedo.CallService("mmsm51_bcp_wt6", wSend);

            if (rch.sys_info.flag == -1)
            {
                MessageBox.Show(rch.sys_info.msg, "错误");
                return;
            }

            MessageBox.Show(rch.sys_info.msg, "提示");

            this.Dispose(true);

        }

        /// <summary>
        /// Adds one trip record for the current heat. Unlike the query, mat_from here is the first
        /// character plus "0", so "A12345" gives "A0". After success it shows the server message,
        /// echoes it into lt_msg and reloads efGrid1.
        /// </summary>
        private void lt_jh_add_Click(object sender, System.EventArgs e)
        {//新增
            EIInfo wSend = new EIInfo();
            EIInfo rch;

            double old_wt = 0;
            long old_qty;
            long new_qty;

            string heat_no = "";

            int wrow;

            string mat_from = "";

            heat_no = lt_heat_no.EFEnterText.Trim();


            mat_from = heat_no.Trim().Substring(0, 1) + "0";

            // Each chk_zero call that returns false ends the handler, so no parsing or service
            // call happens until all three fields pass.
            if (mmSource.chk_zero(lt_jh, "称重序号", "1") == false) return;
            if (mmSource.chk_zero(lt_wt, "重量", "1") == false) return;
            if (mmSource.chk_zero(lt_qty, "支数", "1") == false) return;


            //称重序号
            wrow = int.Parse(lt_jh.EFEnterText.Trim());
            //重量
            old_wt = Double.Parse(lt_wt.EFEnterText.Trim());
            //支数  
            new_qty = int.Parse(lt_qty.EFEnterText.Trim());



            //新增提醒
            System.Windows.Forms.MessageBoxButtons vBotton = System.Windows.Forms.MessageBoxButtons.YesNo;
            System.Windows.Forms.DialogResult vDResult; //返回值

            vDResult = MessageBox.Show("您确实要对炉号［" + heat_no + "］进行［车次新增］吗？", "提示", vBotton);
            if (vDResult == DialogResult.No)
                return;

            wSend.SetColName(1, "heat_no");
            wSend.SetColVal(1, 1, heat_no);

            wSend.SetColName(2, "jh");
            wSend.SetColVal(1, 2, wrow);

            wSend.SetColName(3, "wt");
            wSend.SetColVal(1, 3, old_wt);

            wSend.SetColName(4, "qty");
            wSend.SetColVal(1, 4, new_qty);

            wSend.SetColName(5, "mat_from");
            wSend.SetColVal(1, 5, mat_from);

            rch = EITuxedo.CallService("mmsmjl02_ins", wSend);

            if (rch.sys_info.flag == -1)
            {
                MessageBox.Show(rch.sys_info.msg, "错误");
                return;
            }

            MessageBox.Show(rch.sys_info.msg, "提示");

            this.lt_msg.Text = rch.sys_info.msg;

            query_mmwrjl02(lt_heat_no.EFEnterText.Trim());
        }




        /// <summary>
        /// Deletes trip records marked in efGrid1's check_option column. It first changes null
        /// cells to false, then counts the checked rows. If none are checked, or the user answers
        /// No, it stops before any service call.
        /// </summary>
        private void lt_jh_del_Click(object sender, System.EventArgs e)
        {//删除
            EIInfo wSend = new EIInfo();
            EIInfo rch;

            int i, j;

            for (i = 1; i <= efGrid1.EFUserRows; i++)
            {
                // The bool unboxing cast below would throw NullReferenceException on a null cell,
                // so nulls are changed first.
                if (efGrid1[i, "check_option"] == null)
                    efGrid1[i, "check_option"] = false;
            }

            j = 0;
            for (i = 1; i <= efGrid1.EFUserRows; i++)
            {
                if ((bool)efGrid1[i, "check_option"])
                    j = j + 1;
            }

            if (j < 1)
            {
                MessageBox.Show("请选择列表中的信息，进行[车次删除]操作！", "提示");
                return;
            }


            System.Windows.Forms.MessageBoxButtons vBotton = System.Windows.Forms.MessageBoxButtons.YesNo;
            System.Windows.Forms.DialogResult vDResult; //返回值

            vDResult = MessageBox.Show("您确实要[删除记录]吗？", "提示", vBotton);
            if (vDResult == DialogResult.No)
                return;



            // The grid itself is passed to SetBlockVal rather than building the columns by name.
            wSend.SetBlockVal(efGrid1);

            rch = EITuxedo.CallService("mmsmjl02_del", wSend);

            if (rch.sys_info.flag == -1)
            {
                MessageBox.Show(rch.sys_info.msg, "错误");
                return;
            }

            MessageBox.Show(rch.sys_info.msg, "提示");

            // Reloads efGrid1 after success so deleted rows disappear and check_option is reset.
            query_mmwrjl02(lt_heat_no.EFEnterText.Trim());


        }


        /// <summary>
        /// Disposes the designer container's components when disposing is true, then lets the base
        /// form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Lays out the form from top to bottom: the key fields, efGrid2, efGrid1, the input group
        /// with its four buttons, and lt_msg. It wires the Click and Load handlers. Both grids take
        /// their column definitions from resource strings. The title set here is replaced in the
        /// Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMMSM5082));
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
            this.efGrid1 = new EF.EFGrid(this.components);
            this.lt_msg = new EF.EFLabel();
            this.efGrid2 = new EF.EFGrid(this.components);
            this.efGroupBox1.SuspendLayout();
            this.efGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.efButton2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.b_wt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lt_jh_add)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lt_jh_del)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.efGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.efGrid2)).BeginInit();
            this.SuspendLayout();
            // 
            // efGroupBox1
            // 
            this.efGroupBox1.BackColor = System.Drawing.SystemColors.Control;
            this.efGroupBox1.Controls.Add(this.lt_pono);
            this.efGroupBox1.Controls.Add(this.lt_heat_no);
            this.efGroupBox1.Location = new System.Drawing.Point(14, 10);
            this.efGroupBox1.Name = "efGroupBox1";
            this.efGroupBox1.Padding = new System.Windows.Forms.Padding(2, 22, 2, 2);
            this.efGroupBox1.Size = new System.Drawing.Size(911, 58);
            this.efGroupBox1.TabIndex = 0;
            this.efGroupBox1.TabStop = false;
            this.efGroupBox1.Text = "标题测试";
            // 
            // lt_pono
            // 
            this.lt_pono.BackColor = System.Drawing.Color.Transparent;
            this.lt_pono.EFArrange = EF.ArrangeMode.Horizontal;
            this.lt_pono.EFCname = "PONO号：";
            this.lt_pono.EFEname = null;
            this.lt_pono.EFEnterText = "";
            this.lt_pono.EFLeaveExpression = ".*";
            this.lt_pono.EFLen = 32767;
            this.lt_pono.EFType = EF.ValueType.String;
            this.lt_pono.EFUpperCase = false;
            this.lt_pono.Location = new System.Drawing.Point(331, 18);
            this.lt_pono.Name = "lt_pono";
            this.lt_pono.Size = new System.Drawing.Size(178, 21);
            this.lt_pono.TabIndex = 1;
            // 
            // lt_heat_no
            // 
            this.lt_heat_no.BackColor = System.Drawing.Color.Transparent;
            this.lt_heat_no.EFArrange = EF.ArrangeMode.Horizontal;
            this.lt_heat_no.EFCname = "炉号：";
            this.lt_heat_no.EFEname = null;
            this.lt_heat_no.EFEnterText = "";
            this.lt_heat_no.EFLeaveExpression = ".*";
            this.lt_heat_no.EFLen = 32767;
            this.lt_heat_no.EFType = EF.ValueType.String;
            this.lt_heat_no.EFUpperCase = false;
            this.lt_heat_no.Location = new System.Drawing.Point(18, 18);
            this.lt_heat_no.Name = "lt_heat_no";
            this.lt_heat_no.Size = new System.Drawing.Size(216, 21);
            this.lt_heat_no.TabIndex = 0;
            // 
            // lt_2
            // 
            this.lt_2.AutoSize = true;
            this.lt_2.BackColor = System.Drawing.Color.Transparent;
            this.lt_2.ForeColor = System.Drawing.Color.Green;
            this.lt_2.Location = new System.Drawing.Point(18, 79);
            this.lt_2.Name = "lt_2";
            this.lt_2.Size = new System.Drawing.Size(149, 12);
            this.lt_2.TabIndex = 8;
            this.lt_2.Text = "炉号【】对应的材料信息：";
            // 
            // efGroupBox2
            // 
            this.efGroupBox2.BackColor = System.Drawing.SystemColors.Control;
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
            this.efGroupBox2.Padding = new System.Windows.Forms.Padding(2, 22, 2, 2);
            this.efGroupBox2.Size = new System.Drawing.Size(910, 103);
            this.efGroupBox2.TabIndex = 9;
            this.efGroupBox2.TabStop = false;
            this.efGroupBox2.Text = "计量信息输入区域：";
            // 
            // lt_qty
            // 
            this.lt_qty.BackColor = System.Drawing.Color.Transparent;
            this.lt_qty.EFArrange = EF.ArrangeMode.Horizontal;
            this.lt_qty.EFCname = "支数：";
            this.lt_qty.EFEname = null;
            this.lt_qty.EFEnterText = "";
            this.lt_qty.EFLeaveExpression = ".*";
            this.lt_qty.EFLen = 5;
            this.lt_qty.EFType = EF.ValueType.Numeric;
            this.lt_qty.EFUpperCase = false;
            this.lt_qty.Location = new System.Drawing.Point(245, 29);
            this.lt_qty.Name = "lt_qty";
            this.lt_qty.Size = new System.Drawing.Size(143, 21);
            this.lt_qty.TabIndex = 18;
            // 
            // lt_jh
            // 
            this.lt_jh.BackColor = System.Drawing.Color.Transparent;
            this.lt_jh.EFArrange = EF.ArrangeMode.Horizontal;
            this.lt_jh.EFCname = "称重序号：";
            this.lt_jh.EFEname = null;
            this.lt_jh.EFEnterText = "";
            this.lt_jh.EFLeaveExpression = ".*";
            this.lt_jh.EFLen = 2;
            this.lt_jh.EFType = EF.ValueType.Numeric;
            this.lt_jh.EFUpperCase = false;
            this.lt_jh.Location = new System.Drawing.Point(19, 29);
            this.lt_jh.Name = "lt_jh";
            this.lt_jh.Size = new System.Drawing.Size(174, 21);
            this.lt_jh.TabIndex = 17;
            // 
            // efLabel1
            // 
            this.efLabel1.AutoSize = true;
            this.efLabel1.BackColor = System.Drawing.Color.Transparent;
            this.efLabel1.ForeColor = System.Drawing.Color.Red;
            this.efLabel1.Location = new System.Drawing.Point(591, 34);
            this.efLabel1.Name = "efLabel1";
            this.efLabel1.Size = new System.Drawing.Size(89, 12);
            this.efLabel1.TabIndex = 16;
            this.efLabel1.Text = "（计量单位）吨";
            // 
            // lt_wt
            // 
            this.lt_wt.BackColor = System.Drawing.Color.Transparent;
            this.lt_wt.EFArrange = EF.ArrangeMode.Horizontal;
            this.lt_wt.EFCname = "重量：";
            this.lt_wt.EFEname = null;
            this.lt_wt.EFEnterText = "";
            this.lt_wt.EFLeaveExpression = ".*";
            this.lt_wt.EFLen = 13;
            this.lt_wt.EFType = EF.ValueType.Float;
            this.lt_wt.EFUpperCase = false;
            this.lt_wt.Location = new System.Drawing.Point(445, 29);
            this.lt_wt.Name = "lt_wt";
            this.lt_wt.Size = new System.Drawing.Size(143, 21);
            this.lt_wt.TabIndex = 15;
            // 
            // efButton2
            // 
            this.efButton2.BackColor = System.Drawing.Color.FromArgb(0, 174, 174, 174);
            ((EF.EFButtonXP)(this.efButton2)).DialogResult = System.Windows.Forms.DialogResult.None;
            ((EF.EFButtonXP)(this.efButton2)).EnabledEx = false;
            ((EF.EFButtonXP)(this.efButton2)).FnNo = 0;
            this.efButton2.Font = new System.Drawing.Font("宋体", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            ((EF.EFButtonXP)(this.efButton2)).Hint = "";
            this.efButton2.Image = ((System.Drawing.Image)(resources.GetObject("efButton2.Image")));
            this.efButton2.Location = new System.Drawing.Point(730, 64);
            this.efButton2.Name = "efButton2";
            this.efButton2.Size = new System.Drawing.Size(162, 29);
            this.efButton2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.efButton2.TabIndex = 6;
            this.efButton2.TabStop = false;
            this.efButton2.Text = "返回";
            this.efButton2.Click += new System.EventHandler(this.efButton2_Click);
            // 
            // b_wt
            // 
            this.b_wt.BackColor = System.Drawing.Color.FromArgb(0, 174, 174, 174);
            ((EF.EFButtonXP)(this.b_wt)).DialogResult = System.Windows.Forms.DialogResult.None;
            ((EF.EFButtonXP)(this.b_wt)).EnabledEx = false;
            ((EF.EFButtonXP)(this.b_wt)).FnNo = 0;
            this.b_wt.Font = new System.Drawing.Font("宋体", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            ((EF.EFButtonXP)(this.b_wt)).Hint = "";
            this.b_wt.Image = ((System.Drawing.Image)(resources.GetObject("b_wt.Image")));
            this.b_wt.Location = new System.Drawing.Point(730, 21);
            this.b_wt.Name = "b_wt";
            this.b_wt.Size = new System.Drawing.Size(160, 29);
            this.b_wt.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.b_wt.TabIndex = 5;
            this.b_wt.TabStop = false;
            this.b_wt.Text = "电渣锭人工计量确认";
            this.b_wt.Click += new System.EventHandler(this.b_wt_Click);
            // 
            // lt_jh_add
            // 
            this.lt_jh_add.BackColor = System.Drawing.Color.FromArgb(0, 174, 174, 174);
            ((EF.EFButtonXP)(this.lt_jh_add)).DialogResult = System.Windows.Forms.DialogResult.None;
            ((EF.EFButtonXP)(this.lt_jh_add)).EnabledEx = false;
            ((EF.EFButtonXP)(this.lt_jh_add)).FnNo = 0;
            this.lt_jh_add.Font = new System.Drawing.Font("宋体", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            ((EF.EFButtonXP)(this.lt_jh_add)).Hint = "";
            this.lt_jh_add.Image = ((System.Drawing.Image)(resources.GetObject("lt_jh_add.Image")));
            this.lt_jh_add.Location = new System.Drawing.Point(89, 68);
            this.lt_jh_add.Name = "lt_jh_add";
            this.lt_jh_add.Size = new System.Drawing.Size(119, 24);
            this.lt_jh_add.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.lt_jh_add.TabIndex = 13;
            this.lt_jh_add.TabStop = false;
            this.lt_jh_add.Text = "车次新增";
            this.lt_jh_add.Click += new System.EventHandler(this.lt_jh_add_Click);
            // 
            // lt_jh_del
            // 
            this.lt_jh_del.BackColor = System.Drawing.Color.FromArgb(0, 174, 174, 174);
            ((EF.EFButtonXP)(this.lt_jh_del)).DialogResult = System.Windows.Forms.DialogResult.None;
            ((EF.EFButtonXP)(this.lt_jh_del)).EnabledEx = false;
            ((EF.EFButtonXP)(this.lt_jh_del)).FnNo = 0;
            this.lt_jh_del.Font = new System.Drawing.Font("宋体", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            ((EF.EFButtonXP)(this.lt_jh_del)).Hint = "";
            this.lt_jh_del.Image = ((System.Drawing.Image)(resources.GetObject("lt_jh_del.Image")));
            this.lt_jh_del.Location = new System.Drawing.Point(316, 68);
            this.lt_jh_del.Name = "lt_jh_del";
            this.lt_jh_del.Size = new System.Drawing.Size(119, 24);
            this.lt_jh_del.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.lt_jh_del.TabIndex = 14;
            this.lt_jh_del.TabStop = false;
            this.lt_jh_del.Text = "车次删除";
            this.lt_jh_del.Click += new System.EventHandler(this.lt_jh_del_Click);
            // 
            // lt_3
            // 
            this.lt_3.AutoSize = true;
            this.lt_3.BackColor = System.Drawing.Color.Transparent;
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
            this.lt_msg.BackColor = System.Drawing.Color.Transparent;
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
            this.efGrid2.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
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
            // FormMMSM5082
            // 
            this.ClientSize = new System.Drawing.Size(980, 748);
            this.Controls.Add(this.efGrid2);
            this.Controls.Add(this.lt_msg);
            this.Controls.Add(this.lt_3);
            this.Controls.Add(this.efGrid1);
            this.Controls.Add(this.efGroupBox2);
            this.Controls.Add(this.lt_2);
            this.Controls.Add(this.efGroupBox1);
            this.Name = "FormMMSM5082";
            this.Text = "电渣锭计量手工确认画面(MMSM5082)";
            this.Load += new System.EventHandler(this.FormMMSM5082_Load);
            this.Controls.SetChildIndex(this.efGroupBox1, 0);
            this.Controls.SetChildIndex(this.lt_2, 0);
            this.Controls.SetChildIndex(this.efGroupBox2, 0);
            this.Controls.SetChildIndex(this.efGrid1, 0);
            this.Controls.SetChildIndex(this.lt_3, 0);
            this.Controls.SetChildIndex(this.lt_msg, 0);
            this.Controls.SetChildIndex(this.efGrid2, 0);
            this.efGroupBox1.ResumeLayout(false);
            this.efGroupBox2.ResumeLayout(false);
            this.efGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.efButton2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.b_wt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lt_jh_add)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lt_jh_del)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.efGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.efGrid2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


    }
}
