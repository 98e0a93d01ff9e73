#region 程序说明
/*******************************************************************
 * 描述： 分页控件：上翻、下翻、转至，页数取自服务mmsm51_move的第二块
 * 程序编码：UcTurnpage.cs
 *******************************************************************/
#endregion
using System;
using System.Windows.Forms;
using EF;
using EI;

namespace MM
{
    public class UcTurnpage : UserControl
    {
        private CheckBox ck_page;
        private EFLabelText per_page;
        private EFLabel page_show;
        private EFLabelText change_page;
        private Button button1;
        private Button page_up;
        private Button page_down;

        /// <summary>
        /// 0 means no page has been loaded yet. The host may set it, and query_move overwrites it
        /// with the page the service reports.
        /// </summary>
        public int now_page = 0;
        /// <summary>
        /// 1 after a page up or page down, 0 after a jump. The control only stores this value for
        /// the host to pass on to query_move.
        /// </summary>
        public int direction = 0;
        /// <summary>
        /// Stays 0 until query_move has read a reply; while it is 0, no upper page limit is
        /// enforced.
        /// </summary>
        private int total_page = 0;
        private string table_name = "";

        /// <summary>
        /// Raised with no page data once a page change is accepted, so handlers must read now_page
        /// and direction from this control. MoveTurn is raised only after query_move has loaded a
        /// page without error.
        /// </summary>
        public event EventHandler<EventArgs> Query;
        public event EventHandler MoveTurn;

        public UcTurnpage()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.ck_page = new CheckBox();
            this.per_page = new EFLabelText();
            this.page_show = new EFLabel();
            this.change_page = new EFLabelText();
            this.button1 = new Button();
            this.page_up = new Button();
            this.page_down = new Button();
            this.SuspendLayout();
            this.ck_page.Location = new System.Drawing.Point(3, 6);
            this.ck_page.Name = "ck_page";
            this.ck_page.Size = new System.Drawing.Size(76, 16);
            this.ck_page.Text = "分页查询";
            this.per_page.EFCname = "每页：";
            this.per_page.EFEnterText = "200";
            this.per_page.Location = new System.Drawing.Point(82, 4);
            this.per_page.Name = "per_page";
            this.per_page.Size = new System.Drawing.Size(80, 21);
            this.page_show.AutoSize = true;
            this.page_show.Location = new System.Drawing.Point(168, 8);
            this.page_show.Name = "page_show";
            this.page_show.Text = "当前是：N页，共有N页，共有 N 行";
            this.change_page.EFCname = "第";
            this.change_page.EFEnterText = "1";
            this.change_page.Location = new System.Drawing.Point(400, 4);
            this.change_page.Name = "change_page";
            this.change_page.Size = new System.Drawing.Size(56, 21);
            this.button1.Location = new System.Drawing.Point(460, 3);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(54, 24);
            this.button1.Text = "转至";
            this.button1.Click += new EventHandler(this.button1_Click);
            this.page_up.Location = new System.Drawing.Point(520, 3);
            this.page_up.Name = "page_up";
            this.page_up.Size = new System.Drawing.Size(54, 24);
            this.page_up.Text = "上翻";
            this.page_up.Click += new EventHandler(this.page_up_Click);
            this.page_down.Location = new System.Drawing.Point(580, 3);
            this.page_down.Name = "page_down";
            this.page_down.Size = new System.Drawing.Size(54, 24);
            this.page_down.Text = "下翻";
            this.page_down.Click += new EventHandler(this.page_down_Click);
            this.Controls.Add(this.ck_page);
            this.Controls.Add(this.per_page);
            this.Controls.Add(this.page_show);
            this.Controls.Add(this.change_page);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.page_up);
            this.Controls.Add(this.page_down);
            this.Name = "UcTurnpage";
            this.Size = new System.Drawing.Size(640, 29);
            this.ResumeLayout(false);
        }

        /// <summary>是否分页查询</summary>
        public bool Check
        {
            get { return this.ck_page.Checked; }
            set { this.ck_page.Checked = value; }
        }

        /// <summary>每页行数</summary>
        public int PerPage
        {
            // PerPage and TurnPage parse the text on each read, so text that is not a number
            // throws FormatException.
            get { return int.Parse(this.per_page.EFEnterText.Trim()); }
            set { this.per_page.EFEnterText = value.ToString(); }
        }

        /// <summary>转至的页数</summary>
        public int TurnPage
        {
            get { return int.Parse(this.change_page.EFEnterText.Trim()); }
            set { this.change_page.EFEnterText = value.ToString(); }
        }

        public string TableName
        {
            get { return table_name; }
            set { table_name = value; }
        }

        /// <summary>
        /// 翻页上翻
        /// </summary>
        private void page_up_Click(object sender, EventArgs e)
        {
            if (this.ck_page.Checked == false)
            {
                MessageBox.Show("请选择分页查询！", "提示");
                return;
            }
            // Before any page is loaded, page up first runs page down. Trace: now_page goes 0 → 1
            // and Query is raised, then it drops back to 0, the first-page message is shown and
            // now_page is restored to 1.
            if (now_page == 0)
                page_down_Click(sender, e);

            now_page = now_page - 1;
            if (now_page <= 0)
            {
                MessageBox.Show("已上翻到第一页！", "提示");
                now_page = now_page + 1;
                return;
            }
            direction = 1;
            if (Query != null) Query(this, EventArgs.Empty);
        }

        /// <summary>
        /// 翻页下翻
        /// </summary>
        private void page_down_Click(object sender, EventArgs e)
        {
            if (this.ck_page.Checked == false)
            {
                MessageBox.Show("请选择分页查询！", "提示");
                return;
            }
            now_page = now_page + 1;
            // With total_page 5 and now_page 5, the increment gives 6 = 5 + 1, so the message is
            // shown and now_page goes back to 5. While total_page is 0, any increment is accepted.
            if ((now_page == total_page + 1) && (total_page != 0))
            {
                MessageBox.Show("已下翻到最后一页！", "提示");
                now_page = now_page - 1;
                return;
            }
            direction = 1;
            if (Query != null) Query(this, EventArgs.Empty);
        }

        /// <summary>
        /// 指定跳转页
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            int page = TurnPage;
            // The page must lie in 1..total_page. For example, with 5 pages, 6 is rejected. Unlike
            // the up and down buttons, this button does not require the paging checkbox to be
            // ticked.
            if (page < 1 || (page >= total_page + 1 && total_page != 0))
            {
                MessageBox.Show("输入的页数越界，不在可查询的范围内！", "提示");
                return;
            }
            now_page = page;
            direction = 0;
            if (Query != null) Query(this, EventArgs.Empty);
        }

        /// <summary>
        /// 翻页查询：在查询条件上加每页行数、页数和方向，呼叫服务mmsm51_move，第二块为页数信息
        /// </summary>
        public void query_move(EIInfo handle_info, EIInfo EI2, EFGrid grid, int now_page, int direction)
        {
            // Writes into row 1 of the caller's current block, so handle_info comes back changed.
            // The now_page and direction parameters shadow the fields of the same name, and EI2 is
            // replaced locally, so the caller never sees the reply.
            handle_info.SetColVal(1, "line", PerPage);
            handle_info.SetColVal(1, "page", now_page);
            handle_info.SetColVal(1, "direction", direction);

            // Removes any subtotal rows before the page is loaded into the grid.
            grid.Subtotal(C1.Win.C1FlexGrid.AggregateEnum.Clear);
            EI2 = EITuxedo.CallService("mmsm51_move", handle_info);
            EI2.GetBlockVal(grid);
            if (EI2.sys_info.flag == -1)
            {
                MessageBox.Show(EI2.sys_info.msg, "提示");
                return;
            }
            // Block 2, row 1 carries now_page, total_page and total_line. The counters and the
            // jump box take the service's values rather than the ones requested.
            this.now_page = int.Parse(EI2.GetColVal(2, 1, "now_page"));
            total_page = int.Parse(EI2.GetColVal(2, 1, "total_page"));
            TurnPage = this.now_page;
            page_show.Text = "当前是：" + EI2.GetColVal(2, 1, "now_page") + "页，共有" + EI2.GetColVal(2, 1, "total_page") + "页，共有" + EI2.GetColVal(2, 1, "total_line") + "行";
            if (MoveTurn != null) MoveTurn(this, EventArgs.Empty);
        }
    }
}
