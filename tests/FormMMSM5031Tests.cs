/*
 * Tests the bundle-weighing list. The default dates find nothing, while picking one day for both
 * ends finds one weighing plus a net-weight totals row.
 */
using System;
using EF;
using Xunit;

namespace MM.Tests
{
    public class FormMMSM5031Tests : Ui
    {
        [Fact]
        public void F2_lists_the_bundle_weighings_of_the_days_with_the_net_total()
        {
            FormMMSM5031 form = Open<FormMMSM5031>();
            EFGrid grid = Get<EFGrid>(form, "efGrid1");
            Press(form, 2);
            Assert.Equal("查询获得[0]条捆包计量信息", form.EFMsgInfo);
            Get<EFDateTimePicker>(form, "lt_date").Value = new DateTime(2006, 6, 2);
            Get<EFDateTimePicker>(form, "lt_date2").Value = new DateTime(2006, 6, 2);
            Press(form, 2);
            Assert.Equal("D6002", grid[1, "heat_no"]);
            // Row 2 is the totals row of net_wt.
            Assert.Equal("1.2", grid[2, "net_wt"]);
            Assert.Equal("查询获得[1]条捆包计量信息", form.EFMsgInfo);
        }
    }
}
