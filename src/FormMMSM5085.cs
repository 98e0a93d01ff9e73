/*
 * Runs the screen that confirms the measured weight of one heat's finished bundles, using the heat
 * number and PONO that Load copies from mmSource.form_para and form_para2 into read-only fields.
 * Load fills efGrid2 with material rows, efGrid1 with bundle records and lt_4 with a length-range
 * message, then copies totals into the weight, count and length fields. efButton1 reads the
 * measured weight of the first material row and, on a nonzero result, enables b_wt. b_wt first
 * inserts a bundle record through lt_jh_add_next, which reports success through jl_next_ok, and
 * only then calls the confirmation service and closes. Every service call returns an EIInfo whose
 * sys_info.flag of -1 is treated as failure.
 */
namespace MM
{
    using C1.Win.C1FlexGrid;
    using EF;
    using EI;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    /// <summary>
    /// Dialog opened for a single heat; every query and insert reads the heat number back from
    /// lt_heat_no rather than holding it in a field.
    /// </summary>
    public class FormMMSM5085 : EFFormBase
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
        private EFButton efButton1;
        private IContainer components = null;
        /// <summary>
        /// Set to false at the start of lt_jh_add_next and set to true only when its insert service
        /// succeeds. b_wt_Click reads it immediately after that call, so a validation stop or a
        /// failed insert both leave it false.
        /// </summary>
        private bool jl_next_ok = false;

        public FormMMSM5085()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The order is fixed: prompt the user, insert the bundle record, then call the
        /// confirmation service. A No answer or a failed insert skips the confirmation call
        /// entirely.
        /// </summary>
        private void b_wt_Click(object sender, EventArgs e)
        {
            EIInfo in_info = new EIInfo();
            string heat_no = this.lt_heat_no.EFEnterText.Trim();
            MessageBoxButtons buttons = MessageBoxButtons.YesNo;
            if (MessageBox.Show("您确实要对炉号【" + heat_no + "】进行" + mmSource.form_para3 + "吗？", "提示", buttons) == DialogResult.No)
            {
                return;
            }
            // Runs the same four field checks and parses as the add-bundle button, but without a
            // second prompt.
            this.lt_jh_add_next();
            if (!this.jl_next_ok)
            {
                return;
            }
            in_info.SetColName(1, "heat_no");
            in_info.SetColVal(1, 1, heat_no);
            EIInfo out_info = EITuxedo.CallService("mmsm51_zd_zdjl", in_info);
            if (out_info.sys_info.flag == -1)
            {
                MessageBox.Show(out_info.sys_info.msg, "错误");
            }
            else
            {
                MessageBox.Show(out_info.sys_info.msg, "提示");
                // Closing the form happens only on success; after an error the form stays open so
                // the user can retry.
                this.Dispose(true);
            }
        }

        /// <summary>
        /// Uses row 1 of efGrid2 as the material to weigh, so it expects the material query to have
        /// returned at least one row.
        /// </summary>
        private void efButton1_Click(object sender, EventArgs e)
        {
            EIInfo in_info = new EIInfo();
            // The weight field is enabled at the start and disabled again only on the success
            // branch, so after either warning it stays editable.
            this.lt_wt.Enabled = true;
            in_info.SetColName(1, "mat_no");
            in_info.SetColVal(1, "mat_no", this.efGrid2[1, "mat_no"].ToString().Trim());
            EIInfo out_info = EITuxedo.CallService("mmsm_read_jl", in_info);
            // Both values are read before the flag is checked, so on the -9 path jl_no may be
            // whatever the service returned with its error.
            string mat_act_wt = out_info.GetColVal(1, 1, "mat_act_wt");
            string jl_no = out_info.GetColVal(1, 1, "jl_no");
            string mat_no = this.efGrid2[1, "mat_no"].ToString().Trim();
            if (out_info.sys_info.flag == -9)
            {
                MessageBox.Show("计量单[" + jl_no + "]下【" + mat_no + "】还没有计量，请稍候！", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
            }
            else if (mat_act_wt == "0")
            {
                MessageBox.Show("计量单[" + jl_no + "]下【" + mat_no + "】已经计量但是实重为0，请联系计量点确认！", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            }
            else
            {
                this.lt_wt.EFEnterText = mat_act_wt;
                this.efGrid2.SetData(1, "mat_act_wt", mat_act_wt);
                // Re-summing after the new weight is written keeps the grid's weight and count
                // totals in step with the edited row.
                this.efGrid2.Sum("mat_act_wt", "qty");
                this.efGrid2.AutoSizeCols();
                this.lt_wt.Enabled = false;
                // b_wt starts disabled in InitializeComponent and is enabled only here, so
                // confirmation needs a successful weight read first.
                this.b_wt.Enabled = true;
            }
        }

        private void efButton2_Click(object sender, EventArgs e)
        {
            this.Dispose(true);
        }

        /// <summary>
        /// The two text fields must be filled before the queries below, because each query takes
        /// its heat number from their trimmed text.
        /// </summary>
        private void FormMMSM5085_Load(object sender, EventArgs e)
        {
            this.lt_heat_no.EFEnterText = mmSource.form_para;
            this.lt_pono.EFEnterText = mmSource.form_para2;
            this.Text = "电渣[成品捆包]计量确认画面(MMSM5085)";
            this.lt_heat_no.Enabled = false;
            this.lt_pono.Enabled = false;
            this.query_mmsm51(this.lt_pono.EFEnterText.Trim(), this.lt_heat_no.EFEnterText.Trim());
            this.query_mmwrjl01(this.lt_heat_no.EFEnterText.Trim());
            this.query_pmop05(this.lt_heat_no.EFEnterText.Trim());
            // After Sum, the weight and count fields take their values from the last grid row and
            // the length field from the row just above it. With Rows.Count of 5, for example,
            // weight and count come from row 4 and length from row 3.
            this.efGrid2.Sum("mat_act_wt", "qty");
            this.efGrid2.AutoSizeCols();
            int count = this.efGrid2.Rows.Count;
            this.lt_wt.EFEnterText = this.efGrid2[count - 1, "mat_act_wt"].ToString();
            this.lt_qty.EFEnterText = this.efGrid2[count - 1, "qty"].ToString();
            this.lt_mat_len.EFEnterText = this.efGrid2[count - 2, "mat_len"].ToString();
            // The bundle number starts at 1 for each opening of the form.
            this.lt_jh.EFEnterText = "1";
            // A bundle grid with exactly one row hides the delete button; any other row count
            // shows it.
            count = this.efGrid1.Rows.Count;
            if (count == 1)
            {
                this.lt_jh_del.Visible = false;
            }
            else
            {
                this.lt_jh_del.Visible = true;
            }
        }

        /// <summary>
        /// Builds the layout. b_wt starts disabled, lt_jh_add and lt_jh_del start hidden, and
        /// lt_jh_del sits on the form itself rather than inside efGroupBox2. The grid columns come
        /// from resource strings.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MM.FormMMSM5085));
            this.efGroupBox1 = new EF.EFGroupBox(this.components);
            this.lt_pono = new EF.EFLabelText();
            this.lt_heat_no = new EF.EFLabelText();
            this.lt_2 = new EF.EFLabel();
            this.efGroupBox2 = new EF.EFGroupBox(this.components);
            this.efButton1 = new EF.EFButton();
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
            this.efButton1.BeginInit();
            this.efButton2.BeginInit();
            this.b_wt.BeginInit();
            this.lt_jh_add.BeginInit();
            this.lt_jh_del.BeginInit();
            this.efGrid1.BeginInit();
            this.efGrid2.BeginInit();
            base.SuspendLayout();
            this.efGroupBox1.BackColor = SystemColors.Control;
            this.efGroupBox1.Controls.Add(this.lt_pono);
            this.efGroupBox1.Controls.Add(this.lt_heat_no);
            this.efGroupBox1.Location = new Point(12, 0);
            this.efGroupBox1.Name = "efGroupBox1";
            this.efGroupBox1.Padding = new Padding(2, 22, 2, 2);
            this.efGroupBox1.Size = new Size(866, 66);
            this.efGroupBox1.TabIndex = 0;
            this.efGroupBox1.TabStop = false;
            this.efGroupBox1.Text = "标题测试";
            this.lt_pono.BackColor = Color.Transparent;
            this.lt_pono.EFArrange = EF.ArrangeMode.Vertical;
            this.lt_pono.EFCname = "PONO号：";
            this.lt_pono.EFEname = null;
            this.lt_pono.EFEnterText = "";
            this.lt_pono.EFLeaveExpression = ".*";
            this.lt_pono.EFLen = 32767;
            this.lt_pono.EFType = EF.ValueType.String;
            this.lt_pono.EFUpperCase = false;
            this.lt_pono.Location = new Point(193, 41);
            this.lt_pono.Name = "lt_pono";
            this.lt_pono.Size = new Size(134, 21);
            this.lt_pono.TabIndex = 1;
            this.lt_heat_no.BackColor = Color.Transparent;
            this.lt_heat_no.EFArrange = EF.ArrangeMode.Vertical;
            this.lt_heat_no.EFCname = "炉号：";
            this.lt_heat_no.EFEname = null;
            this.lt_heat_no.EFEnterText = "";
            this.lt_heat_no.EFLeaveExpression = ".*";
            this.lt_heat_no.EFLen = 11;
            this.lt_heat_no.EFType = EF.ValueType.String;
            this.lt_heat_no.EFUpperCase = false;
            this.lt_heat_no.Location = new Point(38, 40);
            this.lt_heat_no.Name = "lt_heat_no";
            this.lt_heat_no.Size = new Size(122, 21);
            this.lt_heat_no.TabIndex = 0;
            this.lt_2.AutoSize = true;
            this.lt_2.BackColor = Color.Transparent;
            this.lt_2.ForeColor = Color.Green;
            this.lt_2.Location = new Point(13, 81);
            this.lt_2.Name = "lt_2";
            this.lt_2.Size = new Size(149, 12);
            this.lt_2.TabIndex = 8;
            this.lt_2.Text = "炉号【】对应的材料信息：";
            this.efGroupBox2.BackColor = SystemColors.Control;
            this.efGroupBox2.Controls.Add(this.efButton1);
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
            this.efGroupBox2.Location = new Point(12, 565);
            this.efGroupBox2.Name = "efGroupBox2";
            this.efGroupBox2.Padding = new Padding(2, 22, 2, 2);
            this.efGroupBox2.Size = new Size(908, 121);
            this.efGroupBox2.TabIndex = 9;
            this.efGroupBox2.TabStop = false;
            this.efGroupBox2.Text = "计量信息输入区域：";
            this.efButton1.BackColor = Color.FromArgb(0, 174, 174, 174);
            this.efButton1.DialogResult = DialogResult.None;
            this.efButton1.EnabledEx = false;
            this.efButton1.FnNo = 0;
            this.efButton1.Font = new Font("宋体", 13f, FontStyle.Bold, GraphicsUnit.Pixel);
            this.efButton1.Hint = "";
            this.efButton1.Image = (Image) resources.GetObject("efButton1.Image");
            this.efButton1.Location = new Point(276, 80);
            this.efButton1.Name = "efButton1";
            this.efButton1.Size = new Size(119, 24);
            this.efButton1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.efButton1.TabIndex = 15;
            this.efButton1.TabStop = false;
            this.efButton1.Text = "读取重量";
            this.efButton1.Click += new EventHandler(this.efButton1_Click);
            this.efLabel2.AutoSize = true;
            this.efLabel2.BackColor = Color.Transparent;
            this.efLabel2.ForeColor = Color.Red;
            this.efLabel2.Location = new Point(669, 57);
            this.efLabel2.Name = "efLabel2";
            this.efLabel2.Size = new Size(17, 12);
            this.efLabel2.TabIndex = 14;
            this.efLabel2.Text = "MM";
            this.lt_4.AutoSize = true;
            this.lt_4.BackColor = Color.Transparent;
            this.lt_4.ForeColor = Color.Red;
            this.lt_4.Location = new Point(379, 30);
            this.lt_4.Name = "lt_4";
            this.lt_4.Size = new Size(89, 12);
            this.lt_4.TabIndex = 13;
            this.lt_4.Text = "捆包长度要求：";
            this.lt_qty.BackColor = Color.Transparent;
            this.lt_qty.EFArrange = EF.ArrangeMode.Vertical;
            this.lt_qty.EFCname = "支数：";
            this.lt_qty.EFEname = null;
            this.lt_qty.EFEnterText = "";
            this.lt_qty.EFLeaveExpression = ".*";
            this.lt_qty.EFLen = 5;
            this.lt_qty.EFType = EF.ValueType.Digit;
            this.lt_qty.EFUpperCase = false;
            this.lt_qty.Location = new Point(230, 21);
            this.lt_qty.Name = "lt_qty";
            this.lt_qty.Size = new Size(143, 21);
            this.lt_qty.TabIndex = 11;
            this.lt_mat_len.BackColor = Color.Transparent;
            this.lt_mat_len.EFArrange = EF.ArrangeMode.Vertical;
            this.lt_mat_len.EFCname = "材料长度：";
            this.lt_mat_len.EFEname = null;
            this.lt_mat_len.EFEnterText = "";
            this.lt_mat_len.EFLeaveExpression = ".*";
            this.lt_mat_len.EFLen = 9;
            this.lt_mat_len.EFType = EF.ValueType.Digit;
            this.lt_mat_len.EFUpperCase = false;
            this.lt_mat_len.Location = new Point(494, 51);
            this.lt_mat_len.Name = "lt_mat_len";
            this.lt_mat_len.Size = new Size(169, 21);
            this.lt_mat_len.TabIndex = 10;
            this.lt_jh.BackColor = Color.Transparent;
            this.lt_jh.EFArrange = EF.ArrangeMode.Vertical;
            this.lt_jh.EFCname = "捆包件号：";
            this.lt_jh.EFEname = null;
            this.lt_jh.EFEnterText = "";
            this.lt_jh.EFLeaveExpression = ".*";
            this.lt_jh.EFLen = 2;
            this.lt_jh.EFType = EF.ValueType.Digit;
            this.lt_jh.EFUpperCase = false;
            this.lt_jh.Location = new Point(6, 21);
            this.lt_jh.Name = "lt_jh";
            this.lt_jh.Size = new Size(174, 21);
            this.lt_jh.TabIndex = 8;
            this.efButton2.BackColor = Color.FromArgb(0, 174, 174, 174);
            this.efButton2.DialogResult = DialogResult.None;
            this.efButton2.EnabledEx = false;
            this.efButton2.FnNo = 0;
            this.efButton2.Font = new Font("宋体", 13f, FontStyle.Bold, GraphicsUnit.Pixel);
            this.efButton2.Hint = "";
            this.efButton2.Image = (Image) resources.GetObject("efButton2.Image");
            this.efButton2.Location = new Point(783, 80);
            this.efButton2.Name = "efButton2";
            this.efButton2.Size = new Size(119, 35);
            this.efButton2.SizeMode = PictureBoxSizeMode.StretchImage;
            this.efButton2.TabIndex = 6;
            this.efButton2.TabStop = false;
            this.efButton2.Text = "返回";
            this.efButton2.Click += new EventHandler(this.efButton2_Click);
            this.b_wt.BackColor = Color.FromArgb(0, 174, 174, 174);
            this.b_wt.DialogResult = DialogResult.None;
            this.b_wt.Enabled = false;
            this.b_wt.EnabledEx = false;
            this.b_wt.FnNo = 0;
            this.b_wt.Font = new Font("宋体", 13f, FontStyle.Bold, GraphicsUnit.Pixel);
            this.b_wt.Hint = "";
            this.b_wt.Image = (Image) resources.GetObject("b_wt.Image");
            this.b_wt.Location = new Point(783, 18);
            this.b_wt.Name = "b_wt";
            this.b_wt.Size = new Size(117, 36);
            this.b_wt.SizeMode = PictureBoxSizeMode.StretchImage;
            this.b_wt.TabIndex = 5;
            this.b_wt.TabStop = false;
            this.b_wt.Text = "计量确认";
            this.b_wt.Click += new EventHandler(this.b_wt_Click);
            this.efLabel1.AutoSize = true;
            this.efLabel1.BackColor = Color.Transparent;
            this.efLabel1.ForeColor = Color.Red;
            this.efLabel1.Location = new Point(377, 57);
            this.efLabel1.Name = "efLabel1";
            this.efLabel1.Size = new Size(89, 12);
            this.efLabel1.TabIndex = 4;
            this.efLabel1.Text = "（计量单位）吨";
            this.lt_wt.BackColor = Color.Transparent;
            this.lt_wt.EFArrange = EF.ArrangeMode.Vertical;
            this.lt_wt.EFCname = "重量：";
            this.lt_wt.EFEname = null;
            this.lt_wt.EFEnterText = "";
            this.lt_wt.EFLeaveExpression = ".*";
            this.lt_wt.EFLen = 13;
            this.lt_wt.EFType = EF.ValueType.Float;
            this.lt_wt.EFUpperCase = false;
            this.lt_wt.Location = new Point(231, 51);
            this.lt_wt.Name = "lt_wt";
            this.lt_wt.Size = new Size(143, 21);
            this.lt_wt.TabIndex = 2;
            this.lt_jh_add.BackColor = Color.FromArgb(0, 174, 174, 174);
            this.lt_jh_add.DialogResult = DialogResult.None;
            this.lt_jh_add.EnabledEx = false;
            this.lt_jh_add.FnNo = 0;
            this.lt_jh_add.Font = new Font("宋体", 13f, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lt_jh_add.Hint = "";
            this.lt_jh_add.Image = (Image) resources.GetObject("lt_jh_add.Image");
            this.lt_jh_add.Location = new Point(5, 80);
            this.lt_jh_add.Name = "lt_jh_add";
            this.lt_jh_add.Size = new Size(119, 24);
            this.lt_jh_add.SizeMode = PictureBoxSizeMode.StretchImage;
            this.lt_jh_add.TabIndex = 9;
            this.lt_jh_add.TabStop = false;
            this.lt_jh_add.Text = "捆包新增";
            this.lt_jh_add.Visible = false;
            this.lt_jh_add.Click += new EventHandler(this.lt_jh_add_Click);
            this.lt_jh_del.BackColor = Color.FromArgb(0, 174, 174, 174);
            this.lt_jh_del.DialogResult = DialogResult.None;
            this.lt_jh_del.EnabledEx = false;
            this.lt_jh_del.FnNo = 0;
            this.lt_jh_del.Font = new Font("宋体", 13f, FontStyle.Bold, GraphicsUnit.Pixel);
            this.lt_jh_del.Hint = "";
            this.lt_jh_del.Image = (Image) resources.GetObject("lt_jh_del.Image");
            this.lt_jh_del.Location = new Point(793, 321);
            this.lt_jh_del.Name = "lt_jh_del";
            this.lt_jh_del.Size = new Size(119, 24);
            this.lt_jh_del.SizeMode = PictureBoxSizeMode.StretchImage;
            this.lt_jh_del.TabIndex = 12;
            this.lt_jh_del.TabStop = false;
            this.lt_jh_del.Text = "捆包删除";
            this.lt_jh_del.Visible = false;
            this.lt_jh_del.Click += new EventHandler(this.lt_jh_del_Click);
            this.efGrid1.ColumnInfo = resources.GetString("efGrid1.ColumnInfo");
            this.efGrid1.DrawMode = DrawModeEnum.OwnerDraw;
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
            this.efGrid1.Location = new Point(12, 351);
            this.efGrid1.Name = "efGrid1";
            this.efGrid1.Rows.Count = 2;
            this.efGrid1.Rows.DefaultSize = 18;
            this.efGrid1.ShowCursor = true;
            this.efGrid1.Size = new Size(900, 208);
            this.efGrid1.TabIndex = 10;
            this.lt_3.AutoSize = true;
            this.lt_3.BackColor = Color.Transparent;
            this.lt_3.ForeColor = Color.Blue;
            this.lt_3.Location = new Point(16, 329);
            this.lt_3.Name = "lt_3";
            this.lt_3.Size = new Size(149, 12);
            this.lt_3.TabIndex = 11;
            this.lt_3.Text = "炉号【】对应的捆包信息：";
            this.lt_msg.AutoSize = true;
            this.lt_msg.BackColor = Color.Transparent;
            this.lt_msg.ForeColor = Color.Green;
            this.lt_msg.Location = new Point(10, 699);
            this.lt_msg.Name = "lt_msg";
            this.lt_msg.Size = new Size(41, 12);
            this.lt_msg.TabIndex = 15;
            this.lt_msg.Text = "注释：";
            this.efGrid2.ColumnInfo = resources.GetString("efGrid2.ColumnInfo");
            this.efGrid2.DrawMode = DrawModeEnum.OwnerDraw;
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
            this.efGrid2.Location = new Point(12, 103);
            this.efGrid2.Name = "efGrid2";
            this.efGrid2.Rows.Count = 2;
            this.efGrid2.Rows.DefaultSize = 18;
            this.efGrid2.ShowCursor = true;
            this.efGrid2.Size = new Size(913, 201);
            this.efGrid2.TabIndex = 16;
            base.ClientSize = new Size(932, 748);
            base.Controls.Add(this.efGrid2);
            base.Controls.Add(this.lt_msg);
            base.Controls.Add(this.lt_3);
            base.Controls.Add(this.efGrid1);
            base.Controls.Add(this.efGroupBox2);
            base.Controls.Add(this.lt_2);
            base.Controls.Add(this.efGroupBox1);
            base.Controls.Add(this.lt_jh_del);
            base.Name = "FormMMSM5085";
            this.Text = "电渣[成品捆包]计量确认画面(MMSM5085)";
            base.Load += new EventHandler(this.FormMMSM5085_Load);
            base.Controls.SetChildIndex(this.lt_jh_del, 0);
            base.Controls.SetChildIndex(this.efGroupBox1, 0);
            base.Controls.SetChildIndex(this.lt_2, 0);
            base.Controls.SetChildIndex(this.efGroupBox2, 0);
            base.Controls.SetChildIndex(this.efGrid1, 0);
            base.Controls.SetChildIndex(this.lt_3, 0);
            base.Controls.SetChildIndex(this.lt_msg, 0);
            base.Controls.SetChildIndex(this.efGrid2, 0);
            this.efGroupBox1.ResumeLayout(false);
            this.efGroupBox2.ResumeLayout(false);
            this.efGroupBox2.PerformLayout();
            this.efButton1.EndInit();
            this.efButton2.EndInit();
            this.b_wt.EndInit();
            this.lt_jh_add.EndInit();
            this.lt_jh_del.EndInit();
            this.efGrid1.EndInit();
            this.efGrid2.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Disposes the designer's component container before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adds a bundle record after an explicit confirmation, then reloads the bundle grid. The
        /// fields are checked in the order number, weight, count, length, and the first failing
        /// check stops the method.
        /// </summary>
        private void lt_jh_add_Click(object sender, EventArgs e)
        {
            EIInfo in_info = new EIInfo();
            string heat_no = "";
            heat_no = this.lt_heat_no.EFEnterText.Trim();
            // The source code is the first character of the heat number followed by "0", so heat
            // "A12345" gives "A0". An empty heat number makes Substring throw before any check
            // runs.
            string mat_from = heat_no.Trim().Substring(0, 1) + "0";
            if (!mmSource.chk_zero(this.lt_jh, "捆包件号", "1"))
            {
                return;
            }
            if (!mmSource.chk_zero(this.lt_wt, "捆包重量", "1"))
            {
                return;
            }
            if (!mmSource.chk_zero(this.lt_qty, "捆包支数", "1"))
            {
                return;
            }
            if (!mmSource.chk_zero(this.lt_mat_len, "材料长度", "1"))
            {
                return;
            }
            // Parsing happens only after the checks pass, but text that is not numeric still
            // throws here. qty and mat_len are parsed as int and widened to long.
            double wt = double.Parse(this.lt_wt.EFEnterText.Trim());
            long qty = int.Parse(this.lt_qty.EFEnterText.Trim());
            long mat_len = int.Parse(this.lt_mat_len.EFEnterText.Trim());
            int jh = int.Parse(this.lt_jh.EFEnterText.Trim());
            MessageBoxButtons buttons = MessageBoxButtons.YesNo;
            // Any answer other than No, not only Yes, lets the insert go ahead.
            if (MessageBox.Show("您确实要对炉号［" + heat_no + "］进行［捆包新增］吗？", "提示", buttons) != DialogResult.No)
            {
                in_info.SetColName(1, "heat_no");
                in_info.SetColVal(1, 1, heat_no);
                in_info.SetColName(2, "jh");
                in_info.SetColVal(1, 2, jh);
                in_info.SetColName(3, "wt");
                in_info.SetColVal(1, 3, wt);
                in_info.SetColName(4, "mat_len");
                in_info.SetColVal(1, 4, mat_len);
                in_info.SetColName(5, "qty");
                in_info.SetColVal(1, 5, qty);
                in_info.SetColName(6, "mat_from");
                in_info.SetColVal(1, 6, mat_from);
                EIInfo out_info = EITuxedo.CallService("mmsmjl01_ins", in_info);
                if (out_info.sys_info.flag == -1)
                {
                    MessageBox.Show(out_info.sys_info.msg, "错误");
                }
                else
                {
                    // On success the service message is shown both in a dialog and in lt_msg, and
                    // efGrid1 is reloaded so the new bundle appears.
                    MessageBox.Show(out_info.sys_info.msg, "提示");
                    this.lt_msg.Text = out_info.sys_info.msg;
                    this.query_mmwrjl01(this.lt_heat_no.EFEnterText.Trim());
                }
            }
        }

        /// <summary>
        /// Runs the same inputs and checks as lt_jh_add_Click but calls mmsmjl02_ins, shows no
        /// prompt or success dialog, and reports its outcome only through jl_next_ok.
        /// </summary>
        private void lt_jh_add_next()
        {
            // Clearing the flag first stops a true value left from an earlier run from letting
            // b_wt_Click go ahead after this run fails.
            this.jl_next_ok = false;
            EIInfo in_info = new EIInfo();
            double wt = 0.0;
            long mat_len = 0L;
            long qty = 0L;
            string heat_no = "";
            int jh = 0;
            string mat_from = "";
            heat_no = this.lt_heat_no.EFEnterText.Trim();
            // The first character of the heat number plus "0", as in lt_jh_add_Click.
            mat_from = heat_no.Trim().Substring(0, 1) + "0";
            if (!mmSource.chk_zero(this.lt_jh, "捆包件号", "1"))
            {
                return;
            }
            if (!mmSource.chk_zero(this.lt_wt, "捆包重量", "1"))
            {
                return;
            }
            if (!mmSource.chk_zero(this.lt_qty, "捆包支数", "1"))
            {
                return;
            }
            if (!mmSource.chk_zero(this.lt_mat_len, "材料长度", "1"))
            {
                return;
            }
            wt = double.Parse(this.lt_wt.EFEnterText.Trim());
            qty = int.Parse(this.lt_qty.EFEnterText.Trim());
            mat_len = int.Parse(this.lt_mat_len.EFEnterText.Trim());
            jh = int.Parse(this.lt_jh.EFEnterText.Trim());
            in_info.SetColName(1, "heat_no");
            in_info.SetColVal(1, 1, heat_no);
            in_info.SetColName(2, "jh");
            in_info.SetColVal(1, 2, jh);
            in_info.SetColName(3, "wt");
            in_info.SetColVal(1, 3, wt);
            in_info.SetColName(4, "mat_len");
            in_info.SetColVal(1, 4, mat_len);
            in_info.SetColName(5, "qty");
            in_info.SetColVal(1, 5, qty);
            in_info.SetColName(6, "mat_from");
            in_info.SetColVal(1, 6, mat_from);
            EIInfo out_info = EITuxedo.CallService("mmsmjl02_ins", in_info);
            if (out_info.sys_info.flag == -1)
            {
                MessageBox.Show(out_info.sys_info.msg, "错误");
            }
            else
            {
                // The flag is set before the grid reload, so the result of the reload does not
                // affect it.
                this.jl_next_ok = true;
                this.query_mmwrjl01(this.lt_heat_no.EFEnterText.Trim());
            }
        }

        /// <summary>
        /// Deletion is gated on at least one checked row in efGrid1 and then a Yes/No prompt.
        /// </summary>
        private void lt_jh_del_Click(object sender, EventArgs e)
        {
            EIInfo in_info = new EIInfo();
            int sel_count = 0;
            for (int i = 1; i <= this.efGrid1.EFUserRows; i++)
            {
                // Empty checkbox cells are written as false so that the bool cast below does not
                // fail on null.
                if (this.efGrid1[i, "check_option"] == null)
                {
                    this.efGrid1[i, "check_option"] = false;
                }
                if ((bool) this.efGrid1[i, "check_option"])
                {
                    sel_count++;
                }
            }
            if (sel_count < 1)
            {
                MessageBox.Show("请选择列表中的信息，进行[删除]操作！", "提示");
            }
            else
            {
                MessageBoxButtons buttons = MessageBoxButtons.YesNo;
                if (MessageBox.Show("您确实要[删除记录]吗？", "提示", buttons) != DialogResult.No)
                {
                    // The whole efGrid1 block is handed to the delete service; the count above
                    // only decides whether the call is made.
                    in_info.SetBlockVal(this.efGrid1);
                    EIInfo out_info = EITuxedo.CallService("mmsmjl01_del", in_info);
                    if (out_info.sys_info.flag == -1)
                    {
                        MessageBox.Show(out_info.sys_info.msg, "错误");
                    }
                    else
                    {
                        MessageBox.Show(out_info.sys_info.msg, "提示");
                        // Only the bundle grid is refreshed after a delete; the material grid and
                        // input fields are left as they were.
                        this.query_mmwrjl01(this.lt_heat_no.EFEnterText.Trim());
                    }
                }
            }
        }

        /// <summary>
        /// Loads the material rows for the PONO and heat into efGrid2 and formats the grid only
        /// when at least one row comes back.
        /// </summary>
        private void query_mmsm51(string pono, string heat_no)
        {
            EIInfo in_info = new EIInfo();
            in_info.SetColName(1, "pono");
            in_info.SetColVal(1, 1, pono);
            in_info.SetColName(2, "heat_no");
            in_info.SetColVal(1, 2, heat_no);
            in_info.SetColName(3, "factory_flag");
            // factory_flag is always sent as a single space.
            in_info.SetColVal(1, 3, " ");
            this.lt_2.Text = "炉号【" + heat_no + "】对应的材料信息：";
            EIInfo out_info = EITuxedo.CallService("mmsm51_inq2", in_info);
            out_info.GetBlockVal(this.efGrid2);
            if (out_info.sys_info.flag == -1)
            {
                MessageBox.Show(out_info.sys_info.msg, "提示");
            }
            else if (out_info.blk_info[0].Row >= 1)
            {
                this.efGrid2.Cols["check_option"].Visible = false;
                this.efGrid2.Cols["rec_creator"].Visible = false;
                this.efGrid2.Cols["rec_create_time"].Visible = false;
                this.efGrid2.Cols["rec_revisor"].Visible = false;
                this.efGrid2.Cols["rec_revise_time"].Visible = false;
                this.efGrid2.Cols["archive_flag"].Visible = false;
                this.efGrid2.Cols["mat_track_no"].Visible = false;
                // Code columns get display maps from mmSource, and mat_from and mat_dest share the
                // same ym03 map.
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
                this.efGrid2.AllowEditing = false;
            }
        }

        /// <summary>
        /// Fills efGrid1 from mmsm53_inq for a heat, hides its audit columns and applies
        /// mmSource.SetColEdit_first.
        /// </summary>
        private void query_mmsm53(string heat_no)
        {
            EIInfo in_info = new EIInfo();
            in_info.SetColName(1, "heat_no");
            in_info.SetColVal(1, 1, heat_no);
            this.lt_3.Text = "炉号【" + heat_no + "】对应的捆包信息：";
            EIInfo out_info = EITuxedo.CallService("mmsm53_inq", in_info);
            out_info.GetBlockVal(this.efGrid1, true);
            if (out_info.sys_info.flag == -1)
            {
                MessageBox.Show(out_info.sys_info.msg, "提示");
            }
            else if (out_info.blk_info[0].Row >= 1)
            {
                this.efGrid1.Cols["rec_creator"].Visible = false;
                this.efGrid1.Cols["rec_create_time"].Visible = false;
                this.efGrid1.Cols["rec_revisor"].Visible = false;
                this.efGrid1.Cols["rec_revise_time"].Visible = false;
                this.efGrid1.Cols["archive_flag"].Visible = false;
                this.efGrid1.AutoSizeCols();
                mmSource.SetColEdit_first(this.efGrid1);
            }
        }

        /// <summary>
        /// Reloads efGrid1 with the heat's bundle records. Load calls it, and so does every
        /// successful insert or delete.
        /// </summary>
        private void query_mmwrjl01(string heat_no)
        {
            EIInfo in_info = new EIInfo();
            string mat_from = "";
            // Only the first character is sent, with no "0" suffix: heat "A12345" queries with
            // "A", while the inserts store "A0". An empty heat number throws here.
            mat_from = heat_no.Trim().Substring(0, 1);
            in_info.SetColName(1, "heat_no");
            in_info.SetColVal(1, 1, heat_no);
            in_info.SetColName(2, "mat_from");
            in_info.SetColVal(1, 2, mat_from);
            this.lt_3.Text = "炉号【" + heat_no + "】对应的捆包信息：";
            EIInfo out_info = EITuxedo.CallService("mmsmjl01_inq", in_info);
            out_info.GetBlockVal(this.efGrid1, true);
            if (out_info.sys_info.flag == -1)
            {
                MessageBox.Show(out_info.sys_info.msg, "提示");
            }
            else if (out_info.blk_info[0].Row >= 1)
            {
                this.efGrid1.Cols["mat_from"].DataMap = mmSource.ym03();
                this.efGrid1.AutoSizeCols();
                mmSource.SetColEdit_first(this.efGrid1);
            }
        }

        /// <summary>
        /// Fills lt_4 from mm_pmop05_inq using the heat number alone.
        /// </summary>
        private void query_pmop05(string heat_no)
        {
            EIInfo in_info = new EIInfo();
            string mat_from = "";
            mat_from = heat_no.Trim().Substring(0, 1);
            in_info.SetColName(1, "heat_no");
            in_info.SetColVal(1, 1, heat_no);
            this.lt_4.Text = "炉号【" + heat_no + "】对应的捆包长度范围：";
            EIInfo out_info = EITuxedo.CallService("mm_pmop05_inq", in_info);
            // The prompt text set above is replaced by the service message, whatever the flag, so
            // lt_4 shows that message even on failure.
            this.lt_4.Text = out_info.sys_info.msg;
        }
    }
}
