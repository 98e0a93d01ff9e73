/*
 * Tests the grinding-record list for heat 3A002. F2 fills the upper grid with the records and a
 * totals row. F3 fills the lower grid with totals per steel grade.
 */
using EF;
using Xunit;

namespace MM.Tests
{
    public class FormMMSM5026Tests : Ui
    {
        private FormMMSM5026 form;
        private EFGrid grid1, grid2;

        public FormMMSM5026Tests()
        {
            form = Open<FormMMSM5026>();
            grid1 = Get<EFGrid>(form, "efGrid1");
            grid2 = Get<EFGrid>(form, "efGrid2");
            Get<EFCheckBox>(form, "efCheckBox1").Checked = false;
            Get<EFLabelText>(form, "lt_heat_no_q").EFEnterText = "3A002";
        }

        [Fact]
        public void F2_lists_the_grinding_records_with_totals()
        {
            Press(form, 2);
            Assert.Equal(3, grid1.EFUserRows);
            Assert.Equal("查询获得[2]条修磨实绩信息", form.EFMsgInfo);
            Assert.Equal("MA0023", grid1[2, "mat_no"]);
            // Row 3 is the totals row, while the message counts only the 2 records.
            Assert.Equal("4", grid1[3, "good_tube_num"]);
            Assert.Equal("1.2", grid1[3, "scrap_wt"]);
            // The abn_num column exists but is hidden.
            Assert.False(grid1.Cols["abn_num"].Visible);
        }

        [Fact]
        public void F3_totals_per_grade_and_keeps_the_totals_of_the_records()
        {
            Press(form, 2);
            Press(form, 3);
            Assert.Equal(2, grid2.EFUserRows);
            Assert.Equal("45#", grid2[1, "sg_sign"]);
            Assert.Equal("6.5", grid2[1, "good_wt"]);
            Assert.Equal("26000", grid2[2, "good_len"]);
            // F3 leaves the upper grid and its totals row untouched.
            Assert.Equal("4", grid1[3, "good_tube_num"]);
        }
    }
}
