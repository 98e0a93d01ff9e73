/*
 * Shows, for one heat number and PONO handed in through mmSource, the heat's material records and
 * its per-trip weighing records. It lets the operator add or delete weighing records and then
 * confirm whole-heat weighing. The load handler fills the two read-only key fields and calls
 * query_mmsm51 and then query_mmwrjl02. Each of these sends a one-row EIInfo to a Tuxedo service
 * and binds the returned block to a grid. The add and delete handlers call their services and then
 * requery efGrid1. The confirm handler calls mmsm51_bcp_wt2 and disposes the form on success.
 */
namespace MM {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using EF;
    using EI;
    using C1.Win.C1FlexGrid;
    public class FormMMSM5040 : EF.EFFormBase {
        private EF.EFGroupBox efGroupBox1;
        private EF.EFLabelText lt_heat_no;
        private EF.EFLabelText lt_pono;
        private EF.EFLabel lt_2;
        private EF.EFGroupBox efGroupBox2;
        private EF.EFButton efButton2;
        private EF.EFButton b_wt;
        private EF.EFLabel lt_3;
        /// <summary>
        /// Holds the weighing rows for the heat; b_wt_Click and lt_jh_del_Click read its
        /// check_option column.
        /// </summary>
        private EF.EFGrid efGrid1;
        private EF.EFButton lt_jh_add;
        private EF.EFButton lt_jh_del;
        private EF.EFLabelText lt_qty;
        private EF.EFLabelText lt_jh;
        private EF.EFLabel efLabel1;
        private EF.EFLabelText lt_wt;
        private EF.EFLabel lt_msg;
        /// <summary>
        /// Holds the material rows for the heat; it is display only.
        /// </summary>
        private EF.EFGrid efGrid2;
        /// <summary>
        /// Owns the designer components and is released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FormMMSM5040() {
            InitializeComponent();
        }

        /// <summary>
        /// Sends heat_no plus its first character as mat_from to mmsmjl02_inq and fills efGrid1. A
        /// blank heat_no makes Substring throw. Example: heat "A123" sends mat_from "A".
        /// lt_jh_add_Click instead inserts "A0".
        /// </summary>
        private void query_mmwrjl02(string heat_no) {

            EIInfo _EI1 = new EIInfo();
            string mat_from = "";
            mat_from = heat_no.Trim().Substring(0, 1);
            _EI1.SetColName(1, "heat_no"); _EI1.SetColVal(1, 1, heat_no);
            _EI1.SetColName(2, "mat_from"); _EI1.SetColVal(1, 2, mat_from);

            lt_3.Text = "炉号【" + heat_no + "】对应的坯料计重信息：";

                EIInfo _EO1 = EITuxedo.CallService("mmsmjl02_inq", _EI1);
                // The grid is filled before the error flag is checked.
                _EO1.GetBlockVal(efGrid1, true);

                if (_EO1.sys_info.flag == -1) {
                    MessageBox.Show(_EO1.sys_info.msg, "提示"); return;
                }

                // Only when rows came back are mat_from codes mapped through ym03 and the edit
                // state set.
                if (_EO1.blk_info[0].Row > 0) {
                    efGrid1.Cols["mat_from"].DataMap = mmSource.ym03();

                    efGrid1.AutoSizeCols();
                    mmSource.SetColEdit_first(efGrid1);

                }             
        }
        /// <summary>
        /// Queries mmsm51_inq2 with the PONO, the heat number and a factory_flag of one space, and
        /// binds the material rows to efGrid2.
        /// </summary>
        private void query_mmsm51(string pono,string heat_no) {

            EIInfo _EI1 = new EIInfo();

            _EI1.SetColName(1, "pono");
            _EI1.SetColVal(1, 1, pono);
            _EI1.SetColName(2, "heat_no");
            _EI1.SetColVal(1, 2, heat_no);
            _EI1.SetColName(3, "factory_flag");
            _EI1.SetColVal(1, 3, " ");

            lt_2.Text = "炉号【" +  heat_no + "】对应的材料信息：";

            EIInfo _EO1 = EITuxedo.CallService("mmsm51_inq2", _EI1);
            _EO1.GetBlockVal(efGrid2);

            if (_EO1.sys_info.flag == -1) { MessageBox.Show(_EO1.sys_info.msg, "提示"); return; }
            if (_EO1.blk_info[0].Row > 0) {

                // Hides the selection and record-keeping columns, which are not useful on this
                // screen.
                efGrid2.Cols["check_option"].Visible = false;
                efGrid2.Cols["rec_creator"].Visible =  false;
                efGrid2.Cols["rec_create_time"].Visible  =  false;
                efGrid2.Cols["rec_revisor"].Visible   =  false;
                efGrid2.Cols["rec_revise_time"].Visible    =  false;
                efGrid2.Cols["archive_flag"].Visible     =  false;
                efGrid2.Cols["mat_track_no"].Visible      =  false;

                // Each DataMap shows codes as text. old_complex_decide_code reuses the
                // complex_decide_code map, and mat_from and mat_dest share ym03.
                efGrid2.Cols["keyvalue_2"].DataMap     = mmSource.MM55();
                efGrid2.Cols["heat_confm_flag"].DataMap  = mmSource.heat_confm_flag();
                efGrid2.Cols["wt_mode"].DataMap     = mmSource.wt_mode();
                efGrid2.Cols["mat_status"].DataMap      = mmSource.mat_status();
                efGrid2.Cols["cross_shp_code"].DataMap   = mmSource.cross_shp_code();
                efGrid2.Cols["surface_decide_code"].DataMap  = mmSource.surface_decide_code();
                efGrid2.Cols["pch_judge_code"].DataMap  = mmSource.pch_judge_code();
                efGrid2.Cols["complex_decide_code"].DataMap = mmSource.complex_decide_code();
                efGrid2.Cols["hold_flag"].DataMap     = mmSource.hold_flag();
                efGrid2.Cols["old_complex_decide_code"].DataMap  = mmSource.complex_decide_code();
                efGrid2.Cols["product_flag"].DataMap   = mmSource.product_flag();

                efGrid2.Cols["mat_from"].DataMap   = mmSource.ym03();
                efGrid2.Cols["mat_dest"].DataMap   = mmSource.ym03();

                efGrid2.AutoSizeCols();
                // Material rows cannot be edited here.
                efGrid2.AllowEditing = false;

            }
        }

        /// <summary>
        /// Takes the heat and PONO keys from mmSource and disables both fields, so every later
        /// service call uses the keys passed in by the caller.
        /// </summary>
        private void FormMMSM5040_Load(object sender, System.EventArgs e) {
                lt_heat_no.EFEnterText = mmSource.form_para;
                lt_pono.EFEnterText = mmSource.form_para2;
                // form_para3 names the operation, both in the title and in the b_wt_Click prompts.
                this.Text = "炼钢" + mmSource.form_para3 + "画面(MMSM5040)";

                lt_heat_no.Enabled = false;
                lt_pono.Enabled = false;

                // The material grid is filled first, then the weighing grid; both use trimmed
                // keys.
                query_mmsm51(lt_pono.EFEnterText.Trim(),lt_heat_no.EFEnterText.Trim());
                query_mmwrjl02(lt_heat_no.EFEnterText.Trim());

        }

        private void efButton2_Click(object sender, System.EventArgs e) {
            // Disposing the form is how the return button closes it.
            Dispose(true);
        }

        /// <summary>
        /// Confirms weighing for the whole heat. At least one weighing row must exist before this
        /// runs.
        /// </summary>
        private void b_wt_Click(object sender, System.EventArgs e) {

            EIInfo _EI1 = new EIInfo();
            EIInfo _EO1 = null;

            string heat_no = "";
            int my_row = 0;

            if (efGrid1.EFUserRows < 1) {
                MessageBox.Show("请先输入【车次计重信息】，再进行" + mmSource.form_para3 + "操作！", "提示"); return;
            }

            // Ticks every weighing row. The service call below sends only the heat number.
            for (my_row = 1; my_row <= efGrid1.EFUserRows; my_row++) 
                efGrid1[my_row, "check_option"] = true;

            heat_no = lt_heat_no.EFEnterText.Trim();

            System.Windows.Forms.MessageBoxButtons askbut1;
            System.Windows.Forms.DialogResult askstr1;
            askbut1 = MessageBoxButtons.YesNo;
            askstr1 = MessageBox.Show("您确实要对炉号【" + heat_no + "】进行" +mmSource.form_para3+"吗？", "提示", askbut1);
            if (askstr1 == DialogResult.No) return;

            _EI1.SetColName(1, "heat_no");
            _EI1.SetColVal(1, 1, heat_no);

            // Only heat_no is sent, so the service works on the whole heat.
            _EO1 = EITuxedo.CallService("mmsm51_bcp_wt2", _EI1);

            if (_EO1.sys_info.flag == -1) {
                MessageBox.Show(_EO1.sys_info.msg, "错误"); return;
            }

            MessageBox.Show(_EO1.sys_info.msg, "提示");
            // The form is disposed only on success; after an error it stays open.
            Dispose(true);
        }


        /// <summary>
        /// Inserts one weighing row. Example: heat "A123", trip 1, 2.5 t and 10 pieces sends
        /// mat_from "A0".
        /// </summary>
        private void lt_jh_add_Click(object sender, EventArgs e) {

            EIInfo _EI1 = new EIInfo();
            EIInfo _EO1 = null;
            double my_wt = 0.0;
            long my_last_qty = 0;
            string heat_no = "";
            int my_jh = 0;
            string mat_from = "";

            heat_no = lt_heat_no.EFEnterText.Trim();
            mat_from = heat_no.Trim().Substring(0, 1) + "0";

            // The three chk_zero checks run in order; the first one that fails ends the handler.
            if (mmSource.chk_zero(lt_jh, "称重序号", "1") == false) return;
            if (mmSource.chk_zero(lt_wt, "重量", "1") == false) return;
            if (mmSource.chk_zero(lt_qty, "支数", "1") == false) return;

            my_jh = int.Parse(lt_jh.EFEnterText.Trim());
            my_wt = double.Parse(lt_wt.EFEnterText.Trim());
            // The piece count is parsed as int and then widened to long.
            my_last_qty = int.Parse(lt_qty.EFEnterText.Trim());
            System.Windows.Forms.MessageBoxButtons askbut0;
            System.Windows.Forms.DialogResult askstr0;
            askbut0 = MessageBoxButtons.YesNo;
            askstr0 = MessageBox.Show("您确实要对炉号［" + heat_no + "］进行［车次新增］吗？", "提示", askbut0);
            if (askstr0 == DialogResult.No) return;

            _EI1.SetColName(1, "heat_no");
            _EI1.SetColVal(1, 1, heat_no);
            _EI1.SetColName(2, "jh");
            _EI1.SetColVal(1, 2, my_jh);
            _EI1.SetColName(3, "wt");
            _EI1.SetColVal(1, 3, my_wt);
            _EI1.SetColName(4, "qty");
            _EI1.SetColVal(1, 4, my_last_qty);
            _EI1.SetColName(5, "mat_from");
            _EI1.SetColVal(1, 5, mat_from);

            _EO1 = EITuxedo.CallService("mmsmjl02_ins", _EI1);

            if (_EO1.sys_info.flag == -1) {
                MessageBox.Show(_EO1.sys_info.msg, "错误"); return;
            }

            MessageBox.Show(_EO1.sys_info.msg, "提示");
            // lt_msg keeps the last service message after the dialog closes.
            lt_msg.Text = _EO1.sys_info.msg;

            // Requerying makes efGrid1 show the row exactly as the server stored it.
            query_mmwrjl02(lt_heat_no.EFEnterText.Trim());
        }

        private void lt_jh_del_Click(object sender, EventArgs e) {

            EIInfo _EI1 = new EIInfo();
            EIInfo _EO1 = null;
            int row_num = 0;
            int sel_num = 0;

            // Empty check cells are set to false so the bool cast cannot throw on null. The
            // selected rows are counted here.
            for (row_num = 1; row_num <= efGrid1.EFUserRows; row_num++) {
                if (efGrid1[row_num, "check_option"] == null) efGrid1[row_num, "check_option"] = false;
                if ((bool)efGrid1[row_num, "check_option"]) sel_num++;
            }

            if (sel_num < 1) {
                MessageBox.Show("请选择列表中的信息，进行[车次删除]操作！", "提示"); return;
            }

            System.Windows.Forms.MessageBoxButtons askbut0;
            System.Windows.Forms.DialogResult askstr0;
            askbut0 = MessageBoxButtons.YesNo;
            askstr0 = MessageBox.Show("您确实要[删除记录]吗？", "提示", askbut0);
            if (askstr0==DialogResult.No) return;

            // The whole efGrid1 block is sent, check_option values included, not just the selected
            // rows.
            _EI1.SetBlockVal(efGrid1);

            _EO1 = EITuxedo.CallService("mmsmjl02_del", _EI1);

            if (_EO1.sys_info.flag == -1) {
                MessageBox.Show(_EO1.sys_info.msg, "错误"); return;
            }

            MessageBox.Show(_EO1.sys_info.msg, "提示");

            // The grid is reloaded only after a successful delete.
            query_mmwrjl02(lt_heat_no.EFEnterText.Trim());
        }

        /// <summary>
        /// 清空资源占用空间
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing) {
            // components is released only when disposing from managed code.
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The column layouts of both grids are read from the form's resources.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMMSM5040));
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
            ((System.ComponentModel.ISupportInitialize)(this.efGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.efGrid2)).BeginInit();
            this.SuspendLayout();
            // 
            // efGroupBox1
            // 
            this.efGroupBox1.Controls.Add(this.lt_pono);
            this.efGroupBox1.Controls.Add(this.lt_heat_no);
            this.efGroupBox1.Location = new Point(14, 10);
            this.efGroupBox1.Name = "efGroupBox1";
            this.efGroupBox1.Size = new Size(911, 49);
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
            this.lt_pono.Location = new Point(331, 18);
            this.lt_pono.Name = "lt_pono";
            this.lt_pono.Size = new Size(178, 21);
            this.lt_pono.TabIndex = 1;
            // 
            // lt_heat_no
            // 
            this.lt_heat_no.EFArrange = EF.ArrangeMode.Horizontal;
            this.lt_heat_no.EFCname = "炉号：";
            this.lt_heat_no.EFEname = null;
            this.lt_heat_no.EFEnterText = "";
            this.lt_heat_no.EFLeaveExpression = ".*";
            this.lt_heat_no.EFLen = 32767;
            this.lt_heat_no.EFType = EF.ValueType.String;
            this.lt_heat_no.EFUpperCase = false;
            this.lt_heat_no.Location = new Point(18, 18);
            this.lt_heat_no.Name = "lt_heat_no";
            this.lt_heat_no.Size = new Size(216, 21);
            this.lt_heat_no.TabIndex = 0;
            // 
            // lt_2
            // 
            this.lt_2.AutoSize = true;
            this.lt_2.ForeColor = Color.Green;
            this.lt_2.Location = new Point(18, 75);
            this.lt_2.Name = "lt_2";
            this.lt_2.Size = new Size(149, 12);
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
            this.efGroupBox2.Location = new Point(14, 560);
            this.efGroupBox2.Name = "efGroupBox2";
            this.efGroupBox2.Size = new Size(910, 120);
            this.efGroupBox2.TabIndex = 9;
            this.efGroupBox2.TabStop = false;
            this.efGroupBox2.Text = "计量信息输入区域：";
            // 
            // lt_qty
            // 
            this.lt_qty.EFArrange = EF.ArrangeMode.Horizontal;
            this.lt_qty.EFCname = "支数：";
            this.lt_qty.EFEname = null;
            this.lt_qty.EFEnterText = "";
            this.lt_qty.EFLeaveExpression = ".*";
            this.lt_qty.EFLen = 5;
            this.lt_qty.EFType = EF.ValueType.Long;
            this.lt_qty.EFUpperCase = false;
            this.lt_qty.Location = new Point(245, 29);
            this.lt_qty.Name = "lt_qty";
            this.lt_qty.Size = new Size(143, 21);
            this.lt_qty.TabIndex = 18;
            // 
            // lt_jh
            // 
            this.lt_jh.EFArrange = EF.ArrangeMode.Horizontal;
            this.lt_jh.EFCname = "称重序号：";
            this.lt_jh.EFEname = null;
            this.lt_jh.EFEnterText = "";
            this.lt_jh.EFLeaveExpression = ".*";
            this.lt_jh.EFLen = 2;
            this.lt_jh.EFType = EF.ValueType.Long;
            this.lt_jh.EFUpperCase = false;
            this.lt_jh.Location = new Point(19, 29);
            this.lt_jh.Name = "lt_jh";
            this.lt_jh.Size = new Size(174, 21);
            this.lt_jh.TabIndex = 17;
            // 
            // efLabel1
            // 
            this.efLabel1.AutoSize = true;
            this.efLabel1.ForeColor = Color.Red;
            this.efLabel1.Location = new Point(391, 64);
            this.efLabel1.Name = "efLabel1";
            this.efLabel1.Size = new Size(89, 12);
            this.efLabel1.TabIndex = 16;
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
            this.lt_wt.EFType = EF.ValueType.Decimal;
            this.lt_wt.EFUpperCase = false;
            this.lt_wt.Location = new Point(245, 58);
            this.lt_wt.Name = "lt_wt";
            this.lt_wt.Size = new Size(143, 21);
            this.lt_wt.TabIndex = 15;
            // 
            // efButton2
            // 
            this.efButton2.BackColor = Color.FromArgb(((int)(((byte)(0)))), (byte)174, (byte)174, (byte)174);
            ((EF.EFButtonXP)(this.efButton2)).DialogResult = System.Windows.Forms.DialogResult.None;
            ((EF.EFButtonXP)(this.efButton2)).Hint = "";
            this.efButton2.Location = new Point(698, 83);
            this.efButton2.Name = "efButton2";
            this.efButton2.Size = new Size(194, 29);
            ((System.Windows.Forms.PictureBox)(this.efButton2)).TabIndex = 6;
            this.efButton2.Text = "返回";
            this.efButton2.Click += new System.EventHandler(this.efButton2_Click);
            // 
            // b_wt
            // 
            this.b_wt.BackColor = Color.FromArgb(((int)(((byte)(0)))), (byte)174, (byte)174, (byte)174);
            ((EF.EFButtonXP)(this.b_wt)).DialogResult = System.Windows.Forms.DialogResult.None;
            ((EF.EFButtonXP)(this.b_wt)).Hint = "";
            this.b_wt.Location = new Point(698, 29);
            this.b_wt.Name = "b_wt";
            this.b_wt.Size = new Size(192, 29);
            ((System.Windows.Forms.PictureBox)(this.b_wt)).TabIndex = 5;
            this.b_wt.Text = "【半成品整炉计量】确认";
            this.b_wt.Click += new System.EventHandler(this.b_wt_Click);
            // 
            // lt_jh_add
            // 
            this.lt_jh_add.BackColor = Color.FromArgb(((int)(((byte)(0)))), (byte)174, (byte)174, (byte)174);
            ((EF.EFButtonXP)(this.lt_jh_add)).DialogResult = System.Windows.Forms.DialogResult.None;
            ((EF.EFButtonXP)(this.lt_jh_add)).Hint = "";
            this.lt_jh_add.Location = new Point(18, 83);
            this.lt_jh_add.Name = "lt_jh_add";
            this.lt_jh_add.Size = new Size(119, 24);
            ((System.Windows.Forms.PictureBox)(this.lt_jh_add)).TabIndex = 13;
            this.lt_jh_add.Text = "车次新增";
            this.lt_jh_add.Click += new System.EventHandler(this.lt_jh_add_Click);
            // 
            // lt_jh_del
            // 
            this.lt_jh_del.BackColor = Color.FromArgb(((int)(((byte)(0)))), (byte)174, (byte)174, (byte)174);
            ((EF.EFButtonXP)(this.lt_jh_del)).DialogResult = System.Windows.Forms.DialogResult.None;
            ((EF.EFButtonXP)(this.lt_jh_del)).Hint = "";
            this.lt_jh_del.Location = new Point(245, 83);
            this.lt_jh_del.Name = "lt_jh_del";
            this.lt_jh_del.Size = new Size(119, 24);
            ((System.Windows.Forms.PictureBox)(this.lt_jh_del)).TabIndex = 14;
            this.lt_jh_del.Text = "车次删除";
            this.lt_jh_del.Click += new System.EventHandler(this.lt_jh_del_Click);
            // 
            // lt_3
            // 
            this.lt_3.AutoSize = true;
            this.lt_3.ForeColor = Color.Blue;
            this.lt_3.Location = new Point(15, 308);
            this.lt_3.Name = "lt_3";
            this.lt_3.Size = new Size(173, 12);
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
            this.efGrid1.Location = new Point(14, 330);
            this.efGrid1.Name = "efGrid1";
            this.efGrid1.Rows.Count = 2;
            this.efGrid1.Rows.DefaultSize = 18;
            this.efGrid1.ShowCursor = true;
            this.efGrid1.Size = new Size(916, 213);
            this.efGrid1.TabIndex = 12;
            // 
            // lt_msg
            // 
            this.lt_msg.AutoSize = true;
            this.lt_msg.ForeColor = Color.Green;
            this.lt_msg.Location = new Point(14, 694);
            this.lt_msg.Name = "lt_msg";
            this.lt_msg.Size = new Size(41, 12);
            this.lt_msg.TabIndex = 14;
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
            this.efGrid2.Location = new Point(17, 93);
            this.efGrid2.Name = "efGrid2";
            this.efGrid2.Rows.Count = 2;
            this.efGrid2.Rows.DefaultSize = 18;
            this.efGrid2.ShowCursor = true;
            this.efGrid2.Size = new Size(913, 199);
            this.efGrid2.TabIndex = 15;
            // 
            // FormMMSM5040
            // 
            this.ClientSize = new Size(980, 748);
            this.Controls.Add(this.efGrid2);
            this.Controls.Add(this.lt_msg);
            this.Controls.Add(this.lt_3);
            this.Controls.Add(this.efGrid1);
            this.Controls.Add(this.efGroupBox2);
            this.Controls.Add(this.lt_2);
            this.Controls.Add(this.efGroupBox1);
            this.Name = "FormMMSM5040";
            this.Text = "炼钢【半成品整炉计量】确认画面(MMSM5040)";
            this.Load += new System.EventHandler(this.FormMMSM5040_Load);
            this.efGroupBox1.ResumeLayout(false);
            this.efGroupBox2.ResumeLayout(false);
            this.efGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.efGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.efGrid2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
