/*
 * Tests the MMSM5D00 standard-grade code screen, which queries its two codes on opening and keeps
 * the grid read-only. Keys 3, 4 and 5 each take a first press that prepares the grid and a second
 * that commits. Key 7 submits the ticked rows to the XML data file. When the form is opened with a
 * caller argument, key 12 hands one ticked grade back through EF_Args and closes the form. Pick
 * answers the next list dialog by selecting the matching rows directly.
 */
using System;
using System.IO;
using System.Windows.Forms;
using EF;
using Xunit;

namespace MM.Tests
{
    public class FormMMSM5D00Tests : Ui
    {
        private FormMMSM5D00 form;
        private EFGrid grid;

        public FormMMSM5D00Tests()
        {
            form = Open<FormMMSM5D00>();
            grid = Get<EFGrid>(form, "efGrid1");
        }

        private int RowOf(string code) { return RowOf(grid, "std_sg_code", code); }

        // Answers the next pick list with the row whose first column is text.
        private void Pick(string text)
        {
            Then(delegate(Form f)
            {
                // Treats the dialog's first control as a ListView. Every item is selected or
                // deselected so that only items whose first column equals text stay chosen, and
                // setting DialogResult to OK closes the modal dialog.
                foreach (ListViewItem i in ((ListView)f.Controls[0]).Items) i.Selected = i.Text == text;
                f.DialogResult = DialogResult.OK;
            });
        }

        [Fact]
        public void Start_and_F2_query_the_codes_read_only()
        {
            // No key has been pressed yet, so these two rows come from the query the screen runs
            // on opening.
            Assert.Equal(2, grid.EFUserRows);
            Assert.Equal("共查询到 2 条记录!", form.EFMsgInfo);
            Assert.False(grid.Cols["sg_sign"].AllowEditing);
            Assert.False(grid.Cols["du_flag"].Visible);
            // Filters combine: sg_sign 20Cr leaves one row, and adding standard GB leaves none.
            Get<EFLabelText>(form, "sg_sign").EFEnterText = "20Cr";
            Press(form, 2);
            Assert.Equal("YB/T 4149-2006", grid[1, "sg_std"]);
            Assert.Equal(1, grid.EFUserRows);
            Get<EFLabelText>(form, "sg_std").EFEnterText = "GB";
            Press(form, 2);
            Assert.Equal("未查询到记录!", form.EFMsgInfo);
        }

        [Fact]
        public void F3_inserts_the_new_ticked_row_and_refuses_when_nothing_is_ticked()
        {
            // The first key 3 press appends ticked row 3 and unlocks sg_sign; unticking the row
            // makes the save refuse.
            Press(form, 3);
            Assert.Equal(3, grid.EFUserRows);
            Assert.True(grid.Cols["sg_sign"].AllowEditing);
            grid[3, "check_option"] = false;
            Press(form, 3);
            Assert.Equal("没有选中数据!", form.EFMsgInfo);
            grid[3, "check_option"] = true;
            grid[3, "std_sg_code"] = "7GB7A2";
            grid[3, "sg_sign"] = "20CrMo";
            Press(form, 3);
            // A ticked row without std_code is refused until both std_code and sg_code are set.
            Assert.Equal("标准代码不能为空，请修正!", form.EFMsgInfo);
            grid[3, "std_code"] = "7GB";
            grid[3, "sg_code"] = "7A2";
            Press(form, 3);
            Assert.Equal("新增成功!", form.EFMsgInfo);
            Assert.Equal("20CrMo", grid[RowOf("7GB7A2"), "sg_sign"]);
        }

        [Fact]
        public void F4_updates_the_chosen_row()
        {
            // Clicking a row chooses it for key 4; the first press opens it for editing and the
            // second saves the remark.
            Click(grid, RowOf("7GB7A1"), 2);
            Press(form, 4);
            grid[RowOf("7GB7A1"), "remark"] = "常用";
            Press(form, 4);
            Assert.Equal("修改成功!", form.EFMsgInfo);
            Assert.Equal("常用", grid[RowOf("7GB7A1"), "remark"]);
        }

        [Fact]
        public void F5_deletes_the_chosen_row()
        {
            // On its second press, key 5 deletes the clicked row, leaving one.
            Click(grid, RowOf("7YB7A2"), 2);
            Press(form, 5);
            Press(form, 5);
            Assert.Equal("删除成功!", form.EFMsgInfo);
            Assert.Equal(-1, RowOf("7YB7A2"));
            Assert.Equal(1, grid.EFUserRows);
        }

        [Fact]
        public void F7_submits_the_ticked_rows()
        {
            Press(form, 7);
            Assert.Equal("没有选中数据!", form.EFMsgInfo);
            grid[RowOf("7GB7A1"), "check_option"] = true;
            Press(form, 7);
            Assert.Equal("提交成功!", form.EFMsgInfo);
            // The file is split at the submit procedure's tag, and only the text between its first
            // and any next occurrence is searched for the submitted code.
            Assert.Contains("<std_sg_code>7GB7A1</std_sg_code>", File.ReadAllText(Environment.GetEnvironmentVariable("MM_TUXEDO_DATA")).Split(new[] { "<mmsm51d0qc_proc>" }, 0)[1]);
        }

        [Fact]
        public void F12_returns_the_one_ticked_grade_to_the_calling_screen()
        {
            // Opening with a caller argument enables the return key, so the form and grid fields
            // are replaced with this instance.
            form = Open<FormMMSM5D00>("caller=FormMMSM5061");
            grid = Get<EFGrid>(form, "efGrid1");
            grid[1, "check_option"] = true;
            grid[2, "check_option"] = true;
            Press(form, 12);
            // Two ticked rows are refused. With one ticked, key 12 disposes the form and puts F12
            // plus the row's code, standard and grade into the first four common parameters.
            Assert.Equal("请选择1行！", form.EFMsgInfo);
            grid[1, "check_option"] = false;
            Press(form, 12);
            Assert.True(form.IsDisposed);
            Assert.Equal(new[] { "F12", grid[2, "std_sg_code"], grid[2, "sg_std"], grid[2, "sg_sign"] }, new[] { EF_Args.common_parameter_1,
                EF_Args.common_parameter_2, EF_Args.common_parameter_3, EF_Args.common_parameter_4 });
            // EF_Args is used through its type name, so the first parameter is cleared to keep
            // this return from reaching later tests.
            EF_Args.common_parameter_1 = "";
        }

        [Fact]
        public void The_cell_buttons_fill_the_code_and_its_description()
        {
            // Each Pick comes before the double-click on the cell whose list it answers, and each
            // pick fills a code and its description cell, such as R with 圆坯.
            Press(form, 3);
            Pick("7YB");
            DoubleClick(grid, 3, "std_code");
            Pick("7A2");
            DoubleClick(grid, 3, "sg_code");
            Pick("R");
            DoubleClick(grid, 3, "cross_shp_code");
            Assert.Equal(new object[] { "7YB", "YB/T 4149-2006", "7A2", "20CrMo", "R", "圆坯" }, new[] { grid[3, "std_code"],
                grid[3, "sg_std"], grid[3, "sg_code"], grid[3, "sg_sign"], grid[3, "cross_shp_code"], grid[3, "cross_shp_desc"] });
        }
    }
}
