/*
 * Tests moving pieces of a material to a split heat for PONO PB001. F2 lists the materials with a
 * totals row. A click fills the heat, the piece count and the input-area title from the picked
 * row. F3 moves the given pieces once a split code is chosen.
 */
using EF;
using Xunit;

namespace MM.Tests
{
    public class FormMMSM5027Tests : Ui
    {
        private FormMMSM5027 form;
        private EFGrid grid;

        public FormMMSM5027Tests()
        {
            form = Open<FormMMSM5027>();
            grid = Get<EFGrid>(form, "efGrid1");
            Get<EFCheckBox>(form, "efCheckBox1").Checked = false;
            Get<EFLabelText>(form, "lt_pono_q").EFEnterText = "PB001";
        }

        private int RowOf(string matNo) { return RowOf(grid, "mat_no", matNo); }

        [Fact]
        public void F2_lists_the_materials_with_a_total()
        {
            Press(form, 2);
            Assert.Equal(3, grid.EFUserRows);
            Assert.Equal("查询获得[2]条物料主档信息", form.EFMsgInfo);
            // Row 3 sums the actual weights of the two materials.
            Assert.Equal("12.2", grid[3, "mat_act_wt"]);
        }

        [Fact]
        public void A_click_picks_the_source_and_its_heat()
        {
            Press(form, 2);
            Click(grid, RowOf("MB0012"), 2);
            Assert.Equal("3B001", Get<EFLabelText>(form, "lt_heat_no").EFEnterText);
            Assert.Equal("2", Get<EFLabelText>(form, "lt_num_old").EFEnterText);
            Assert.Equal("炉号【3B001】材料号【MB0012】的【炉号拆分】信息输入区域：", Get<EFGroupBox>(form, "efGroupBox2").Text);
        }

        [Fact]
        public void F3_moves_pieces_to_a_split_heat()
        {
            Press(form, 2);
            Press(form, 3);
            Assert.Equal("请选择一条材料信息，进行［炉号拆分］操作！", LastMessage);

            Click(grid, RowOf("MB0011"), 2);
            Press(form, 3);
            // With a source picked, the next required input is the split code from cbo_heat_no.
            Assert.Equal("请选择信息【炉号拆分代码】后，再进行【当前操作】！", LastMessage);

            Choose(1);
            Click(Get<EFComboBox>(form, "cbo_heat_no"));
            Get<EFLabelText>(form, "lt_num").EFEnterText = "1";
            Press(form, 3);
            Assert.Equal("3", grid[RowOf("MB0011"), "qty"]);
            // The moved piece gets the new material number MB001101 under heat 3B001A, while the
            // source is left with 3 pieces.
            Assert.Equal("3B001A", grid[RowOf("MB001101"), "heat_no"]);
        }
    }
}
