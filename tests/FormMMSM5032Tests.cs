/*
 * Tests the weighing list of heat D6001. F2 finds one weighing plus a net-weight totals row, and
 * ticking efCheckBox1 narrows the result to none.
 */
using EF;
using Xunit;

namespace MM.Tests
{
    public class FormMMSM5032Tests : Ui
    {
        [Fact]
        public void F2_lists_the_weighings_of_a_heat_with_the_net_total()
        {
            FormMMSM5032 form = Open<FormMMSM5032>();
            EFGrid grid = Get<EFGrid>(form, "efGrid1");
            Get<EFLabelText>(form, "lt_heat_no_q").EFEnterText = "D6001";
            Press(form, 2);
            Assert.Equal("1", grid[1, "jh"]);
            Assert.Equal("1.24", grid[2, "net_wt"]);
            Assert.Equal("查询获得[1]条计量信息", form.EFMsgInfo);
            Get<EFCheckBox>(form, "efCheckBox1").Checked = true;
            Press(form, 2);
            Assert.Equal("查询获得[0]条计量信息", form.EFMsgInfo);
        }
    }
}
