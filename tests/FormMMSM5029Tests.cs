/*
 * Tests the material-movement history screen for PONO PB001. F2 lists history rows, and F6 asks
 * for inspection of the ticked rows and then shows the extended history.
 */
using EF;
using Xunit;

namespace MM.Tests
{
    public class FormMMSM5029Tests : Ui
    {
        private FormMMSM5029 form;
        private EFGrid grid;

        public FormMMSM5029Tests()
        {
            form = Open<FormMMSM5029>();
            grid = Get<EFGrid>(form, "efGrid1");
            Get<EFLabelText>(form, "lt_pono_q").EFEnterText = "PB001";
        }

        [Fact]
        public void F2_lists_the_history()
        {
            Press(form, 2);
            Assert.Equal(1, grid.EFUserRows);
            Assert.Equal("MB0011", grid[1, "mat_no"]);
            Assert.Equal("查询获得[1]条物料异动履历信息", form.EFMsgInfo);
        }

        [Fact]
        public void F6_requests_inspection_and_the_history_shows_it()
        {
            Press(form, 6);
            Assert.Equal("请至少选择一条材料信息，进行［报验请求］操作！", LastMessage);

            Press(form, 2);
            grid[1, "check_option"] = true;
            Press(form, 6);
            // The request adds history rows: there are now three, with status 40 in row 2 and
            // MB0012 in row 3.
            Assert.Equal(3, grid.EFUserRows);
            Assert.Equal("40", grid[2, "mat_status"]);
            Assert.Equal("MB0012", grid[3, "mat_no"]);
        }
    }
}
