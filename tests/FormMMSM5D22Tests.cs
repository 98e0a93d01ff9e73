/*
 * Runs the FormMMSM5D22 screen through its function keys and checks the grids, the status text and
 * the message boxes it shows against a fresh copy of the test data. xUnit builds a new instance
 * for each test, so the constructor reopens the form and sets the same date range every time. The
 * query (F2) has to run before the grids hold any rows. A pick-list answer is queued with Choose
 * before the click that opens the list.
 */
using System;
using EF;
using Xunit;

namespace MM.Tests
{
    public class FormMMSM5D22Tests : Ui
    {
        private FormMMSM5D22 form;
        private EFGrid grid;

        public FormMMSM5D22Tests()
        {
            form = Open<FormMMSM5D22>();
            grid = Get<EFGrid>(form, "efGrid1");
            // The range runs from midnight on the first day to 20:00 on the next, and every row
            // count asserted below depends on it.
            Get<EFDateTimePicker>(form, "lt_date").Value = new DateTime(2019, 4, 5);
            Get<EFDateTimePicker>(form, "lt_date2").Value = new DateTime(2019, 4, 6, 20, 0, 0);
        }

        [Fact]
        public void F2_queries_the_electroslag_materials_and_filters_by_grade()
        {
            Press(form, 2);
            Assert.Equal("查询获得[3]条物料主档信息", form.EFMsgInfo);
            Assert.Equal("M40041", grid[1, "mat_no"]);
            // Setting the grade text and querying again narrows the list from 3 rows to 2, and row
            // 1 changes from M40041 to M40051.
            Get<EFComboBox>(form, "lt_sg_sign").Text = "Cr12MoV";
            Press(form, 2);
            Assert.Equal(2, grid.EFUserRows);
            Assert.Equal("M40051", grid[1, "mat_no"]);
        }

        [Fact]
        public void F3_sums_the_materials_by_grade()
        {
            // F3 writes its totals to the second grid, one row per grade, with the count in qty
            // and the summed weight in mat_act_wt.
            EFGrid stats = Get<EFGrid>(form, "efGrid2");
            Press(form, 3);
            Assert.Equal(2, stats.EFUserRows);
            Assert.Equal("4Cr5MoSiV1", stats[1, "sg_sign"]);
            Assert.Equal("2", stats[1, "qty"]);
            Assert.Equal("3.01", stats[1, "mat_act_wt"]);
        }

        [Fact]
        public void F6_marks_the_clicked_material_not_ground()
        {
            Press(form, 6);
            Assert.Equal("请至少选择一条材料信息，进行［材料未修磨处理］操作！", LastMessage);
            Press(form, 2);
            Press(form, 3);
            // Clicking row 3, column 2 chooses only that row, as the choice count of 1 shows, and
            // F6 then acts on that one row.
            Click(grid, 3, 2);
            Assert.Equal(1, grid.EFChoiceCount);
            Press(form, 6);
            Assert.Equal("修改1条记录成功", form.EFMsgInfo);
            Assert.Equal(4, grid.EFUserRows);
        }

        [Fact]
        public void The_grade_pick_list_fills_the_grade()
        {
            EFComboBox grade = Get<EFComboBox>(form, "lt_sg_sign");
            grade.Text = "4Cr";
            // The answer has to be queued before the click, because the timer answers the modal
            // pick list only while it is open.
            Choose(1);
            Click(grade);
            Assert.Equal("4Cr5MoSiV1", grade.Text);
        }
    }
}
