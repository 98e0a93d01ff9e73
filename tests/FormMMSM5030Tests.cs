/*
 * Tests the posting-history query. A query by heat adds a totals row, and each date range applies
 * only while its check box is ticked.
 */
using System;
using EF;
using Xunit;

namespace MM.Tests
{
    public class FormMMSM5030Tests : Ui
    {
        private FormMMSM5030 form;
        private EFGrid grid;

        public FormMMSM5030Tests()
        {
            form = Open<FormMMSM5030>();
            grid = Get<EFGrid>(form, "efGrid1");
        }

        [Fact]
        public void F2_lists_the_postings_of_a_heat_with_totals()
        {
            Get<EFLabelText>(form, "lt_heat_no_q").EFEnterText = "D6001";
            Press(form, 2);
            Assert.Equal(3, grid.EFUserRows);
            // Two postings plus a totals row, which sums wt_ac to 2.51.
            Assert.Equal("2.51", grid[3, "wt_ac"]);
            Assert.Equal("查询获得[2]条物料异动履历信息", form.EFMsgInfo);
        }

        [Fact]
        public void F2_applies_a_date_range_only_when_it_is_ticked()
        {
            Get<EFLabelText>(form, "lt_pono_q").EFEnterText = "P6001";
            foreach (string d in new string[] { "lt_date", "lt_date2", "lt_date3", "lt_date4" })
                Get<EFDateTimePicker>(form, d).Value = new DateTime(2006, 6, 2);
            Press(form, 2);
            Assert.Equal(4, grid.EFUserRows);
            Get<EFCheckBox>(form, "efCheckBox2").Checked = true;
            Press(form, 2);
            // The efCheckBox2 range drops one of the 4 rows; adding the efCheckBox1 range then
            // leaves none.
            Assert.Equal(3, grid.EFUserRows);
            Get<EFCheckBox>(form, "efCheckBox1").Checked = true;
            Press(form, 2);
            Assert.Equal(0, grid.EFUserRows);
            // An empty result gets no totals row.
            Assert.Equal("查询获得[0]条物料异动履历信息", form.EFMsgInfo);
        }
    }
}
