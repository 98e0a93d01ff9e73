/*
 * Tests the MMSM5060 production query and its UcTurnpage pager on a fixed day that holds three
 * materials. Paging is driven by clicking the pager's buttons by control name. With PerPage set to
 * 2 the three rows split into two pages, so page 2 holds one row.
 */
using System;
using System.Windows.Forms;
using EF;
using Xunit;

namespace MM.Tests
{
    public class FormMMSM5060Tests : Ui
    {
        private FormMMSM5060 form;
        private EFGrid grid;
        private UcTurnpage pager;

        public FormMMSM5060Tests()
        {
            form = Open<FormMMSM5060>();
            grid = Get<EFGrid>(form, "efGrid1");
            pager = Get<UcTurnpage>(form, "ucTurnpage1");
            Get<EFDateTimePicker>(form, "lt_date").Value = new DateTime(2019, 4, 4);
        }

        /// <summary>
        /// Finds a Button on the form by name and clicks it; used for page_down, page_up and the
        /// go-to button button1.
        /// </summary>
        private void Turn(string button) { Click(Get<Button>(form, button)); }

        [Fact]
        public void F2_queries_the_production_of_the_day()
        {
            Press(form, 2);
            Assert.Equal(3, grid.EFUserRows);
            Assert.Equal("轧钢厂", grid.GetDataDisplay(1, "mat_dest"));
            Assert.Equal("查询成功，共3条记录", form.EFMsgInfo);
        }

        [Fact]
        public void The_pager_turns_pages_of_the_day()
        {
            // Paging starts without a key 2 query: the first page_down already shows page 1 with
            // two of the three rows.
            pager.PerPage = 2;
            Turn("page_down");
            Assert.Equal(2, grid.EFUserRows);
            Assert.Equal("当前是：1页，共有2页，共有3行", Get<EFLabel>(form, "page_show").Text);
            Turn("page_down");
            Assert.Equal(1, grid.EFUserRows);
            Assert.Equal("M40032", grid[1, "mat_no"]);
            Turn("page_down");
            Assert.Equal("已下翻到最后一页！", LastMessage);
            Turn("page_up");
            Assert.Equal("M40021", grid[1, "mat_no"]);
            Turn("page_up");
            Assert.Equal("已上翻到第一页！", LastMessage);
            // Typing a page number and clicking button1 jumps straight to that page; page 3 is
            // past the last of two pages and is refused.
            Get<EFLabelText>(form, "change_page").EFEnterText = "2";
            Turn("button1");
            Assert.Equal("M40032", grid[1, "mat_no"]);
        }

        [Fact]
        public void The_pager_refuses_a_page_out_of_range_and_paging_off()
        {
            pager.PerPage = 2;
            Turn("page_down");
            Get<EFLabelText>(form, "change_page").EFEnterText = "3";
            Turn("button1");
            Assert.Equal("输入的页数越界，不在可查询的范围内！", LastMessage);
            // Clicking ck_page turns paged querying off, after which the page buttons refuse.
            Click(Get<CheckBox>(form, "ck_page"));
            Turn("page_down");
            Assert.Equal("请选择分页查询！", LastMessage);
        }
    }
}
