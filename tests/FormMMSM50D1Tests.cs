/*
 * Defines the shared base for the three electroslag result screens, and the annealing screen's
 * tests. Each derived class passes a production order number, a work name used in captions and
 * messages, and the data table its results land in. The base constructor opens the form, clears
 * efCheckBox1 so no date range applies, and enters the order number as the query filter. Tests
 * query with key 2, click the first row to load a material into the entry fields, and save with
 * key 3. The save test then checks the stored row in the XML data file named by MM_TUXEDO_DATA.
 */
using System;
using System.Data;
using System.Windows.Forms;
using EF;
using Xunit;

namespace MM.Tests
{
    public class FormMMSM50D1Tests : ElectroslagResultTests<FormMMSM50D1>
    {
        /// <summary>
        /// PD8011 is the annealing order, and its results are checked in table mmsm51_tuih.
        /// </summary>
        public FormMMSM50D1Tests() : base("PD8011", "退火", "mmsm51_tuih") { }

        [Fact]
        public void F2_filters_by_production_date_and_counts_no_total_row()
        {
            // With the date range on, 2026-01-06 to 01-07 yields one material and the message
            // counts one; order PD8012 then yields zero.
            Get<EFCheckBox>(form, "efCheckBox1").Checked = true;
            Get<EFDateTimePicker>(form, "lt_date").Value = new DateTime(2026, 1, 6);
            Get<EFDateTimePicker>(form, "lt_date2").Value = new DateTime(2026, 1, 7);
            Press(form, 2);
            Assert.Equal("MD800112", grid[1, "mat_no"]);
            Assert.Equal("查询获得[1]条物料主档信息", form.EFMsgInfo);
            Enter("lt_pono_q", "PD8012");
            Press(form, 2);
            Assert.Equal("查询获得[0]条物料主档信息", form.EFMsgInfo);
        }
    }

    // The electroslag results 50D1 (annealing), 50D2 (sawing), 50D3 (grinding) are one screen thrice.
    public abstract class ElectroslagResultTests<T> : Ui where T : EFForm
    {
        protected T form;
        protected EFGrid grid;
        /// <summary>
        /// Set by the derived class for each test instance. work appears inside captions and
        /// refusal messages, and table names the stored result table.
        /// </summary>
        private string pono, work, table;

        protected ElectroslagResultTests(string pono, string work, string table)
        {
            this.pono = pono; this.work = work; this.table = table;
            form = Open<T>();
            grid = Get<EFGrid>(form, "efGrid1");
            // The date filter is switched off so that only the order number restricts the query.
            Get<EFCheckBox>(form, "efCheckBox1").Checked = false;
            Enter("lt_pono_q", pono);
        }

        protected void Enter(string name, string text) { Get<EFLabelText>(form, name).EFEnterText = text; }
        private string Text(string name) { return Get<EFLabelText>(form, name).EFEnterText; }

        /// <summary>
        /// Queries, then clicks column 2 of the first row, which ticks that material and loads it.
        /// </summary>
        private void Pick()
        {
            Press(form, 2);
            Click(grid, 1, 2);
        }

        [Fact]
        public void F2_lists_the_materials_of_its_work_with_a_total()
        {
            // The query resets a value typed beforehand to 0. The last row is the total row whose
            // mat_no reads 合计, so the message counts EFUserRows minus one; for example, 4 rows
            // give [3].
            Enter("lt_good_tube_num", "5");
            Press(form, 2);
            Assert.Equal(pono, grid[1, "pono"]);
            Assert.Equal("合计", grid[grid.EFUserRows, "mat_no"]);
            Assert.Equal("查询获得[" + (grid.EFUserRows - 1) + "]条物料主档信息", form.EFMsgInfo);
            Assert.Equal("0", Text("lt_good_tube_num"));
        }

        [Fact]
        public void A_click_ticks_one_material_and_loads_it()
        {
            Pick();
            Assert.Equal(1, grid.EFChoiceCount);
            Assert.Equal(grid[1, "mat_no"], Text("lt_mat_no"));
            Assert.Equal(grid[1, "mat_len"], Text("lt_mat_len"));
            Assert.Equal("材料号[" + grid[1, "mat_no"] + "]的" + work + "实绩信息输入区域：", Get<EFGroupBox>(form, "efGroupBox2").Text);
            // Clicking the total row clears the tick, leaving no material chosen.
            Click(grid, grid.EFUserRows, 2);
            Assert.Equal(0, grid.EFChoiceCount);
        }

        [Fact]
        public void F3_saves_the_result_of_the_ticked_material_and_queries_again()
        {
            Pick();
            string mat = Text("lt_mat_no");
            Enter("lt_good_tube_num", "2");
            Enter("lt_good_wt", "3.1");
            Enter("lt_good_len", "1990");
            Enter("lt_remark", "ok");
            Press(form, 3);
            // A valid save raises no message box and resets the entry fields. The stored row holds
            // the typed weight, length and remark, with scrap_num 0 because no scrap was entered.
            Assert.Empty(Messages);
            Assert.Equal("0", Text("lt_good_tube_num"));
            Assert.Equal("新增1条记录成功", form.EFMsgInfo);
            DataSet db = new DataSet();
            db.ReadXml(Environment.GetEnvironmentVariable("MM_TUXEDO_DATA"));
            // The row is found by mat_no and only the first match is compared.
            DataRow r = db.Tables[table].Select("mat_no='" + mat + "'")[0];
            Assert.Equal(new object[] { mat, "3.1", "1990", "0", "ok" },
                new object[] { r["mat_no"], r["good_wt"], r["good_len"], r["scrap_num"], r["remark"] });
        }

        [Fact]
        public void F3_refuses_without_one_ticked_material_a_missing_weight_or_no_pieces()
        {
            // Checks run in a fixed order: one ticked material, then pieces without a weight, then
            // scrap without a weight, then both counts zero. Emptying lt_good_tube_num moves the
            // check on to the scrap fields.
            Press(form, 3);
            Assert.Equal("请选择一条材料信息，进行［" + work + "实绩收集］的操作！", LastMessage);
            Pick();
            Enter("lt_good_tube_num", "2");
            Press(form, 3);
            Assert.Equal("信息【合格重量】必须大于零，请重新输入,【当前操作】失败！", LastMessage);
            Enter("lt_good_tube_num", "");
            Enter("lt_scrap_num", "1");
            Press(form, 3);
            Assert.Equal("信息【报废重量】必须大于零，请重新输入,【当前操作】失败！", LastMessage);
            Enter("lt_scrap_num", "0");
            Press(form, 3);
            Assert.Equal("不允许【合格支数】,【报废支数】都为零的情况,请重新输入，当前操作失败！", LastMessage);
        }
    }
}
