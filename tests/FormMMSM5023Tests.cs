/*
 * Tests the grinding-result screen. F2 lists the stock of PONO PA001 waiting to be ground, a row
 * click loads that material into the input area, and F3 saves pieces, weights and lengths. The
 * save is checked end to end by opening the grinding-record screen 5026 and querying the same
 * material. The third test walks through the refusals F3 gives before it saves.
 */
using System.Windows.Forms;
using EF;
using Xunit;

namespace MM.Tests
{
    public class FormMMSM5023Tests : Ui
    {
        private FormMMSM5023 form;
        private EFGrid grid;

        public FormMMSM5023Tests()
        {
            form = Open<FormMMSM5023>();
            grid = Get<EFGrid>(form, "efGrid1");
            Get<EFCheckBox>(form, "efCheckBox1").Checked = false;
            Get<EFLabelText>(form, "lt_pono_q").EFEnterText = "PA001";
        }

        /// <summary>
        /// Types text into a named input field of this form.
        /// </summary>
        private void Enter(string name, string text) { Get<EFLabelText>(form, name).EFEnterText = text; }

        [Fact]
        public void F2_lists_stock_to_grind_and_a_click_loads_the_material()
        {
            Enter("lt_good_wt", "9");
            Press(form, 2);
            // One material plus a totals row: the message counts 1 while the grid holds 2 rows.
            Assert.Equal(2, grid.EFUserRows);
            Assert.Equal("查询获得[1]条物料主档信息", form.EFMsgInfo);
            Assert.Equal("MA0011", grid[1, "mat_no"]);
            Assert.Equal("2", grid[2, "qty"]);
            // The 9 typed before F2 is reset to 0, so the query also clears the input area.
            Assert.Equal("0", Get<EFLabelText>(form, "lt_good_wt").EFEnterText);

            Click(grid, 1, 3);
            Assert.Equal("材料号[MA0011]的修磨实绩信息输入区域：", Get<EFGroupBox>(form, "efGroupBox2").Text);
            Assert.Equal("6000", Get<EFLabelText>(form, "lt_mat_len").EFEnterText);
            Assert.Equal("R1", Get<EFLabelText>(form, "lt_stock_room_no").EFEnterText);
        }

        [Fact]
        public void F3_saves_the_grinding_result_that_5026_lists()
        {
            Press(form, 2);
            Click(grid, 1, 3);
            Enter("lt_good_tube_num", "2");
            Enter("lt_good_wt", "3.4");
            Enter("lt_good_len", "11800");
            Press(form, 3);
            Assert.Equal("新增1条记录成功", form.EFMsgInfo);
            // The saved material leaves the list, so the grid goes from 2 rows to none.
            Assert.Equal(0, grid.EFUserRows);

            FormMMSM5026 records = Open<FormMMSM5026>();
            Get<EFLabelText>(records, "lt_mat_no_q").EFEnterText = "MA0011";
            Press(records, 2);
            EFGrid list = Get<EFGrid>(records, "efGrid1");
            Assert.Equal("3.4", list[1, "good_wt"]);
            Assert.Equal("11800", list[1, "good_len"]);
        }

        [Fact]
        public void F3_needs_one_ticked_row_and_weights_where_pieces_are_given()
        {
            Press(form, 2);
            Press(form, 3);
            Assert.Equal("请选择一条材料信息，进行［修磨实绩收集］的操作！", LastMessage);

            Click(grid, 1, 3);
            Press(form, 3);
            // A ticked row alone is not enough, because good pieces and scrap pieces cannot both
            // be zero.
            Assert.Equal("不允许【合格支数】,【报废支数】都为零的情况,请重新输入，当前操作失败！", LastMessage);
            Enter("lt_good_tube_num", "1");
            Press(form, 3);
            Assert.Equal("信息【合格重量】必须大于零，请重新输入,【当前操作】失败！", LastMessage);
            Enter("lt_good_tube_num", "0");
            Enter("lt_scrap_num", "1");
            Press(form, 3);
            Assert.Equal("信息【报废重量】必须大于零，请重新输入,【当前操作】失败！", LastMessage);
            Enter("lt_scrap_num", "a");
            // F3 is sent as a key while the scrap field has focus, and the text a then fails
            // number parsing with the .NET format-error message.
            Get<EFLabelText>(form, "lt_scrap_num").Focus();
            Key(form, Keys.F3);
            Assert.Equal("Input string was not in a correct format.", LastMessage);
            // None of the failed saves changed the list.
            Assert.Equal(2, grid.EFUserRows);
        }
    }
}
