/*
 * Reads the filter panel into a one-row EIInfo request, calls a named service through
 * EITuxedo.CallService and loads the reply into efGrid1 for materials or efGrid2 for per-grade
 * statistics. The EF_DO_F2 handler runs query_mmsm51, EF_DO_F3 runs query_mmsm51_tj, and EF_DO_F6
 * sends efGrid1 to a service and then repeats query_mmsm51. Paged loading goes through query_move,
 * driven by page_up, page_down and button1, which share the now_page and total_page fields.
 * Clicking a filter combo opens a code-table popup and writes the chosen value back into it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using EF;
using EI;

namespace MM {

    /// <summary>
    /// 电渣钢物料主档信息查询
    /// </summary>
    /// 
    public class FormMMSM5D22 : EFForm {
        private EFGroupBox efGroupBox1;
        private EFLabelText lt_pono_q;
        private EFLabelText lt_heat_no_q;
        private EFCheckBox efCheckBox1;
        private EFLabelText efLabelText3;
        private EFDateTimePicker lt_date2;
        private EFDateTimePicker lt_date;
        private EFLabelText efLabelText2;
        private EFComboBox cbo_mat_status;
        private EFLabelText lt_mat_no_q;
        private EFGrid efGrid1;
        private EFLabelText efLabelText1;
        private EFComboBox cbo_factory_flag;
        private EFGrid efGrid2;
        private EFLabel efLabel1;
        private System.ComponentModel.IContainer components = null;
        private EFLabelText efLabelText4;
        private EFComboBox ef_in_flag;
        private EFComboBox lt_sg_sign;
        private EFLabel efLabel3;
        private EFComboBox lt_std_text_1;
        private EFLabel efLabel2;
        private EFLabelText lt_heat_no_to;
        private EFComboBox ef_lh;
        private EFLabelText efLabelText6;
        private EF.EFLabelText change_page;
        public string pono_public = "";
        public int sm_backlog_seq_public = 0;
        private EFLabel page_show;
        /// <summary>
        /// Page number kept by page_up_Click and page_down_Click. It is 0 until the first paged
        /// load, and page_up_Click checks for that value before it steps back.
        /// </summary>
        public int now_page = 0;
        public int direction = 0;
        /// <summary>
        /// Page count taken from the reply in query_move. It stays 0 until then, and
        /// page_down_Click and button1_Click read 0 as no upper limit.
        /// </summary>
        public int total_page = 0;
        public int v_click = 0;
        private EFLabel efLabel5;
        private EFLabelText per_page;
        private EFLabel efLabel6;
        private CheckBox ck_page;
        /// <summary>
        /// Set false while the EF_DO_F2 query runs and back to true in that handler's finally
        /// block, so it is true again even if the query throws.
        /// </summary>
        public bool v_show = false;
        private EFLabelText efLabelText5;
        private Button page_up;
        private Button page_down;
        private Button button1;

        public FormMMSM5D22() {
            InitializeComponent();
        }
        /// <summary>
        /// Standard dispose: the combos and grids built with this.components are released through
        /// that container before the base form disposes.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMMSM5D22));
            this.efGroupBox1 = new EF.EFGroupBox(this.components);
            this.efLabelText5 = new EF.EFLabelText();
            this.ef_lh = new EF.EFComboBox(this.components);
            this.efLabelText6 = new EF.EFLabelText();
            this.lt_heat_no_to = new EF.EFLabelText();
            this.lt_date2 = new EF.EFDateTimePicker();
            this.lt_date = new EF.EFDateTimePicker();
            this.lt_sg_sign = new EF.EFComboBox(this.components);
            this.efLabel3 = new EF.EFLabel();
            this.efLabelText4 = new EF.EFLabelText();
            this.ef_in_flag = new EF.EFComboBox(this.components);
            this.efLabelText1 = new EF.EFLabelText();
            this.cbo_factory_flag = new EF.EFComboBox(this.components);
            this.efLabelText2 = new EF.EFLabelText();
            this.cbo_mat_status = new EF.EFComboBox(this.components);
            this.lt_mat_no_q = new EF.EFLabelText();
            this.efCheckBox1 = new EF.EFCheckBox();
            this.efLabelText3 = new EF.EFLabelText();
            this.lt_heat_no_q = new EF.EFLabelText();
            this.lt_pono_q = new EF.EFLabelText();
            this.lt_std_text_1 = new EF.EFComboBox(this.components);
            this.efLabel2 = new EF.EFLabel();
            this.efGrid1 = new EF.EFGrid(this.components);
            this.efGrid2 = new EF.EFGrid(this.components);
            this.efLabel1 = new EF.EFLabel();
            this.change_page = new EF.EFLabelText();
            this.page_show = new EF.EFLabel();
            this.efLabel5 = new EF.EFLabel();
            this.per_page = new EF.EFLabelText();
            this.efLabel6 = new EF.EFLabel();
            this.ck_page = new System.Windows.Forms.CheckBox();
            this.page_up = new System.Windows.Forms.Button();
            this.page_down = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.efGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.efGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.efGrid2)).BeginInit();
            this.SuspendLayout();
            // 
            // efGroupBox1
            // 
            this.efGroupBox1.BackColor = System.Drawing.SystemColors.Control;
            this.efGroupBox1.Controls.Add(this.efLabelText5);
            this.efGroupBox1.Controls.Add(this.ef_lh);
            this.efGroupBox1.Controls.Add(this.efLabelText6);
            this.efGroupBox1.Controls.Add(this.lt_heat_no_to);
            this.efGroupBox1.Controls.Add(this.lt_date2);
            this.efGroupBox1.Controls.Add(this.lt_date);
            this.efGroupBox1.Controls.Add(this.lt_sg_sign);
            this.efGroupBox1.Controls.Add(this.efLabel3);
            this.efGroupBox1.Controls.Add(this.efLabelText4);
            this.efGroupBox1.Controls.Add(this.ef_in_flag);
            this.efGroupBox1.Controls.Add(this.efLabelText1);
            this.efGroupBox1.Controls.Add(this.cbo_factory_flag);
            this.efGroupBox1.Controls.Add(this.efLabelText2);
            this.efGroupBox1.Controls.Add(this.cbo_mat_status);
            this.efGroupBox1.Controls.Add(this.lt_mat_no_q);
            this.efGroupBox1.Controls.Add(this.efCheckBox1);
            this.efGroupBox1.Controls.Add(this.efLabelText3);
            this.efGroupBox1.Controls.Add(this.lt_heat_no_q);
            this.efGroupBox1.Controls.Add(this.lt_pono_q);
            this.efGroupBox1.Location = new System.Drawing.Point(13, 41);
            this.efGroupBox1.Name = "efGroupBox1";
            this.efGroupBox1.Padding = new System.Windows.Forms.Padding(2, 22, 2, 2);
            this.efGroupBox1.Size = new System.Drawing.Size(982, 90);
            this.efGroupBox1.TabIndex = 3;
            this.efGroupBox1.TabStop = false;
            this.efGroupBox1.Text = "查询条件：";
            // 
            // efLabelText5
            // 
            this.efLabelText5.BackColor = System.Drawing.Color.Transparent;
            this.efLabelText5.EFArrange = EF.ArrangeMode.Left;
            this.efLabelText5.EFCname = "只查询电渣的信息，请选择D";
            this.efLabelText5.EFEname = null;
            this.efLabelText5.EFEnterText = "";
            this.efLabelText5.EFLeaveExpression = ".*";
            this.efLabelText5.EFLen = 32767;
            this.efLabelText5.EFType = EF.ValueType.Text;
            this.efLabelText5.EFUpperCase = false;
            this.efLabelText5.Location = new System.Drawing.Point(621, 56);
            this.efLabelText5.Name = "efLabelText5";
            this.efLabelText5.Size = new System.Drawing.Size(161, 21);
            this.efLabelText5.TabIndex = 61;
            this.efLabelText5.Visible = false;
            // 
            // ef_lh
            // 
            this.ef_lh.EFCname = "全部";
            this.ef_lh.EFDropDown = false;
            this.ef_lh.FormattingEnabled = true;
            this.ef_lh.Items.AddRange(new object[] {
            "全部",
            "1号炉",
            "2号炉"});
            this.ef_lh.Location = new System.Drawing.Point(248, 54);
            this.ef_lh.Name = "ef_lh";
            this.ef_lh.Size = new System.Drawing.Size(68, 20);
            this.ef_lh.TabIndex = 58;
            this.ef_lh.Text = "全部";
            // 
            // efLabelText6
            // 
            this.efLabelText6.BackColor = System.Drawing.Color.Transparent;
            this.efLabelText6.EFArrange = EF.ArrangeMode.Left;
            this.efLabelText6.EFCname = "1#,2#炉：";
            this.efLabelText6.EFEname = null;
            this.efLabelText6.EFEnterText = "";
            this.efLabelText6.EFLeaveExpression = ".*";
            this.efLabelText6.EFLen = 32767;
            this.efLabelText6.EFType = EF.ValueType.Text;
            this.efLabelText6.EFUpperCase = false;
            this.efLabelText6.Location = new System.Drawing.Point(181, 53);
            this.efLabelText6.Name = "efLabelText6";
            this.efLabelText6.Size = new System.Drawing.Size(55, 21);
            this.efLabelText6.TabIndex = 60;
            // 
            // lt_heat_no_to
            // 
            this.lt_heat_no_to.BackColor = System.Drawing.Color.Transparent;
            this.lt_heat_no_to.EFArrange = EF.ArrangeMode.Left;
            this.lt_heat_no_to.EFCname = "--";
            this.lt_heat_no_to.EFEname = null;
            this.lt_heat_no_to.EFEnterText = "";
            this.lt_heat_no_to.EFLeaveExpression = ".*";
            this.lt_heat_no_to.EFLen = 11;
            this.lt_heat_no_to.EFType = EF.ValueType.Text;
            this.lt_heat_no_to.EFUpperCase = true;
            this.lt_heat_no_to.Location = new System.Drawing.Point(320, 18);
            this.lt_heat_no_to.Name = "lt_heat_no_to";
            this.lt_heat_no_to.Size = new System.Drawing.Size(107, 21);
            this.lt_heat_no_to.TabIndex = 59;
            // 
            // lt_date2
            // 
            this.lt_date2.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.lt_date2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.lt_date2.Location = new System.Drawing.Point(695, 20);
            this.lt_date2.Name = "lt_date2";
            this.lt_date2.Size = new System.Drawing.Size(139, 21);
            this.lt_date2.TabIndex = 6;
            // 
            // lt_date
            // 
            this.lt_date.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.lt_date.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.lt_date.Location = new System.Drawing.Point(534, 20);
            this.lt_date.Name = "lt_date";
            this.lt_date.Size = new System.Drawing.Size(144, 21);
            this.lt_date.TabIndex = 5;
            // 
            // lt_sg_sign
            // 
            this.lt_sg_sign.EFCname = "";
            this.lt_sg_sign.EFDropDown = false;
            this.lt_sg_sign.FormattingEnabled = true;
            this.lt_sg_sign.Location = new System.Drawing.Point(887, 20);
            this.lt_sg_sign.Name = "lt_sg_sign";
            this.lt_sg_sign.Size = new System.Drawing.Size(89, 20);
            this.lt_sg_sign.TabIndex = 55;
            this.lt_sg_sign.Click += new System.EventHandler(this.lt_sg_sign_Click);
            this.lt_sg_sign.KeyUp += new System.Windows.Forms.KeyEventHandler(this.lt_sg_sign_KeyUp);
            // 
            // efLabel3
            // 
            this.efLabel3.AutoSize = true;
            this.efLabel3.BackColor = System.Drawing.Color.Transparent;
            this.efLabel3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.efLabel3.Location = new System.Drawing.Point(840, 24);
            this.efLabel3.Name = "efLabel3";
            this.efLabel3.Size = new System.Drawing.Size(41, 12);
            this.efLabel3.TabIndex = 54;
            this.efLabel3.Text = "牌号：";
            // 
            // efLabelText4
            // 
            this.efLabelText4.BackColor = System.Drawing.Color.Transparent;
            this.efLabelText4.EFArrange = EF.ArrangeMode.Left;
            this.efLabelText4.EFCname = "入库标志：";
            this.efLabelText4.EFEname = null;
            this.efLabelText4.EFEnterText = "";
            this.efLabelText4.EFLeaveExpression = ".*";
            this.efLabelText4.EFLen = 32767;
            this.efLabelText4.EFType = EF.ValueType.Text;
            this.efLabelText4.EFUpperCase = false;
            this.efLabelText4.Location = new System.Drawing.Point(846, 54);
            this.efLabelText4.Name = "efLabelText4";
            this.efLabelText4.Size = new System.Drawing.Size(63, 21);
            this.efLabelText4.TabIndex = 15;
            // 
            // ef_in_flag
            // 
            this.ef_in_flag.EFCname = "全部";
            this.ef_in_flag.EFDropDown = false;
            this.ef_in_flag.FormattingEnabled = true;
            this.ef_in_flag.Items.AddRange(new object[] {
            "全部",
            "未入库",
            "已入库"});
            this.ef_in_flag.Location = new System.Drawing.Point(919, 54);
            this.ef_in_flag.Name = "ef_in_flag";
            this.ef_in_flag.Size = new System.Drawing.Size(57, 20);
            this.ef_in_flag.TabIndex = 14;
            this.ef_in_flag.Text = "全部";
            // 
            // efLabelText1
            // 
            this.efLabelText1.BackColor = System.Drawing.Color.Transparent;
            this.efLabelText1.EFArrange = EF.ArrangeMode.Left;
            this.efLabelText1.EFCname = "厂区标志：";
            this.efLabelText1.EFEname = null;
            this.efLabelText1.EFEnterText = "";
            this.efLabelText1.EFLeaveExpression = ".*";
            this.efLabelText1.EFLen = 32767;
            this.efLabelText1.EFType = EF.ValueType.Text;
            this.efLabelText1.EFUpperCase = false;
            this.efLabelText1.Location = new System.Drawing.Point(506, 56);
            this.efLabelText1.Name = "efLabelText1";
            this.efLabelText1.Size = new System.Drawing.Size(63, 21);
            this.efLabelText1.TabIndex = 13;
            this.efLabelText1.Visible = false;
            // 
            // cbo_factory_flag
            // 
            this.cbo_factory_flag.EFCname = "";
            this.cbo_factory_flag.EFDropDown = false;
            this.cbo_factory_flag.FormattingEnabled = true;
            this.cbo_factory_flag.Location = new System.Drawing.Point(571, 55);
            this.cbo_factory_flag.Name = "cbo_factory_flag";
            this.cbo_factory_flag.Size = new System.Drawing.Size(44, 20);
            this.cbo_factory_flag.TabIndex = 12;
            this.cbo_factory_flag.Visible = false;
            this.cbo_factory_flag.Click += new System.EventHandler(this.cbo_factory_flag_Click);
            this.cbo_factory_flag.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cbo_factory_flag_KeyUp);
            // 
            // efLabelText2
            // 
            this.efLabelText2.BackColor = System.Drawing.Color.Transparent;
            this.efLabelText2.EFArrange = EF.ArrangeMode.Left;
            this.efLabelText2.EFCname = "材料状态：";
            this.efLabelText2.EFEname = null;
            this.efLabelText2.EFEnterText = "";
            this.efLabelText2.EFLeaveExpression = ".*";
            this.efLabelText2.EFLen = 32767;
            this.efLabelText2.EFType = EF.ValueType.Text;
            this.efLabelText2.EFUpperCase = false;
            this.efLabelText2.Location = new System.Drawing.Point(329, 56);
            this.efLabelText2.Name = "efLabelText2";
            this.efLabelText2.Size = new System.Drawing.Size(63, 21);
            this.efLabelText2.TabIndex = 11;
            this.efLabelText2.Visible = false;
            // 
            // cbo_mat_status
            // 
            this.cbo_mat_status.EFCname = "";
            this.cbo_mat_status.EFDropDown = false;
            this.cbo_mat_status.FormattingEnabled = true;
            this.cbo_mat_status.Location = new System.Drawing.Point(392, 56);
            this.cbo_mat_status.Name = "cbo_mat_status";
            this.cbo_mat_status.Size = new System.Drawing.Size(102, 20);
            this.cbo_mat_status.TabIndex = 10;
            this.cbo_mat_status.Visible = false;
            this.cbo_mat_status.Click += new System.EventHandler(this.cbo_mat_status_Click);
            this.cbo_mat_status.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cbo_mat_status_KeyUp);
            // 
            // lt_mat_no_q
            // 
            this.lt_mat_no_q.BackColor = System.Drawing.Color.Transparent;
            this.lt_mat_no_q.EFArrange = EF.ArrangeMode.Left;
            this.lt_mat_no_q.EFCname = "材料号：";
            this.lt_mat_no_q.EFEname = null;
            this.lt_mat_no_q.EFEnterText = "";
            this.lt_mat_no_q.EFLeaveExpression = ".*";
            this.lt_mat_no_q.EFLen = 10;
            this.lt_mat_no_q.EFType = EF.ValueType.Text;
            this.lt_mat_no_q.EFUpperCase = true;
            this.lt_mat_no_q.Location = new System.Drawing.Point(6, 53);
            this.lt_mat_no_q.Name = "lt_mat_no_q";
            this.lt_mat_no_q.Size = new System.Drawing.Size(149, 21);
            this.lt_mat_no_q.TabIndex = 9;
            // 
            // efCheckBox1
            // 
            this.efCheckBox1.AutoSize = true;
            this.efCheckBox1.BackColor = System.Drawing.Color.Transparent;
            this.efCheckBox1.Location = new System.Drawing.Point(454, 23);
            this.efCheckBox1.Name = "efCheckBox1";
            this.efCheckBox1.Size = new System.Drawing.Size(84, 16);
            this.efCheckBox1.TabIndex = 8;
            this.efCheckBox1.Text = "生产日期：";
            this.efCheckBox1.UseVisualStyleBackColor = true;
            this.efCheckBox1.CheckedChanged += new System.EventHandler(this.efCheckBox1_CheckedChanged);
            // 
            // efLabelText3
            // 
            this.efLabelText3.BackColor = System.Drawing.Color.Transparent;
            this.efLabelText3.EFArrange = EF.ArrangeMode.Left;
            this.efLabelText3.EFCname = "--";
            this.efLabelText3.EFEname = null;
            this.efLabelText3.EFEnterText = "";
            this.efLabelText3.EFLeaveExpression = ".*";
            this.efLabelText3.EFLen = 32767;
            this.efLabelText3.EFType = EF.ValueType.Text;
            this.efLabelText3.EFUpperCase = false;
            this.efLabelText3.Location = new System.Drawing.Point(680, 20);
            this.efLabelText3.Name = "efLabelText3";
            this.efLabelText3.Size = new System.Drawing.Size(20, 21);
            this.efLabelText3.TabIndex = 7;
            // 
            // lt_heat_no_q
            // 
            this.lt_heat_no_q.BackColor = System.Drawing.Color.Transparent;
            this.lt_heat_no_q.EFArrange = EF.ArrangeMode.Left;
            this.lt_heat_no_q.EFCname = "炉号：";
            this.lt_heat_no_q.EFEname = null;
            this.lt_heat_no_q.EFEnterText = "";
            this.lt_heat_no_q.EFLeaveExpression = ".*";
            this.lt_heat_no_q.EFLen = 11;
            this.lt_heat_no_q.EFType = EF.ValueType.Text;
            this.lt_heat_no_q.EFUpperCase = true;
            this.lt_heat_no_q.Location = new System.Drawing.Point(171, 18);
            this.lt_heat_no_q.Name = "lt_heat_no_q";
            this.lt_heat_no_q.Size = new System.Drawing.Size(143, 21);
            this.lt_heat_no_q.TabIndex = 1;
            // 
            // lt_pono_q
            // 
            this.lt_pono_q.BackColor = System.Drawing.Color.Transparent;
            this.lt_pono_q.EFArrange = EF.ArrangeMode.Left;
            this.lt_pono_q.EFCname = "PONO号：";
            this.lt_pono_q.EFEname = null;
            this.lt_pono_q.EFEnterText = "";
            this.lt_pono_q.EFLeaveExpression = ".*";
            this.lt_pono_q.EFLen = 7;
            this.lt_pono_q.EFType = EF.ValueType.Text;
            this.lt_pono_q.EFUpperCase = true;
            this.lt_pono_q.Location = new System.Drawing.Point(6, 18);
            this.lt_pono_q.Name = "lt_pono_q";
            this.lt_pono_q.Size = new System.Drawing.Size(149, 21);
            this.lt_pono_q.TabIndex = 0;
            // 
            // lt_std_text_1
            // 
            this.lt_std_text_1.EFCname = "";
            this.lt_std_text_1.EFDropDown = false;
            this.lt_std_text_1.FormattingEnabled = true;
            this.lt_std_text_1.Location = new System.Drawing.Point(900, 210);
            this.lt_std_text_1.Name = "lt_std_text_1";
            this.lt_std_text_1.Size = new System.Drawing.Size(89, 20);
            this.lt_std_text_1.TabIndex = 57;
            this.lt_std_text_1.Visible = false;
            this.lt_std_text_1.Click += new System.EventHandler(this.lt_std_text_1_Click);
            // 
            // efLabel2
            // 
            this.efLabel2.AutoSize = true;
            this.efLabel2.BackColor = System.Drawing.Color.Transparent;
            this.efLabel2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.efLabel2.Location = new System.Drawing.Point(860, 213);
            this.efLabel2.Name = "efLabel2";
            this.efLabel2.Size = new System.Drawing.Size(41, 12);
            this.efLabel2.TabIndex = 56;
            this.efLabel2.Text = "标准：";
            this.efLabel2.Visible = false;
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
            this.efGrid1.EFCols = 25;
            this.efGrid1.EFRows = 2;
            this.efGrid1.EFUserCols = 24;
            this.efGrid1.EFUserRows = 1;
            this.efGrid1.Location = new System.Drawing.Point(14, 137);
            this.efGrid1.Name = "efGrid1";
            this.efGrid1.Rows.Count = 2;
            this.efGrid1.Rows.DefaultSize = 18;
            this.efGrid1.ShowCursor = true;
            this.efGrid1.Size = new System.Drawing.Size(982, 339);
            this.efGrid1.TabIndex = 4;
            this.efGrid1.Click += new System.EventHandler(this.efGrid1_Click);
            this.efGrid1.CellChanged += new C1.Win.C1FlexGrid.RowColEventHandler(this.efGrid1_CellChanged);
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
            this.efGrid2.EFCols = 3;
            this.efGrid2.EFRows = 2;
            this.efGrid2.EFUserCols = 2;
            this.efGrid2.EFUserRows = 1;
            this.efGrid2.Location = new System.Drawing.Point(15, 494);
            this.efGrid2.Name = "efGrid2";
            this.efGrid2.Rows.Count = 2;
            this.efGrid2.Rows.DefaultSize = 18;
            this.efGrid2.ShowCursor = true;
            this.efGrid2.Size = new System.Drawing.Size(981, 145);
            this.efGrid2.TabIndex = 5;
            // 
            // efLabel1
            // 
            this.efLabel1.AutoSize = true;
            this.efLabel1.BackColor = System.Drawing.Color.Transparent;
            this.efLabel1.ForeColor = System.Drawing.Color.Green;
            this.efLabel1.Location = new System.Drawing.Point(17, 479);
            this.efLabel1.Name = "efLabel1";
            this.efLabel1.Size = new System.Drawing.Size(95, 12);
            this.efLabel1.TabIndex = 6;
            this.efLabel1.Text = "钢种的统计信息:";
            // 
            // change_page
            // 
            this.change_page.BackColor = System.Drawing.Color.Transparent;
            this.change_page.EFArrange = EF.ArrangeMode.Left;
            this.change_page.EFCname = "";
            this.change_page.EFEname = null;
            this.change_page.EFEnterText = "1";
            this.change_page.EFLeaveExpression = ".*";
            this.change_page.EFLen = 11;
            this.change_page.EFType = EF.ValueType.Text;
            this.change_page.EFUpperCase = true;
            this.change_page.Location = new System.Drawing.Point(791, 643);
            this.change_page.Name = "change_page";
            this.change_page.Size = new System.Drawing.Size(36, 21);
            this.change_page.TabIndex = 7;
            this.change_page.Visible = false;
            this.change_page.Leave += new System.EventHandler(this.change_page_Leave);
            // 
            // page_show
            // 
            this.page_show.AutoSize = true;
            this.page_show.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.page_show.ForeColor = System.Drawing.SystemColors.ControlText;
            this.page_show.Location = new System.Drawing.Point(527, 646);
            this.page_show.Name = "page_show";
            this.page_show.Size = new System.Drawing.Size(191, 12);
            this.page_show.TabIndex = 55;
            this.page_show.Text = "当前是：N页，共有N页，共有 N 行";
            this.page_show.Visible = false;
            // 
            // efLabel5
            // 
            this.efLabel5.AutoSize = true;
            this.efLabel5.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.efLabel5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.efLabel5.Location = new System.Drawing.Point(828, 647);
            this.efLabel5.Name = "efLabel5";
            this.efLabel5.Size = new System.Drawing.Size(17, 12);
            this.efLabel5.TabIndex = 56;
            this.efLabel5.Text = "页";
            this.efLabel5.Visible = false;
            // 
            // per_page
            // 
            this.per_page.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.per_page.EFArrange = EF.ArrangeMode.Left;
            this.per_page.EFCname = "每页：";
            this.per_page.EFEname = null;
            this.per_page.EFEnterText = "200";
            this.per_page.EFLeaveExpression = ".*";
            this.per_page.EFLen = 11;
            this.per_page.EFType = EF.ValueType.Text;
            this.per_page.EFUpperCase = true;
            this.per_page.Location = new System.Drawing.Point(426, 643);
            this.per_page.Name = "per_page";
            this.per_page.Size = new System.Drawing.Size(78, 21);
            this.per_page.TabIndex = 57;
            this.per_page.Visible = false;
            // 
            // efLabel6
            // 
            this.efLabel6.AutoSize = true;
            this.efLabel6.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.efLabel6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.efLabel6.Location = new System.Drawing.Point(504, 646);
            this.efLabel6.Name = "efLabel6";
            this.efLabel6.Size = new System.Drawing.Size(17, 12);
            this.efLabel6.TabIndex = 58;
            this.efLabel6.Text = "行";
            this.efLabel6.Visible = false;
            // 
            // ck_page
            // 
            this.ck_page.AutoSize = true;
            this.ck_page.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ck_page.Location = new System.Drawing.Point(350, 645);
            this.ck_page.Name = "ck_page";
            this.ck_page.Size = new System.Drawing.Size(72, 16);
            this.ck_page.TabIndex = 59;
            this.ck_page.Text = "分页查询";
            this.ck_page.UseVisualStyleBackColor = false;
            this.ck_page.Visible = false;
            this.ck_page.CheckedChanged += new System.EventHandler(this.ck_page_CheckedChanged);
            // 
            // page_up
            // 
            this.page_up.Location = new System.Drawing.Point(862, 640);
            this.page_up.Name = "page_up";
            this.page_up.Size = new System.Drawing.Size(54, 24);
            this.page_up.TabIndex = 60;
            this.page_up.Text = "上翻";
            this.page_up.UseVisualStyleBackColor = true;
            this.page_up.Visible = false;
            this.page_up.Click += new System.EventHandler(this.page_up_Click);
            // 
            // page_down
            // 
            this.page_down.Location = new System.Drawing.Point(922, 641);
            this.page_down.Name = "page_down";
            this.page_down.Size = new System.Drawing.Size(54, 24);
            this.page_down.TabIndex = 61;
            this.page_down.Text = "下翻";
            this.page_down.UseVisualStyleBackColor = true;
            this.page_down.Visible = false;
            this.page_down.Click += new System.EventHandler(this.page_down_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(741, 641);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(54, 24);
            this.button1.TabIndex = 62;
            this.button1.Text = "转至";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // FormMMSM5D22
            // 
            this.ClientSize = new System.Drawing.Size(1016, 724);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.change_page);
            this.Controls.Add(this.page_down);
            this.Controls.Add(this.page_up);
            this.Controls.Add(this.efLabel2);
            this.Controls.Add(this.lt_std_text_1);
            this.Controls.Add(this.ck_page);
            this.Controls.Add(this.efLabel6);
            this.Controls.Add(this.per_page);
            this.Controls.Add(this.efLabel5);
            this.Controls.Add(this.page_show);
            this.Controls.Add(this.efGrid2);
            this.Controls.Add(this.efLabel1);
            this.Controls.Add(this.efGroupBox1);
            this.Controls.Add(this.efGrid1);
            this.EFCName = "电渣钢物料主档信息";
            this.Name = "FormMMSM5D22";
            this.Text = "电渣钢物料主档信息管理";
            this.EF_DO_F3 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM5D22_EF_DO_F3);
            this.EF_DO_F2 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM5D22_EF_DO_F2);
            this.Load += new System.EventHandler(this.FormMMSM5D22_Load);
            this.EF_DO_F6 += new EF.EFButtonBar.EFDoFnEventHandler(this.FormMMSM5D22_EF_DO_F6);
            this.Controls.SetChildIndex(this.efGrid1, 0);
            this.Controls.SetChildIndex(this.efGroupBox1, 0);
            this.Controls.SetChildIndex(this.efLabel1, 0);
            this.Controls.SetChildIndex(this.efGrid2, 0);
            this.Controls.SetChildIndex(this.page_show, 0);
            this.Controls.SetChildIndex(this.efLabel5, 0);
            this.Controls.SetChildIndex(this.per_page, 0);
            this.Controls.SetChildIndex(this.efLabel6, 0);
            this.Controls.SetChildIndex(this.ck_page, 0);
            this.Controls.SetChildIndex(this.lt_std_text_1, 0);
            this.Controls.SetChildIndex(this.efLabel2, 0);
            this.Controls.SetChildIndex(this.page_up, 0);
            this.Controls.SetChildIndex(this.page_down, 0);
            this.Controls.SetChildIndex(this.change_page, 0);
            this.Controls.SetChildIndex(this.button1, 0);
            this.efGroupBox1.ResumeLayout(false);
            this.efGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.efGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.efGrid2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion


        /// <summary>
        /// The two date pickers are enabled only while the production-date box is ticked. The query
        /// methods read them only in that state, so values in disabled pickers are ignored.
        /// </summary>
        private void efCheckBox1_CheckedChanged(object sender, EventArgs e) {
            if (this.efCheckBox1.Checked) {
                this.lt_date.Enabled = true;
                this.lt_date2.Enabled = true;
            } else {
                this.lt_date.Enabled = false;
                this.lt_date2.Enabled = false;
            }
        }
        /// <summary>
        /// Paints five named code columns of efGrid1: a cell whose text is exactly "0" turns red
        /// and any other value turns white. The style is set per cell, so the colours stay on those
        /// cells until they are painted again.
        /// </summary>
        private void StyleParseGrid()//标红处理规定字段
        {
            int j = 0;
            int k = 0;
            // Rows start at 1 to skip the header and stop before Rows.Count - 1, so the last row
            // is never painted. This matches the EF_DO_F2 count, which also leaves out two rows.
            for (j = 1; j < this.efGrid1.Rows.Count - 1; j++) {
                for (k = 1; k < this.efGrid1.Cols.Count; k++) {
                    // Column names are lower-cased before the compare, so a column named in any
                    // letter case still matches.
                    if (this.efGrid1.Cols[k].Name.ToString().ToLower().Equals("heat_confm_flag")
                            || this.efGrid1.Cols[k].Name.ToString().ToLower().Equals("keyvalue_2")
                            || this.efGrid1.Cols[k].Name.ToString().ToLower().Equals("surface_decide_code")
                            || this.efGrid1.Cols[k].Name.ToString().ToLower().Equals("pch_judge_code")
                            || this.efGrid1.Cols[k].Name.ToString().ToLower().Equals("complex_decide_code")) {
                        // StyleNew gives the cell its own style, so changing BackColor here does
                        // not recolour the rest of the column.
                        C1.Win.C1FlexGrid.CellRange c1 = this.efGrid1.GetCellRange(j, k);
                        // Convert.ToString returns an empty string for a null cell, so empty cells
                        // fall to the white branch rather than throwing.
                        if (Convert.ToString(this.efGrid1[j, k]) == "0") {
                            c1.StyleNew.BackColor = System.Drawing.Color.Red;
                        } else {
                            c1.StyleNew.BackColor = System.Drawing.Color.White;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 物料主档信息查询。 
        /// </summary>
        private void query_mmsm51() {
            // The same criteria-building steps appear in query_mmsm51_tj, query_move and
            // ucTurnpage1_Query. A new filter has to be added to each of them, and the column
            // numbers kept in step.
            try {
                EIInfo eiInfo_grid = new EIInfo();
                EIInfo eiInfo_gridRet;
                string strpono = "", strheatno = "", strheatnoto = "";
                // These fixed bounds are sent when the production-date box is unticked, in place
                // of the picker values.
                string cjrq_begin = "190001010000";
                string cjrq_end = "990012310000";
                string mat_no = "", mat_status = "", factory_flag = "", strin_flag = "";
                string str_sg_sign = "";
                string lh = "";
                if (this.efCheckBox1.Checked) {
                    // When ticked, both pickers are sent as 14-digit strings running from year to
                    // second, in the yyyyMMddHHmmss format.
                    cjrq_begin = this.lt_date.Value.ToString("yyyyMMddHHmmss");
                    cjrq_end = this.lt_date2.Value.ToString("yyyyMMddHHmmss");
                }
                strpono = this.lt_pono_q.EFEnterText.Trim();
                strheatno = this.lt_heat_no_q.EFEnterText.Trim();
                mat_no = this.lt_mat_no_q.EFEnterText.Trim();
                mat_status = this.cbo_mat_status.Text.Trim();
                factory_flag = this.cbo_factory_flag.Text.Trim();
                // The grade text is sent as it stands, without the Trim applied to the other text
                // fields.
                str_sg_sign = this.lt_sg_sign.Text;
                strheatnoto = this.lt_heat_no_to.EFEnterText.Trim();
                // Combo position maps to the in-stock code: 0 (全部) sends "", 1 sends "0" and 2
                // sends "1". Any other index, including -1 when nothing is selected, leaves the
                // value "".
                if (this.ef_in_flag.SelectedIndex == 0) {
                    strin_flag = "";
                } else if (this.ef_in_flag.SelectedIndex == 1) {
                    strin_flag = "0";
                } else if (this.ef_in_flag.SelectedIndex == 2) {
                    strin_flag = "1";
                }
                // Same mapping for the furnace filter: index 0 sends "", 1 sends "1" and 2 sends
                // "2".
                if (this.ef_lh.SelectedIndex == 0) {
                    lh = "";
                } else if (this.ef_lh.SelectedIndex == 1) {
                    lh = "1";
                } else if (this.ef_lh.SelectedIndex == 2) {
                    lh = "2";
                }
                // The request is one row. Each call first names column n, then puts its value in
                // row 1, column n, so names and positions must stay paired. Here there are 11
                // columns, from pono to heat_no_to.
                eiInfo_grid.SetColName(1, "pono");
                eiInfo_grid.SetColVal(1, 1, strpono);

                eiInfo_grid.SetColName(2, "heat_no");
                eiInfo_grid.SetColVal(1, 2, strheatno);

                eiInfo_grid.SetColName(3, "cjrq");
                eiInfo_grid.SetColVal(1, 3, cjrq_begin);

                eiInfo_grid.SetColName(4, "cjrq2");
                eiInfo_grid.SetColVal(1, 4, cjrq_end);

                eiInfo_grid.SetColName(5, "mat_no");
                eiInfo_grid.SetColVal(1, 5, mat_no);

                eiInfo_grid.SetColName(6, "mat_status");
                eiInfo_grid.SetColVal(1, 6, mat_status);

                eiInfo_grid.SetColName(7, "factory_flag");
                // The factory_flag column always carries "D". The cbo_factory_flag text read above
                // is not passed to this service.
                eiInfo_grid.SetColVal(1, 7, "D");

                eiInfo_grid.SetColName(8, "in_flag");
                eiInfo_grid.SetColVal(1, 8, strin_flag);

                eiInfo_grid.SetColName(9, "sg_sign");
                eiInfo_grid.SetColVal(1, 9, str_sg_sign);

                eiInfo_grid.SetColName(10, "lh");
                eiInfo_grid.SetColVal(1, 10, lh);

                eiInfo_grid.SetColName(11, "heat_no_to");
                eiInfo_grid.SetColVal(1, 11, strheatnoto);


                // Clearing subtotals first removes any aggregate rows left from the last load, so
                // they are not mixed into the rows coming back.
                this.efGrid1.Subtotal(C1.Win.C1FlexGrid.AggregateEnum.Clear);
                eiInfo_gridRet = EITuxedo.CallService("mmsm51_dinq7", eiInfo_grid);
                // The reply block is copied into efGrid1 before the error flag is checked. The
                // popup on -1 therefore follows the grid refill.
                eiInfo_gridRet.GetBlockVal(this.efGrid1);
                if (eiInfo_gridRet.sys_info.flag == -1) {
                    MessageBox.Show(eiInfo_gridRet.sys_info.msg, "提示");
                    return;
                }
                // blk_info[0].Row is the row count of the first reply block. The formatting, sums,
                // code maps and auto-sizing below run only when at least one row came back.
                if (eiInfo_gridRet.blk_info[0].Row >= 1) {
                    mmSource.grid_time(this.efGrid1, "prod_time");
                    // Totals are computed only for the listed numeric columns. A new numeric
                    // column needs adding here to be summed.
                    this.efGrid1.Sum("qty", "mat_theory_wt", "mat_act_wt","sum_qty","sum_wt","enable_plan_num","enable_plan_wt");


                    // Each DataMap makes the grid show a description for the stored code while
                    // keeping the code as the cell value. The columns must exist under these
                    // names, or the Cols indexer fails and the catch below shows the exception.
                    this.efGrid1.Cols["keyvalue_2"].DataMap = mmSource.MM55();
                    this.efGrid1.Cols["heat_confm_flag"].DataMap = mmSource.heat_confm_flag();
                    this.efGrid1.Cols["mat_status"].DataMap = mmSource.mat_status();
                    this.efGrid1.Cols["cross_shp_code"].DataMap = mmSource.cross_shp_code();
                    this.efGrid1.Cols["surface_decide_code"].DataMap = mmSource.surface_decide_code();
                    this.efGrid1.Cols["pch_judge_code"].DataMap = mmSource.pch_judge_code();
                    this.efGrid1.Cols["complex_decide_code"].DataMap = mmSource.complex_decide_code();
                    this.efGrid1.Cols["mat_dest"].DataMap = mmSource.ym03();
                    this.efGrid1.AutoSizeCols();

                    mmSource.SetColEdit_first(this.efGrid1);

                }

            } catch (Exception ex) {
                // Any failure in building, calling or formatting is shown as the full exception
                // text. It is not passed to the caller.
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// 钢种统计信息查询。 
        /// </summary>
        private void query_mmsm51_tj() {
            // Builds the same criteria as query_mmsm51 but leaves out sg_sign. The numbering
            // shifts as a result: lh is column 9 and heat_no_to is column 10. The reply from
            // "mmsm51_dinq5" goes into efGrid2.
            EIInfo eiInfo_grid = new EIInfo();
            EIInfo eiInfo_gridRet;
            string strpono = "", strheatno = "", strheatnoto = "";
            string cjrq_begin = "190001010000";
            string cjrq_end = "990012310000";
            string mat_no = "", mat_status = "", factory_flag = "", strin_flag = "";
            string lh = "";
            if (this.efCheckBox1.Checked) {
                cjrq_begin = this.lt_date.Value.ToString("yyyyMMddHHmmss");
                cjrq_end = this.lt_date2.Value.ToString("yyyyMMddHHmmss");
            }
            strpono = this.lt_pono_q.EFEnterText.Trim();
            strheatno = this.lt_heat_no_q.EFEnterText.Trim();
            mat_no = this.lt_mat_no_q.EFEnterText.Trim();
            mat_status = this.cbo_mat_status.Text.Trim();
            factory_flag = this.cbo_factory_flag.Text.Trim();
            strheatnoto = this.lt_heat_no_to.EFEnterText.Trim();
            if (this.ef_in_flag.SelectedIndex == 0) {
                strin_flag = "";
            } else if (this.ef_in_flag.SelectedIndex == 1) {
                strin_flag = "0";
            } else if (this.ef_in_flag.SelectedIndex == 2) {
                strin_flag = "1";
            }
            
            if (this.ef_lh.SelectedIndex == 0) {
                lh = "";
            } else if (this.ef_lh.SelectedIndex == 1) {
                lh = "1";
            } else if (this.ef_lh.SelectedIndex == 2) {
                lh = "2";
            }
            eiInfo_grid.SetColName(1, "pono");
            eiInfo_grid.SetColVal(1, 1, strpono);

            eiInfo_grid.SetColName(2, "heat_no");
            eiInfo_grid.SetColVal(1, 2, strheatno);

            eiInfo_grid.SetColName(3, "cjrq");
            eiInfo_grid.SetColVal(1, 3, cjrq_begin);

            eiInfo_grid.SetColName(4, "cjrq2");
            eiInfo_grid.SetColVal(1, 4, cjrq_end);

            eiInfo_grid.SetColName(5, "mat_no");
            eiInfo_grid.SetColVal(1, 5, mat_no);

            eiInfo_grid.SetColName(6, "mat_status");
            eiInfo_grid.SetColVal(1, 6, mat_status);

            eiInfo_grid.SetColName(7, "factory_flag");
            // As in query_mmsm51, factory_flag is fixed to "D" and the combo value is not sent.
            eiInfo_grid.SetColVal(1, 7, "D");

            eiInfo_grid.SetColName(8, "in_flag");
            eiInfo_grid.SetColVal(1, 8, strin_flag);

            eiInfo_grid.SetColName(9, "lh");
            eiInfo_grid.SetColVal(1, 9, lh);

            eiInfo_grid.SetColName(10, "heat_no_to");
            eiInfo_grid.SetColVal(1, 10, strheatnoto);


            // Clears old aggregate rows from efGrid2 before the new statistics are loaded.
            this.efGrid2.Subtotal(C1.Win.C1FlexGrid.AggregateEnum.Clear);
            eiInfo_gridRet = EITuxedo.CallService("mmsm51_dinq5", eiInfo_grid);
            // This call passes true as the second argument, unlike the efGrid1 loads, which pass
            // only the grid.
            eiInfo_gridRet.GetBlockVal(this.efGrid2, true);
            if (eiInfo_gridRet.sys_info.flag == -1) {
                MessageBox.Show(eiInfo_gridRet.sys_info.msg, "提示");
                return;
            }
            // Columns are auto-sized only when the first reply block has at least one row.
            if (eiInfo_gridRet.blk_info[0].Row >= 1) {

                this.efGrid2.AutoSizeCols();

                mmSource.SetColEdit_first(this.efGrid2);

            }
        }

        #region 自定义的EF按钮事件
        /// <summary>
        /// 查询物料主档信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// 
        private void FormMMSM5D22_EF_DO_F2(object sender, EF_Args e) {

            // v_show is false only while the query runs. The finally block sets it back to true
            // whether the query succeeds or throws.
            v_show = false;
            try {
                this.query_mmsm51();
                // The count leaves out the header and the last row, as in StyleParseGrid. Math.Max
                // keeps it at zero for a grid of one row: 1 - 2 = -1 becomes 0.
                int qty = Math.Max(0, this.efGrid1.Rows.Count - 2);
                this.EFMsgInfo = "查询获得[" + qty.ToString() + "]条物料主档信息";
            } catch (Exception ex) {
                MessageBox.Show(ex.ToString());
            } finally {
                this.v_show = true;
            }

        }

        #endregion

        private void FormMMSM5D22_Load(object sender, EventArgs e) {
            // Setting Checked to true raises CheckedChanged, which enables the pickers. The next
            // two lines then set the same state directly.
            this.efCheckBox1.Checked = true;
            this.lt_date.Enabled = true;
            this.lt_date2.Enabled = true;
            // The default window runs from 20:00 yesterday to 20:00 today. It is built as text and
            // parsed by each picker against the yyyy-MM-dd HH:mm:ss format.
            this.lt_date.Text = DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd ") + "20:00:00";
            this.lt_date2.Text = DateTime.Today.ToString("yyyy-MM-dd ")+"20:00:00";

            // Checked is already false by default, so this assignment raises no CheckedChanged
            // event. For that reason the four paging inputs are disabled directly on the lines
            // that follow.
            this.ck_page.Checked = false;
            this.per_page.Enabled = false;
            this.change_page.Enabled = false;
            this.page_up.Enabled = false;
            this.page_down.Enabled = false;

        }

        /// <summary>
        /// Asks "mmep02_inq" for code class "MM08" and shows a popup listing code and description,
        /// placed at the combo's rectangle. The return value is the chosen row, or -1 when nothing
        /// is picked, in which case the combo keeps its old text.
        /// </summary>
        private void cbo_mat_status_Click(object sender, EventArgs e) {

            EIInfo eiInfo = new EIInfo();
            EIInfo rtnInfo;
            int i = 0;
            eiInfo.SetColName(1, "code_class");
            eiInfo.SetColVal(1, "code_class", "MM08");

            rtnInfo = EITuxedo.CallService("mmep02_inq", eiInfo);
            // A negative flag means the lookup failed. The message is shown and no popup opens.
            if (rtnInfo.sys_info.flag < 0) {
                MessageBox.Show(rtnInfo.sys_info.msg.ToString(), "代码查询出错");
            } else {
                i = rtnInfo.GetDropDownChoice(EFFunction.EFGetRectangle(this.cbo_mat_status), 10, "code", "code_desc_1_content");
                if (i != -1)
                    this.cbo_mat_status.Text = rtnInfo.GetColVal(i, "code");
            }

        }

        /// <summary>
        /// Any key release empties the box. The material status can therefore be set only through
        /// the popup in cbo_mat_status_Click, or left empty.
        /// </summary>
        private void cbo_mat_status_KeyUp(object sender, KeyEventArgs e) {
            this.cbo_mat_status.Text = "";
        }

        /// <summary>
        /// Needs at least one ticked check_option row in efGrid1 before it calls "mmsm51_xm_not".
        /// On success it reloads through query_mmsm51 rather than through the paged query.
        /// </summary>
        private void FormMMSM5D22_EF_DO_F6(object sender, EF_Args e) {
            EIInfo rtnInfo;
            EIInfo eiInfo = new EIInfo();
            int i = 0;
            int rightChoice = 0;
            string strSucc = "";
            string strError = "";
            string strMsg = "";

            for (i = 1; i <= this.efGrid1.EFUserRows; i++) {
                // Empty check cells are set to false first, because casting a null cell to bool
                // would throw a NullReferenceException.
                if (this.efGrid1[i, "check_option"] == null)
                    this.efGrid1[i, "check_option"] = false;

                // efGrid1_Click leaves at most one row ticked. A single click before EF_DO_F6
                // therefore selects one material.
                if ((bool)this.efGrid1[i, "check_option"]) {
                    rightChoice++;
                }
            }
            if (rightChoice < 1) {
                MessageBox.Show("请至少选择一条材料信息，进行［材料未修磨处理］操作！", "提示");
                return;
            }

            // The whole efGrid1 block is sent, including the check_option column, not only the
            // ticked rows.
            eiInfo.SetBlockVal(this.efGrid1); //准备传输数据
            rtnInfo = EITuxedo.CallService("mmsm51_xm_not", eiInfo);

            // The service message always goes to the status bar. A flag of -1 also shows it in a
            // popup and skips the reload.
            this.EFMsgInfo = rtnInfo.sys_info.msg;

            if (rtnInfo.sys_info.flag == -1) {
                MessageBox.Show(rtnInfo.sys_info.msg, "提示");
            } else
                this.query_mmsm51();
        }

        /// <summary>
        /// Same lookup pattern as cbo_mat_status_Click, using code class "QMQA". The chosen code
        /// fills cbo_factory_flag, whose text only ucTurnpage1_Query sends to a service.
        /// </summary>
        private void cbo_factory_flag_Click(object sender, EventArgs e) {

            EIInfo eiInfo = new EIInfo();
            EIInfo rtnInfo;
            int i = 0;

            eiInfo.SetColName(1, "code_class");
            eiInfo.SetColVal(1, "code_class", "QMQA");

            rtnInfo = EITuxedo.CallService("mmep02_inq", eiInfo);
            if (rtnInfo.sys_info.flag < 0) {
                MessageBox.Show(rtnInfo.sys_info.msg.ToString(), "代码查询出错");
            } else {
                i = rtnInfo.GetDropDownChoice(EFFunction.EFGetRectangle(this.cbo_factory_flag), 10, "code", "code_desc_1_content");
                if (i != -1)
                    this.cbo_factory_flag.Text = rtnInfo.GetColVal(i, "code");
            }
        }

        /// <summary>
        /// Wired to KeyUp but has no body. Unlike cbo_mat_status, typed text stays in this combo.
        /// </summary>
        private void cbo_factory_flag_KeyUp(object sender, KeyEventArgs e) {

        }

        private void FormMMSM5D22_EF_DO_F3(object sender, EF_Args e) {
            // Loads the per-grade statistics into efGrid2 using the current filter panel.
            this.query_mmsm51_tj();
            int ua;

        }

        /// <summary>
        /// Passes the current combo text as the sg_sign criterion to "mmsm5058_inq" and lists
        /// sg_code and sg_sign in a popup. The picked sg_sign replaces the text, and the main
        /// queries then send it as the grade filter.
        /// </summary>
        private void lt_sg_sign_Click(object sender, EventArgs e) {
            int intSelectRow = 0;
            EIInfo eiInfo_grid = new EIInfo();
            eiInfo_grid.SetColName(1, "sg_sign");
            eiInfo_grid.SetColVal(1, "sg_sign", this.lt_sg_sign.Text);

            EIInfo eiInfo_grid2 = EITuxedo.CallService("mmsm5058_inq", eiInfo_grid);
            if (eiInfo_grid2.sys_info.flag < 0) {
                MessageBox.Show(eiInfo_grid2.sys_info.msg.ToString(), "信息查询出错");
            } else {


                intSelectRow = eiInfo_grid2.GetDropDownChoice(EFFunction.EFGetRectangle(this.lt_sg_sign), 10, "sg_code", "sg_sign");
                if (intSelectRow != -1) {
                    this.lt_sg_sign.Text = eiInfo_grid2.GetColVal(intSelectRow, "sg_sign");

                }
            }
        }
        /// <summary>
        /// Wired to KeyUp but has no body, so typed grade text is kept and sent as it stands.
        /// </summary>
        private void lt_sg_sign_KeyUp(object sender, KeyEventArgs e) {

        }

        /// <summary>
        /// Calls the same "mmsm5058_inq" service as lt_sg_sign_Click, here with a std_text_1
        /// criterion, and fills the hidden standard combo from a popup of std_code and std_text_1.
        /// </summary>
        private void lt_std_text_1_Click(object sender, EventArgs e) {
            int intSelectRow = 0;
            EIInfo eiInfo_grid = new EIInfo();
            EIInfo eiInfo_grid2 = new EIInfo();
            eiInfo_grid.SetColName(1, "std_text_1");
            eiInfo_grid.SetColVal(1, "std_text_1", this.lt_std_text_1.Text);
            eiInfo_grid2 = EITuxedo.CallService("mmsm5058_inq", eiInfo_grid);
            // BlockNow is advanced before the flag check and the popup read. lt_sg_sign_Click,
            // which calls the same service, does not advance it.
            eiInfo_grid2.BlockNow += 1;
            if (eiInfo_grid2.sys_info.flag < 0) {
                MessageBox.Show(eiInfo_grid2.sys_info.msg.ToString(), "信息查询出错");
            } else {
                intSelectRow = eiInfo_grid2.GetDropDownChoice(EFFunction.EFGetRectangle(this.lt_std_text_1), 10, "std_code", "std_text_1");
                if (intSelectRow != -1) {
                    this.lt_std_text_1.Text = eiInfo_grid2.GetColVal(intSelectRow, "std_text_1");

                }
            }

        }

        private void efGrid1_Click(object sender, EventArgs e) {

            //判断当前行是否是总计行，如果不是总计行则选中当前行
            int curRow, curCol, i;
            string strcheckno = "";
            int checkamt = 0;
            curRow = this.efGrid1.RowSel;
            curCol = this.efGrid1.ColSel;

            // All ticks are cleared first, so a click always leaves at most one row ticked.
            for (i = 1; i <= this.efGrid1.EFUserRows; i++) {
                this.efGrid1[i, "check_option"] = false;
            }

            // The clicked row is ticked only if the grid has user rows, its mat_no is not null and
            // it is not the last user row. For example, with EFUserRows = 5, clicking row 3 ticks
            // row 3, while clicking row 5 ticks nothing.
            if (this.efGrid1.EFUserRows >= 1 && this.efGrid1[curRow, "mat_no"] != null && curRow != this.efGrid1.EFUserRows) {
                this.efGrid1[curRow, "check_option"] = true;
            }

        }

        /// <summary>
        /// Toggles the row-count box, page box and up/down buttons together; button1 is not part of
        /// this set. All of these controls are created with Visible set to false.
        /// </summary>
        private void ck_page_CheckedChanged(object sender, EventArgs e) {
            if (this.ck_page.Checked) {
                this.per_page.Enabled = true;
                this.change_page.Enabled = true;
                this.page_up.Enabled = true;
                this.page_down.Enabled = true;

            } else {
                this.per_page.Enabled = false;
                this.change_page.Enabled = false;
                this.page_up.Enabled = false;
                this.page_down.Enabled = false;
            }
        }

        /// <summary>
        /// In paging mode, a first press with now_page 0 loads through page_down_Click before
        /// stepping back. Trace: 0 becomes 1, page 1 loads, then it drops to 0, the first-page
        /// message shows and it returns to 1.
        /// </summary>
        private void page_up_Click(object sender, EventArgs e) {
            if (this.ck_page.Checked == false) {
                MessageBox.Show("请选择分页查询！", "提示");
            } else {
                if (this.now_page == 0) {
                    this.page_down_Click(sender, e);
                }
                // The decrement happens inside the test. From now_page 3 it becomes 2 and page 2
                // is loaded with direction 1.
                if ((this.now_page = this.now_page - 1) == 0) {
                    MessageBox.Show("已上翻到第一页！", "提示");
                    this.now_page++;
                } else {
                    this.query_move(this.now_page, 1);
            // The count excludes the header and the last row, as in EF_DO_F2.
            int qty = this.efGrid1.Rows.Count - 2;
            this.EFMsgInfo = "查询获得[" + qty.ToString() + "]条物料主档信息";

                }
            }
        }

        private void page_down_Click(object sender, EventArgs e) {
            if (this.ck_page.Checked == false) {
                MessageBox.Show("请选择分页查询！", "提示");
            } else {
                // The increment happens inside the test. Going past the last page is undone: with
                // total_page 4 and now_page 4, the value 5 equals 4 + 1, so the message shows and
                // it returns to 4. While total_page is still 0 the limit is skipped.
                if (((this.now_page = this.now_page + 1) == this.total_page + 1) && this.total_page != 0) {
                    MessageBox.Show("已下翻到最后一页！", "提示");
                    this.now_page--;
                } else {
                    this.query_move(this.now_page, 1);
            // The count excludes the header and the last row, as in EF_DO_F2.
            int qty = this.efGrid1.Rows.Count - 2;
            this.EFMsgInfo = "查询获得[" + qty.ToString() + "]条物料主档信息";
                }
            }
        }

        //翻页查询函数
        private void query_move(int now_page, int direction) {
            // Sends the eleven query_mmsm51 criteria plus line, page and direction to
            // "mmsm51_move". The grid fills from the first reply block and the page details come
            // from a second one. page_up_Click and page_down_Click pass direction 1, and
            // button1_Click passes 0.
            try {
                EIInfo eiInfo_grid = new EIInfo();
                EIInfo eiInfo_gridRet;
                string strpono = "", strheatno = "", strheatnoto = "";
                string cjrq_begin = "190001010000";
                string cjrq_end = "990012310000";
                string mat_no = "", mat_status = "", factory_flag = "", strin_flag = "";
                string str_sg_sign = "";
                string lh = "";
                int line = 0, page = 0, direct = 0;

                if (this.efCheckBox1.Checked) {
                    cjrq_begin = this.lt_date.Value.ToString("yyyyMMddHHmmss");
                    cjrq_end = this.lt_date2.Value.ToString("yyyyMMddHHmmss");
                }
                strpono = this.lt_pono_q.EFEnterText.Trim();
                strheatno = this.lt_heat_no_q.EFEnterText.Trim();
                mat_no = this.lt_mat_no_q.EFEnterText.Trim();
                mat_status = this.cbo_mat_status.Text.Trim();
                factory_flag = this.cbo_factory_flag.Text.Trim();
                str_sg_sign = this.lt_sg_sign.Text;
                strheatnoto = this.lt_heat_no_to.EFEnterText.Trim();

                // The rows per page come from per_page, which defaults to "200". Text that is not
                // a number makes int.Parse throw, and the catch below shows the exception.
                line = int.Parse(this.per_page.EFEnterText);
                page = now_page;
                direct = direction;

                if (this.ef_in_flag.SelectedIndex == 0) {
                    strin_flag = "";
                } else if (this.ef_in_flag.SelectedIndex == 1) {
                    strin_flag = "0";
                } else if (this.ef_in_flag.SelectedIndex == 2) {
                    strin_flag = "1";
                }

                if (this.ef_lh.SelectedIndex == 0) {
                    lh = "";
                } else if (this.ef_lh.SelectedIndex == 1) {
                    lh = "1";
                } else if (this.ef_lh.SelectedIndex == 2) {
                    lh = "2";
                }
                eiInfo_grid.SetColName(1, "pono");
                eiInfo_grid.SetColVal(1, 1, strpono);

                eiInfo_grid.SetColName(2, "heat_no");
                eiInfo_grid.SetColVal(1, 2, strheatno);

                eiInfo_grid.SetColName(3, "cjrq");
                eiInfo_grid.SetColVal(1, 3, cjrq_begin);

                eiInfo_grid.SetColName(4, "cjrq2");
                eiInfo_grid.SetColVal(1, 4, cjrq_end);

                eiInfo_grid.SetColName(5, "mat_no");
                eiInfo_grid.SetColVal(1, 5, mat_no);

                eiInfo_grid.SetColName(6, "mat_status");
                eiInfo_grid.SetColVal(1, 6, mat_status);

                eiInfo_grid.SetColName(7, "factory_flag");
                eiInfo_grid.SetColVal(1, 7, "D");

                eiInfo_grid.SetColName(8, "in_flag");
                eiInfo_grid.SetColVal(1, 8, strin_flag);

                eiInfo_grid.SetColName(9, "sg_sign");
                eiInfo_grid.SetColVal(1, 9, str_sg_sign);

                eiInfo_grid.SetColName(10, "lh");
                eiInfo_grid.SetColVal(1, 10, lh);

                eiInfo_grid.SetColName(11, "heat_no_to");
                eiInfo_grid.SetColVal(1, 11, strheatnoto);

                eiInfo_grid.SetColName(12, "line");
                eiInfo_grid.SetColVal(1, 12, line);

                eiInfo_grid.SetColName(13, "page");
                eiInfo_grid.SetColVal(1, 13, page);

                eiInfo_grid.SetColName(14, "direction");
                eiInfo_grid.SetColVal(1, 14, direct);

                this.efGrid1.Subtotal(C1.Win.C1FlexGrid.AggregateEnum.Clear);
                eiInfo_gridRet = EITuxedo.CallService("mmsm51_move", eiInfo_grid);
                eiInfo_gridRet.GetBlockVal(this.efGrid1);
                // The page details below are read with block index 2, row 1, after BlockNow has
                // been advanced past the grid block.
                eiInfo_gridRet.BlockNow += 1;

                // Only the change_page text and the total_page field are taken from the reply. The
                // now_page field is left as the caller set it.
                change_page.EFEnterText = eiInfo_gridRet.GetColVal(2, 1, "now_page").ToString();
                total_page = int.Parse(eiInfo_gridRet.GetColVal(2, 1, "total_page")); //总页数
                // The label is filled from now_page, total_page and total_line in the reply.
                // total_page is updated before the error flag below is checked.
                page_show.Text = "当前是：" + eiInfo_gridRet.GetColVal(2, 1, "now_page").ToString() + "页，" + "共有" + eiInfo_gridRet.GetColVal(2, 1, "total_page").ToString() + "页，" + "共有" + eiInfo_gridRet.GetColVal(2, 1, "total_line").ToString() + "行";

                if (eiInfo_gridRet.sys_info.flag == -1) {
                    MessageBox.Show(eiInfo_gridRet.sys_info.msg, "提示");
                    return;
                }
                // The same formatting as query_mmsm51 runs, and only when the first block has
                // rows.
                if (eiInfo_gridRet.blk_info[0].Row >= 1) {
                    mmSource.grid_time(this.efGrid1, "prod_time");
                    this.efGrid1.Sum("qty", "mat_theory_wt", "mat_act_wt","sum_qty","sum_wt","enable_plan_num","enable_plan_wt");
                    this.efGrid1.Cols["keyvalue_2"].DataMap = mmSource.MM55();
                    this.efGrid1.Cols["heat_confm_flag"].DataMap = mmSource.heat_confm_flag();
                    this.efGrid1.Cols["mat_status"].DataMap = mmSource.mat_status();
                    this.efGrid1.Cols["cross_shp_code"].DataMap = mmSource.cross_shp_code();
                    this.efGrid1.Cols["surface_decide_code"].DataMap = mmSource.surface_decide_code();
                    this.efGrid1.Cols["pch_judge_code"].DataMap = mmSource.pch_judge_code();
                    this.efGrid1.Cols["complex_decide_code"].DataMap = mmSource.complex_decide_code();
                    this.efGrid1.Cols["mat_dest"].DataMap = mmSource.ym03();
                    this.efGrid1.AutoSizeCols();
                    mmSource.SetColEdit_first(this.efGrid1);

                }

            } catch (Exception ex) {
                // Parse errors, missing page fields and grid-mapping errors all end here as a
                // popup with the exception text.
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Wired to change_page's Leave event but has no body, so typed page numbers are acted on
        /// only through button1_Click.
        /// </summary>
        private void change_page_Leave(object sender, EventArgs e) {

        }

        private void button1_Click(object sender, EventArgs e) {
            // The typed page is accepted if it is at least 0 and no more than total_page. While
            // total_page is 0, any value from 0 upward is accepted. With total_page 4, pages 0 to
            // 4 load and 5 shows the out-of-range message.
            if ((int.Parse(this.change_page.EFEnterText.Trim()) >= 0) && ((int.Parse(this.change_page.EFEnterText.Trim()) < this.total_page + 1) || (this.total_page == 0))) {
                // Direction 0 is passed for a direct jump, where the up and down buttons pass 1.
                this.query_move(int.Parse(this.change_page.EFEnterText.Trim()), 0);
            // The count excludes the header and the last row, as in EF_DO_F2.
            int qty = this.efGrid1.Rows.Count - 2;
            this.EFMsgInfo = "查询获得[" + qty.ToString() + "]条物料主档信息";
            } else {
                MessageBox.Show("输入的页数越界，不在可查询的范围内！", "提示");
            }
        }

        /// <summary>
        /// Builds the eleven criteria like query_mmsm51. It differs in two ways: factory_flag
        /// carries the cbo_factory_flag text rather than "D", and no line, page or direction
        /// columns are sent to "mmsm51_move". The reply is copied into efGrid1 without the
        /// formatting, sums or code maps the other loads apply.
        /// </summary>
        private void ucTurnpage1_Query(object sender, EventArgs e) {
            EIInfo eiInfo_grid = new EIInfo();
            EIInfo eiInfo_gridRet;
            string strpono = "", strheatno = "", strheatnomax ="";
            string cjrq_begin = "190001010000";
            string cjrq_end = "990012310000";
            string mat_no = "", mat_status = "", factory_flag = "", strin_flag ="";
            string str_sg_sign = "";
            string lh = "";

            if (this.efCheckBox1.Checked) {
                cjrq_begin = this.lt_date.Value.ToString("yyyyMMddHHmmss");
                cjrq_end = this.lt_date2.Value.ToString("yyyyMMddHHmmss");
            }
            strpono = this.lt_pono_q.EFEnterText.Trim();
            strheatno = this.lt_heat_no_q.EFEnterText.Trim();
            mat_no = this.lt_mat_no_q.EFEnterText.Trim();
            mat_status = this.cbo_mat_status.Text.Trim();
            factory_flag = this.cbo_factory_flag.Text.Trim();
            str_sg_sign = this.lt_sg_sign.Text;
            strheatnomax = this.lt_heat_no_to.EFEnterText.Trim();
            if (this.ef_in_flag.SelectedIndex == 0) {
                strin_flag = "";
            } else if (this.ef_in_flag.SelectedIndex == 1) {
                strin_flag = "0";
            } else if (this.ef_in_flag.SelectedIndex == 2) {
                strin_flag = "1";
            }
            if (this.ef_lh.SelectedIndex == 0) {
                lh = "";
            }else if (this.ef_lh.SelectedIndex == 1) {  
                lh = "1";
            } else if (this.ef_lh.SelectedIndex == 2) {
                lh = "2";
            } else if (this.ef_lh.SelectedIndex == 2) {
                lh = "3";
            }
            eiInfo_grid.SetColName(1, "pono");
            eiInfo_grid.SetColVal(1, 1, strpono);

            eiInfo_grid.SetColName(2, "heat_no");
            eiInfo_grid.SetColVal(1, 2, strheatno);

            eiInfo_grid.SetColName(3, "cjrq");
            eiInfo_grid.SetColVal(1, 3, cjrq_begin);

            eiInfo_grid.SetColName(4, "cjrq2");
            eiInfo_grid.SetColVal(1, 4, cjrq_end);

            eiInfo_grid.SetColName(5, "mat_no");
            eiInfo_grid.SetColVal(1, 5, mat_no);

            eiInfo_grid.SetColName(6, "mat_status");
            eiInfo_grid.SetColVal(1, 6, mat_status);

            eiInfo_grid.SetColName(7, "factory_flag");
            eiInfo_grid.SetColVal(1, 7, factory_flag);

            eiInfo_grid.SetColName(8, "in_flag");
            eiInfo_grid.SetColVal(1, 8, strin_flag);

            eiInfo_grid.SetColName(9, "sg_sign");
            eiInfo_grid.SetColVal(1, 9, str_sg_sign);

            eiInfo_grid.SetColName(10, "lh");
            eiInfo_grid.SetColVal(1, 10, lh);

            eiInfo_grid.SetColName(11, "heat_no_to");
            eiInfo_grid.SetColVal(1, 11, strheatnomax);

            this.efGrid1.Subtotal(C1.Win.C1FlexGrid.AggregateEnum.Clear);
            eiInfo_gridRet = EITuxedo.CallService("mmsm51_move", eiInfo_grid);
            eiInfo_gridRet.GetBlockVal(this.efGrid1);

        }

        /// <summary>
        /// Wired to efGrid1's CellChanged event but has no body, so edits in the grid trigger
        /// nothing here.
        /// </summary>
        private void efGrid1_CellChanged(object sender, C1.Win.C1FlexGrid.RowColEventArgs e) {

        }

    }
}
