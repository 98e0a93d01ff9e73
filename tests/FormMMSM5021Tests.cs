/*
 * Drives the heat-and-material screen through the shared helpers. The constructor opens the form
 * and fills PONO PA001. Each test then presses keys and clicks grid cells, and reads back cells
 * and messages. One test queries heats by PONO, opens a heat's materials, and reruns the query by
 * date range alone. The other two press the buttons that post the PONO for costing and that show
 * its tracking rows.
 */
using System;
using EF;
using Xunit;

namespace MM.Tests
{
    public class FormMMSM5021Tests : Ui
    {
        private FormMMSM5021 form;

        public FormMMSM5021Tests()
        {
            form = Open<FormMMSM5021>();
            Get<EFLabelText>(form, "lt_pono_q").EFEnterText = "PA001";
        }

        [Fact]
        public void F2_queries_heats_and_a_heat_click_shows_its_materials_with_totals()
        {
            // Unticked so that the first query goes by PONO only; ticking it later is what brings
            // the date range into play.
            Get<EFCheckBox>(form, "efCheckBox1").Checked = false;
            Press(form, 2);
            EFGrid heats = Get<EFGrid>(form, "efGrid1"), mats = Get<EFGrid>(form, "efGrid2");
            Assert.Equal("查询获得[1]条炉次主档信息", form.EFMsgInfo);
            Assert.Equal("3A001", heats[1, "heat_no"]);

            Click(heats, 1, 2);
            Assert.Equal("PONO[PA001]的物料主档信息：", Get<EFLabel>(form, "efLabel1").Text);
            // The grid holds two materials plus a totals row at the bottom, so row 3 carries the
            // summed quantity 5.
            Assert.Equal(3, mats.EFUserRows);
            Assert.Equal("MA0012", mats[2, "mat_no"]);
            Assert.Equal("5", mats[3, "qty"]);

            Get<EFLabelText>(form, "lt_pono_q").EFEnterText = "";
            Get<EFCheckBox>(form, "efCheckBox1").Checked = true;
            Get<EFDateTimePicker>(form, "lt_date").Value = new DateTime(2024, 6, 2);
            Get<EFDateTimePicker>(form, "lt_date2").Value = new DateTime(2024, 6, 3);
            Press(form, 2);
            Assert.Equal("3A002", heats[1, "heat_no"]);
            // A new heat query clears the materials grid until a heat is clicked again.
            Assert.Equal(0, mats.EFUserRows);
        }

        [Fact]
        public void The_cost_button_posts_the_pono_to_finance()
        {
            Click(Get<EFButton>(form, "efButton1"));
            Assert.Equal("新增1条记录成功", LastMessage);
        }

        [Fact]
        public void The_tab2_button_shows_the_pmo_tracking_of_the_pono()
        {
            Click(Get<EFButton>(form, "efButton2"));
            EFGrid grid = Get<EFGrid>(form, "efGrid3");
            Assert.Equal(2, grid.EFUserRows);
            Assert.Equal("3A001-2", grid[2, "small_heat_no"]);
            // The creator column is still part of the grid, but it is hidden.
            Assert.False(grid.Cols["rec_creator"].Visible);
        }
    }
}
