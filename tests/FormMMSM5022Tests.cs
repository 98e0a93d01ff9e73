/*
 * Tests the material query screen with its pick lists, the per-grade totals of F3 and the
 * not-ground marking of F6. Each test starts with the date check box unticked. The Heats helper
 * fills the heat-number range that the F3 and F6 tests query by.
 */
using EF;
using Xunit;

namespace MM.Tests
{
    public class FormMMSM5022Tests : Ui
    {
        private FormMMSM5022 form;
        private EFGrid grid;

        public FormMMSM5022Tests()
        {
            form = Open<FormMMSM5022>();
            grid = Get<EFGrid>(form, "efGrid1");
            Get<EFCheckBox>(form, "efCheckBox1").Checked = false;
        }

        private void Heats(string from, string to)
        {
            Get<EFLabelText>(form, "lt_heat_no_q").EFEnterText = from;
            Get<EFLabelText>(form, "lt_heat_no_to").EFEnterText = to;
        }

        [Fact]
        public void F2_queries_materials_by_picked_grade_and_status_and_stock_flag()
        {
            Get<EFLabelText>(form, "lt_pono_q").EFEnterText = "PA001";
            Get<EFComboBox>(form, "cbo_factory_flag").Text = "3";
            EFComboBox grade = Get<EFComboBox>(form, "lt_sg_sign");
            grade.Text = "Q23";
            // Choose is set before the click, so clicking the grade box with the partial text Q23
            // lands on pick-list entry 1 and fills in Q235A.
            Choose(1);
            Click(grade);
            Assert.Equal("Q235A", grade.Text);
            Choose(3);
            Click(Get<EFComboBox>(form, "cbo_mat_status"));
            Press(form, 2);
            Assert.Equal("查询获得[1]条物料主档信息", form.EFMsgInfo);
            Assert.Equal("MA0011", grid[1, "mat_no"]);

            Get<EFComboBox>(form, "cbo_mat_status").Text = "";
            // With the status cleared, the stock flag at index 2 alone narrows the result to the
            // other material.
            Get<EFComboBox>(form, "ef_in_flag").SelectedIndex = 2;
            Press(form, 2);
            Assert.Equal("MA0012", grid[1, "mat_no"]);
        }

        [Fact]
        public void F3_totals_the_materials_per_grade()
        {
            Heats("3A001", "3A002");
            Press(form, 3);
            EFGrid stats = Get<EFGrid>(form, "efGrid2");
            // F3 gives one row per grade, with summed pieces and theory weight; for example, Q235A
            // comes to 5 pieces and 8.6.
            Assert.Equal(2, stats.EFUserRows);
            Assert.Equal("Q235A", stats[1, "sg_sign"]);
            Assert.Equal("5", stats[1, "qty"]);
            Assert.Equal("8.6", stats[1, "mat_theory_wt"]);
            Assert.Equal("4", stats[2, "qty"]);
        }

        [Fact]
        public void F6_marks_the_clicked_material_not_ground_and_needs_a_ticked_row()
        {
            Heats("3A001", "3A001");
            Press(form, 2);
            // This click ticks no material, so F6 refuses and row 2 keeps keyvalue_2 at 1.
            Click(grid, 3, 3);
            Press(form, 6);
            Assert.Equal("请至少选择一条材料信息，进行［材料未修磨处理］操作！", LastMessage);
            Assert.Equal("1", grid[2, "keyvalue_2"]);
            Press(form, 3);
            Click(grid, 2, 3);
            // Clicking row 2 both ticks it and copies its material number into the query field.
            Assert.Equal(true, grid[2, "check_option"]);
            Assert.Equal("MA0012", Get<EFLabelText>(form, "lt_mat_no_q").EFEnterText);
            Press(form, 6);
            Assert.Equal("修改1条记录成功", form.EFMsgInfo);
            Assert.Equal(2, grid.EFUserRows);
            // After the update the grid holds two rows, and row 1 now reads keyvalue_2 as 0.
            Assert.Equal("0", grid[1, "keyvalue_2"]);
        }
    }
}
