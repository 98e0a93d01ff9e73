/*
 * Tests the surface-decision screen for PONO PB001. F2 lists distinct heats, a heat click lists
 * its materials, F3 sets a surface code and F4 asks for inspection. F3 and F4 act on the heats
 * ticked in the heat grid. Their effect is read back by clicking the heat again to reload its
 * materials.
 */
using EF;
using Xunit;

namespace MM.Tests
{
    public class FormMMSM5024Tests : Ui
    {
        private FormMMSM5024 form;
        private EFGrid heats, mats;

        public FormMMSM5024Tests()
        {
            form = Open<FormMMSM5024>();
            heats = Get<EFGrid>(form, "efGrid1");
            mats = Get<EFGrid>(form, "efGrid2");
            Get<EFCheckBox>(form, "efCheckBox1").Checked = false;
            Get<EFLabelText>(form, "lt_pono_q").EFEnterText = "PB001";
        }

        [Fact]
        public void F2_lists_each_heat_once()
        {
            Press(form, 2);
            Assert.Equal(1, heats.EFUserRows);
            Assert.Equal("3B001", heats[1, "heat_no"]);
            // The message counts distinct heats, here a single heat for all of its materials.
            Assert.Equal("查询获得[1]条不同的炉号信息", form.EFMsgInfo);
        }

        [Fact]
        public void A_heat_click_shows_its_materials_with_a_total()
        {
            Press(form, 2);
            Click(heats, 1, 2);
            Assert.Equal("炉号【3B001】对应的材料信息：", Get<EFLabel>(form, "lt_2").Text);
            Assert.Equal(3, mats.EFUserRows);
            // Row 3 is the totals row, summing the pieces to 6.
            Assert.Equal("6", mats[3, "qty"]);
        }

        [Fact]
        public void F3_sets_the_surface_decision_of_the_ticked_heats_materials()
        {
            Press(form, 2);
            Press(form, 3);
            Assert.Equal("请至少选择一条材料信息，进行［表面判定］操作！", LastMessage);

            // Once the heat is ticked, the refusal moves on to the surface code that has not been
            // chosen yet.
            heats[1, "check_option"] = true;
            Press(form, 3);
            Assert.Equal("请选择信息【表判结果】后，再进行【当前操作】！", LastMessage);

            Choose(2);
            Click(Get<EFComboBox>(form, "cbo_surface_decide_code"));
            Press(form, 3);
            Assert.Equal("2", heats[1, "surface_decide_code"]);
            Click(heats, 1, 2);
            // The code set on the heat reaches its materials as well, as row 2 shows.
            Assert.Equal("2", mats[2, "surface_decide_code"]);
        }

        [Fact]
        public void F4_requests_inspection_for_the_ticked_heats()
        {
            Press(form, 4);
            Assert.Equal("请至少选择一条［炉号］信息，进行［报验请求］操作！", LastMessage);

            Press(form, 2);
            heats[1, "check_option"] = true;
            Press(form, 4);
            Click(heats, 1, 2);
            // Both materials of the ticked heat move to status 40.
            Assert.Equal("40", mats[1, "mat_status"]);
            Assert.Equal("40", mats[2, "mat_status"]);
        }
    }
}
