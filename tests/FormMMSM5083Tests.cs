/*
 * Tests the MMSM5083 heat-lineage query. A child heat number finds its mother heat 36001, and the
 * mother number entered in lt_mat_no_q finds two children. Ticking efCheckBox1 with a 2 to 3 June
 * 2006 range leaves only D6002. The heat field is cleared first so that only the mother filter
 * applies.
 */
using System;
using EF;
using Xunit;

namespace MM.Tests
{
    public class FormMMSM5083Tests : Ui
    {
        [Fact]
        public void F2_finds_the_mother_of_a_child_heat_and_the_children_of_a_mother_in_the_days()
        {
            FormMMSM5083 form = Open<FormMMSM5083>();
            EFGrid grid = Get<EFGrid>(form, "efGrid1");
            Get<EFLabelText>(form, "lt_heat_no_q").EFEnterText = "D6001";
            Press(form, 2);
            Assert.Equal("36001", grid[1, "heat_no_old"]);
            Assert.Equal("查询获得[1]条物料信息", form.EFMsgInfo);

            Get<EFLabelText>(form, "lt_heat_no_q").EFEnterText = "";
            Get<EFLabelText>(form, "lt_mat_no_q").EFEnterText = "36001";
            Press(form, 2);
            Assert.Equal(2, grid.EFUserRows);
            Get<EFCheckBox>(form, "efCheckBox1").Checked = true;
            Get<EFDateTimePicker>(form, "lt_date").Value = new DateTime(2006, 6, 2);
            Get<EFDateTimePicker>(form, "lt_date2").Value = new DateTime(2006, 6, 3);
            Press(form, 2);
            Assert.Equal(1, grid.EFUserRows);
            Assert.Equal("D6002", grid[1, "heat_no"]);
        }
    }
}
