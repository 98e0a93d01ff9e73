/*
 * Runs the FormMMSM68 screen, which keeps a list of consumption codes under cost subjects. F2
 * queries by the subject field, and F3 inserts from the entry fields whose names end in _2. F4 and
 * F5 act on rows ticked in the grid, and a click on a row copies it back into the entry area. Rows
 * are found by consume_code, since their position can change after an insert or a delete.
 */
using System.Windows.Forms;
using EF;
using Xunit;

namespace MM.Tests
{
    public class FormMMSM68Tests : Ui
    {
        private FormMMSM68 form;
        private EFGrid grid;

        public FormMMSM68Tests()
        {
            form = Open<FormMMSM68>();
            grid = Get<EFGrid>(form, "efGrid1");
        }

        private void Enter(string name, string text) { Get<EFLabelText>(form, name).EFEnterText = text; }

        /// <summary>
        /// Returns the first data row with the given code, or -1 when no row has it.
        /// </summary>
        private int RowOf(string consumeCode) { return RowOf(grid, "consume_code", consumeCode); }

        [Fact]
        public void F2_queries_by_cost_subject()
        {
            Enter("lt_cost_subject", "5001");
            Press(form, 2);
            Assert.Equal(2, grid.EFUserRows);
            Assert.Equal("查询获得[2]条成本科目信息", form.EFMsgInfo);
            // Only some columns can be edited in the grid: remark can and consume_name cannot.
            Assert.True(grid.Cols["remark"].AllowEditing);
            Assert.False(grid.Cols["consume_name"].AllowEditing);
        }

        [Fact]
        public void F3_inserts_the_entry_area_and_refuses_an_empty_subject_or_a_known_key()
        {
            Enter("lt_cost_subject_2", "5003");
            Enter("lt_consume_code_2", "C21");
            Enter("lt_consume_name_2", "电极");
            Enter("lt_consume_unit_2", "根");
            Press(form, 3);
            Assert.Equal("电极", grid[RowOf("C21"), "consume_name"]);

            // Pressing F3 again with the same entry fields hits the key it has just inserted, so
            // it is refused.
            Press(form, 3);
            Assert.Equal("记录已存在，新增失败！", LastMessage);

            // Once the subject is cleared, the message checked is about the subject.
            Enter("lt_cost_subject_2", "");
            Press(form, 3);
            Assert.Equal("请正确输入【成本科目】！", LastMessage);
        }

        [Fact]
        public void F4_updates_the_ticked_rows()
        {
            Press(form, 4);
            Assert.Equal("请选择列表中的信息，进行[修改]操作！", LastMessage);

            Press(form, 2);
            int r = RowOf("C02");
            grid[r, "check_option"] = true;
            // The double click opens a cell editor on consume_unit, used here as the grid's first
            // child control. The Enter key has to reach it through the focus, so the edit is
            // committed before F4 runs.
            DoubleClick(grid, r, "consume_unit");
            grid.Controls[0].Text = "千立方米";
            Key(form, Keys.Enter);
            Reply(DialogResult.Yes);
            // F4 is sent as a key where the focus is, not through Press, and the queued Yes
            // answers its confirmation.
            Key(form, Keys.F4);
            Assert.Equal("修改1条记录成功", form.EFMsgInfo);
            Assert.Equal("千立方米", grid[RowOf("C02"), "consume_unit"]);
        }

        [Fact]
        public void F5_deletes_the_ticked_rows_after_confirmation()
        {
            Press(form, 2);
            grid[RowOf("C11"), "check_option"] = true;
            // The No answer leaves the ticked row in place, so one press of F5 shows both outcomes
            // of the confirmation.
            Reply(DialogResult.No);
            Press(form, 5);
            Assert.NotEqual(-1, RowOf("C11"));

            Reply(DialogResult.Yes);
            Press(form, 5);
            Assert.Equal(-1, RowOf("C11"));
            // Two rows remain after C11 is deleted.
            Assert.Equal(2, grid.EFUserRows);
        }

        [Fact]
        public void A_grid_click_copies_the_row_into_the_entry_area()
        {
            Press(form, 2);
            Click(grid, RowOf("C01"), 2);
            // The cost subject and the remark of row C01 show up in the _2 entry fields.
            Assert.Equal("5001", Get<EFLabelText>(form, "lt_cost_subject_2").EFEnterText);
            Assert.Equal("电炉用电", Get<EFLabelText>(form, "lt_remark_2").EFEnterText);
        }
    }
}
