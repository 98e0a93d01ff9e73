/*
 * Runs the FormMMSM5D24 screen through F2, F3 and F4 and checks that the heat list on the first
 * grid and the materials on the second grid stay in step. Clicking a heat fills the second grid
 * and the label above it for that heat. F3 and F4 act on heats ticked through the check_option
 * cell, and they refuse with a message box when none is ticked. A new form and a new copy of the
 * data come with each test.
 */
using System;
using EF;
using Xunit;

namespace MM.Tests
{
    public class FormMMSM5D24Tests : Ui
    {
        private FormMMSM5D24 form;
        private EFGrid heats;

        public FormMMSM5D24Tests()
        {
            form = Open<FormMMSM5D24>();
            heats = Get<EFGrid>(form, "efGrid1");
            Get<EFDateTimePicker>(form, "lt_date").Value = new DateTime(2019, 4, 5);
            Get<EFDateTimePicker>(form, "lt_date2").Value = new DateTime(2019, 4, 6);
        }

        [Fact]
        public void F2_lists_the_electroslag_heats()
        {
            Press(form, 2);
            Assert.Equal(2, heats.EFUserRows);
            Assert.Equal("D4001", heats[1, "heat_no"]);
            Assert.Equal("查询获得[2]条不同的炉号信息", form.EFMsgInfo);
        }

        [Fact]
        public void A_heat_click_shows_its_materials()
        {
            Press(form, 2);
            // A click on row 1 loads heat D4001, so the second grid lists its 3 materials.
            Click(heats, 1, 2);
            EFGrid mats = Get<EFGrid>(form, "efGrid2");
            Assert.Equal(3, mats.EFUserRows);
            Assert.Equal("M40042", mats[2, "mat_no"]);
            Assert.Equal("炉号【D4001】对应的材料信息：", Get<EFLabel>(form, "lt_2").Text);
        }

        [Fact]
        public void F3_sets_the_surface_decision_of_the_ticked_heats()
        {
            Press(form, 3);
            Assert.Equal("请至少选择一条材料信息，进行［表面判定］操作！", LastMessage);
            Press(form, 2);
            // Writing the check_option cell ticks heat 2 without a click, and F3 then stops
            // because no decision code has been chosen.
            heats[2, "check_option"] = true;
            Press(form, 3);
            Assert.Equal("请选择信息【表判结果】后，再进行【当前操作】！", LastMessage);
            Choose(1);
            // The Choose(1) queued above answers the pick list that this click opens, and fills
            // the decision code the next F3 needs.
            Click(Get<EFComboBox>(form, "cbo_surface_decide_code"));
            Get<EFLabelText>(form, "lt_surface_decide_remark").EFEnterText = "表面良好";
            Press(form, 3);
            Assert.Equal("1", heats[2, "surface_decide_code"]);
            // The remark is checked on the heat's materials, so heat 2 has to be clicked again to
            // reload the second grid.
            Click(heats, 2, 2);
            Assert.Equal("表面良好", Get<EFGrid>(form, "efGrid2")[1, "surface_decide_remark"]);
        }

        [Fact]
        public void F4_requests_inspection_of_the_ticked_heats()
        {
            Press(form, 4);
            Assert.Equal("请至少选择一条［炉号］信息，进行［报验请求］操作！", LastMessage);
            Press(form, 2);
            heats[1, "check_option"] = true;
            Press(form, 4);
            // The status is read after clicking heat 1 again, which reloads its materials from the
            // changed data.
            Click(heats, 1, 2);
            Assert.Equal("40", Get<EFGrid>(form, "efGrid2")[2, "mat_status"]);
        }
    }
}
