/*
 * Tests the MMSM5061 monthly screen, whose date picker selects July 2023 and whose grid holds two
 * rows keyed by cost centre. Keys 2 to 6 query, add, modify, delete and ask for screen MMSM5062.
 * Keys 3 and 4 take two presses: the first opens the grid for entry and the second validates and
 * saves. The last test fills filter combos and grid cells through pick lists, and each Choose call
 * comes before the click it answers.
 */
using System;
using EF;
using Xunit;

namespace MM.Tests
{
    public class FormMMSM5061Tests : Ui
    {
        private FormMMSM5061 form;
        private EFGrid grid;

        public FormMMSM5061Tests()
        {
            form = Open<FormMMSM5061>();
            grid = Get<EFGrid>(form, "efGrid1");
            Get<EFDateTimePicker>(form, "lt_date").Value = new DateTime(2023, 7, 15);
        }

        private int RowOf(string costCenter) { return RowOf(grid, "cost_center", costCenter); }

        [Fact]
        public void F2_queries_the_month_by_the_filters()
        {
            Press(form, 2);
            Assert.Equal(2, grid.EFUserRows);
            Assert.Equal("系统生成", grid.GetDataDisplay(RowOf("77001"), "status_flag"));
            // Typing a cost centre into the combo narrows the next query to that centre's single
            // row.
            Get<EFComboBox>(form, "lt_cost_center").Text = "77002";
            Press(form, 2);
            Assert.Equal(1, grid.EFUserRows);
            Assert.Equal("20CrMo", grid[RowOf("77002"), "sg_sign"]);
        }

        [Fact]
        public void F3_adds_a_hand_entered_row_and_refuses_an_empty_cost_centre()
        {
            Press(form, 2);
            // The first key 3 press appends row 3 with status flag 99 and keeps ok_n read-only.
            Press(form, 3);
            Assert.Equal(3, grid.EFUserRows);
            Assert.Equal(99, grid[3, "status_flag"]);
            Assert.False(grid.Cols["ok_n"].AllowEditing);
            // Saving checks the new row in a fixed order: an empty cost centre is refused first,
            // then year_month must be a valid YYYYMM, and 202313 fails because 13 is no month.
            Press(form, 3);
            Assert.Equal("第3行的成本中心为空!请检查输入！", form.EFMsgInfo);
            grid[3, "cost_center"] = "77002";
            grid[3, "product_code"] = "7101";
            grid[3, "sg_code"] = "7A1";
            grid[3, "cross_shape_code"] = "S";
            grid[3, "year_month"] = "202313";
            Press(form, 3);
            Assert.Equal("第3行的日期格式不正确，应为'YYYYMM'！请检查输入！", form.EFMsgInfo);
            grid[3, "year_month"] = "202307";
            Press(form, 3);
            Assert.Equal("新增1条记录成功", form.EFMsgInfo);
            // A fresh query shows the inserted row as the third.
            Press(form, 2);
            Assert.Equal(3, grid.EFUserRows);

            // An add that is started and then cancelled drops the blank row, leaving the three
            // saved rows.
            Press(form, 3);
            form.Cancel();
            Assert.Equal(3, grid.EFUserRows);
            Assert.Equal("操作已取消！", form.EFMsgInfo);
        }

        [Fact]
        public void F4_edits_the_scrap_count_of_the_chosen_rows()
        {
            Press(form, 2);
            // Modify mode keeps ok_n locked. A second press with nothing ticked is refused; with
            // cost centre 77001 ticked, it saves the new scrape_n.
            Press(form, 4);
            Assert.False(grid.Cols["ok_n"].AllowEditing);
            Press(form, 4);
            Assert.Equal("请先选择要修改的记录！", form.EFMsgInfo);
            grid[RowOf("77001"), "check_option"] = true;
            grid[RowOf("77001"), "scrape_n"] = "2";
            Press(form, 4);
            Assert.Equal("修改1条记录成功", form.EFMsgInfo);
            Press(form, 2);
            Assert.Equal("2", grid[RowOf("77001"), "scrape_n"]);
        }

        [Fact]
        public void F5_deletes_the_chosen_rows_and_queries_again()
        {
            Press(form, 2);
            // The first delete press comes before any row is ticked; after 77002 is ticked, the
            // second press deletes it and queries again.
            Press(form, 5);
            grid[RowOf("77002"), "check_option"] = true;
            Press(form, 5);
            Assert.Equal(1, grid.EFUserRows);
            Assert.Equal(-1, RowOf("77002"));
        }

        [Fact]
        public void F6_asks_the_shell_for_MMSM5062()
        {
            // Key 6 asks for screen MMSM5062, which is not installed here, so the not-installed
            // message box appears.
            Press(form, 6);
            Assert.Equal("画面[MMSM5062]没有安装，请联系系统管理员！", LastMessage);
        }

        [Fact]
        public void The_pick_lists_fill_the_filters_and_the_grid_cells()
        {
            EFComboBox sg = Get<EFComboBox>(form, "lt_sg_code"), cc = Get<EFComboBox>(form, "lt_cost_center"), pc = Get<EFComboBox>(form, "lt_product_code");
            // Each combo holds a partial code. The preceding Choose answers the pick list that the
            // click opens; for example, entry 2 of the 7A list gives 7A2.
            sg.Text = "7A"; cc.Text = "7700"; pc.Text = "710";
            Choose(2);
            Click(sg);
            Choose(1);
            Click(cc);
            Choose(2);
            Click(pc);
            Assert.Equal(new[] { "7A2", "77001", "7102" }, new[] { sg.Text, cc.Text, pc.Text });

            // On the row added by key 3, double-clicking a code cell opens a pick list that fills
            // both the code and its description cell, such as 7A2 with grade 20CrMo.
            Press(form, 3);
            grid[1, "sg_code"] = "7A";
            grid[1, "cost_center"] = "7700";
            grid[1, "product_code"] = "710";
            Choose(2);
            DoubleClick(grid, 1, "sg_code");
            Choose(2);
            DoubleClick(grid, 1, "cost_center");
            Choose(1);
            DoubleClick(grid, 1, "product_code");
            Assert.Equal(new object[] { "7A2", "20CrMo", "77002", "电炉二车间", "7101", "连铸方坯" }, new[] { grid[1, "sg_code"],
                grid[1, "sg_sign"], grid[1, "cost_center"], grid[1, "resp_name"], grid[1, "product_code"], grid[1, "product_code_desc"] });
        }
    }
}
