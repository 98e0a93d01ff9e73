/*
 * Exercises the MMSM5057 code-maintenance screen. Each test instance opens a fresh form in the
 * constructor, picks a table in cbo_code and presses key 2 to query efGrid1. Keys 3, 4 and 5 then
 * work on the ticked rows. Each of these keys is pressed twice: the first press prepares the grid
 * and the second commits, so the order of presses in every test matters.
 */
using EF;
using Xunit;

namespace MM.Tests
{
    public class FormMMSM5057Tests : Ui
    {
        private FormMMSM5057 form;
        private EFGrid grid;

        public FormMMSM5057Tests()
        {
            form = Open<FormMMSM5057>();
            grid = Get<EFGrid>(form, "efGrid1");
        }

        /// <summary>
        /// The combo index chooses which code table key 2 queries; index 1 is the table with three
        /// rows in the fixture data.
        /// </summary>
        private void Query(int table)
        {
            Get<EFComboBox>(form, "cbo_code").SelectedIndex = table;
            Press(form, 2);
        }

        /// <summary>
        /// Finds a row by its code column and returns -1 when no row has that code, which the
        /// delete test relies on.
        /// </summary>
        private int RowOf(string code) { return RowOf(grid, "code", code); }

        [Fact]
        public void F2_queries_a_table_and_filters_smelting_events_by_stage()
        {
            Query(1);
            Assert.Equal(3, grid.EFUserRows);
            Assert.Equal("钢包号", grid.Cols["code_desc_1_content"].Caption);

            // Index 0 of cbo_code, combined with a stage in efComboBox1, widens the query to six
            // rows, and only rows of the chosen stage stay visible.
            Get<EFComboBox>(form, "cbo_code").SelectedIndex = 0;
            Get<EFComboBox>(form, "efComboBox1").SelectedIndex = 1;
            Press(form, 2);
            Assert.Equal(6, grid.EFUserRows);
            Assert.True(grid.Cols["code_desc_2_content"].Visible);
            Assert.True(grid.Rows[RowOf("11")].Visible);
            Assert.False(grid.Rows[RowOf("01")].Visible);
        }

        [Fact]
        public void F3_adds_a_code_in_a_new_ticked_row()
        {
            Query(1);
            // The first key 3 press appends row 4, already holding the class code MM53 and ticked;
            // the second press, after the cells are typed, inserts it.
            Press(form, 3);
            Assert.Equal(4, grid.EFUserRows);
            Assert.Equal("MM53", grid[4, "code_class"]);
            grid[4, "code"] = "04";
            grid[4, "code_desc_1_content"] = "4号钢包";
            Press(form, 3);
            Assert.Equal("新增1条记录成功", form.EFMsgInfo);
            Query(1);
            Assert.Equal("4号钢包", grid[RowOf("04"), "code_desc_1_content"]);

            // With the appended row unticked, the second press finds nothing chosen and refuses.
            Press(form, 3);
            grid[grid.EFUserRows, "check_option"] = false;
            Press(form, 3);
            Assert.Equal("请先选择列表中的信息，再进行新增操作！", LastMessage);
        }

        [Fact]
        public void F4_modifies_the_ticked_codes_with_the_key_locked()
        {
            Query(1);
            // In modify mode the key column is locked so only descriptions change; the second
            // press saves and unlocks it again.
            Press(form, 4);
            Assert.False(grid.Cols["code"].AllowEditing);
            grid[RowOf("02"), "check_option"] = true;
            grid[RowOf("02"), "code_desc_1_content"] = "2号大钢包";
            Press(form, 4);
            Assert.True(grid.Cols["code"].AllowEditing);
            Query(1);
            Assert.Equal("2号大钢包", grid[RowOf("02"), "code_desc_1_content"]);
        }

        [Fact]
        public void F5_deletes_the_ticked_codes_and_queries_again()
        {
            Query(1);
            // Delete with nothing ticked only shows the refusal; once code 03 is ticked the form
            // deletes it and queries again, leaving two rows.
            Press(form, 5);
            Assert.Equal("请先选择列表中的信息，再进行删除操作！", LastMessage);
            grid[RowOf("03"), "check_option"] = true;
            Press(form, 5);
            Assert.Equal(2, grid.EFUserRows);
            Assert.Equal(-1, RowOf("03"));
            Assert.Equal("删除1条记录成功", form.EFMsgInfo);
        }
    }
}
