/*
 * Tests splitting and merging the materials of PONO PB001. F2 fills the upper grid with the
 * materials and a totals row, and the lower grid with the same materials without one. A click in
 * the upper grid picks the source for a split by F3, while F4 merges the materials ticked in the
 * lower grid. RowOf finds rows by material number, because splits add rows and merges remove them.
 */
using EF;
using Xunit;

namespace MM.Tests
{
    public class FormMMSM5025Tests : Ui
    {
        private FormMMSM5025 form;
        private EFGrid grid, grid2;

        public FormMMSM5025Tests()
        {
            form = Open<FormMMSM5025>();
            grid = Get<EFGrid>(form, "efGrid1");
            grid2 = Get<EFGrid>(form, "efGrid2");
            Get<EFCheckBox>(form, "efCheckBox1").Checked = false;
            Get<EFLabelText>(form, "lt_pono_q").EFEnterText = "PB001";
        }

        /// <summary>
        /// Returns -1 when no row has the material number, which the merge test relies on.
        /// </summary>
        private int RowOf(EFGrid g, string matNo) { return RowOf(g, "mat_no", matNo); }

        [Fact]
        public void F2_fills_both_grids_and_a_total()
        {
            Press(form, 2);
            Assert.Equal(3, grid.EFUserRows);
            Assert.Equal("查询获得[2]条物料主档信息", form.EFMsgInfo);
            Assert.Equal("6", grid[3, "qty"]);
            // The lower grid has no totals row: two materials give two rows.
            Assert.Equal(2, grid2.EFUserRows);
        }

        [Fact]
        public void A_click_picks_the_source_material()
        {
            Press(form, 2);
            Click(grid, RowOf(grid, "MB0011"), 2);
            Assert.Equal("MB0011", Get<EFLabelText>(form, "lt_mat_no").EFEnterText);
            Assert.Equal("4", Get<EFLabelText>(form, "lt_num_old").EFEnterText);
            Assert.Equal(1, grid.EFChoiceCount);
        }

        [Fact]
        public void F3_splits_pieces_off_the_source_and_checks_the_count()
        {
            Press(form, 2);
            Press(form, 3);
            Assert.Equal("请选择一条材料信息，进行［材料拆批］操作！", LastMessage);

            Click(grid, RowOf(grid, "MB0011"), 2);
            Press(form, 3);
            Assert.Equal("信息【拆批支数】必须大于零，请重新输入,【当前操作】失败！", LastMessage);

            Get<EFLabelText>(form, "lt_num").EFEnterText = "4";
            Press(form, 3);
            // Asking for all 4 pieces that the source holds is refused as not enough quantity.
            Assert.Equal("[qty]不足，操作失败！", LastMessage);

            Get<EFLabelText>(form, "lt_num").EFEnterText = "1";
            Press(form, 3);
            Assert.Equal("3", grid[RowOf(grid, "MB0011"), "qty"]);
            // Splitting off 1 piece leaves 3 on MB0011 and creates MB001101, which is the source
            // number with 01 added and holds that 1 piece.
            Assert.Equal("1", grid[RowOf(grid, "MB001101"), "qty"]);
            Assert.Equal("2.0", grid[RowOf(grid, "MB001101"), "mat_theory_wt"]);
            // The totals row moves down to row 4 once the new material adds a row.
            Assert.Equal("12", grid[4, "mat_theory_wt"]);
        }

        [Fact]
        public void F4_merges_exactly_two_ticked_materials()
        {
            Press(form, 2);
            grid2[RowOf(grid2, "MB0011"), "check_option"] = true;
            Press(form, 4);
            Assert.Equal("请选择2条材料信息，进行［材料并批］操作！", LastMessage);

            grid2[RowOf(grid2, "MB0012"), "check_option"] = true;
            Press(form, 4);
            // MB0011 now holds 6, the pieces total that F2 showed, and MB0012 is gone.
            Assert.Equal("6", grid[RowOf(grid, "MB0011"), "qty"]);
            Assert.Equal(-1, RowOf(grid, "MB0012"));
        }
    }
}
