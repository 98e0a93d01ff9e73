/*
 * Runs the FormMMSM5U01 screen, where picking a heat from the first grid fills a header and one
 * grid per tab (efGrid2 to efGrid8), each with its own add and delete buttons. The constructor
 * presses F2, so every test starts with the queried heat list, and most tests then click heat row
 * 1 before they touch a tab. Small helpers look up grids and controls by name. AddThenDelete
 * checks both halves of a tab's round trip once its entry fields are filled. Confirmation boxes
 * are answered with Reply, and pick lists with Choose, both queued before the key or click that
 * opens them.
 */
using System.Windows.Forms;
using EF;
using Xunit;

namespace MM.Tests
{
    public class FormMMSM5U01Tests : Ui
    {
        private FormMMSM5U01 form;

        public FormMMSM5U01Tests()
        {
            form = Open<FormMMSM5U01>();
            // F2 runs here, so the first test can assert the query message without pressing a key
            // itself.
            Press(form, 2);
        }

        private EFGrid Grid(int n) { return Get<EFGrid>(form, "efGrid" + n); }
        private void Enter(string name, string text) { Get<EFLabelText>(form, name).EFEnterText = text; }
        private string Text(string name) { return Get<Control>(form, name).Text; }
        private void Button(string name) { Click(Get<Control>(form, name)); }
        private int RowOf(int grid, string col, string value) { return RowOf(Grid(grid), col, value); }

        /// <summary>
        /// The entry fields must be filled first, because the row is found only by the value of
        /// col. It is ticked through check_option rather than clicked, and once deleted, RowOf
        /// returning -1 shows that no row with that value is left.
        /// </summary>
        private void AddThenDelete(int grid, string add, string del, string col, string value)
        {
            Button(add);
            int r = RowOf(grid, col, value);
            Assert.NotEqual(-1, r);
            Grid(grid)[r, "check_option"] = true;
            Button(del);
            Assert.Equal(-1, RowOf(grid, col, value));
        }

        [Fact]
        public void F2_lists_the_furnace_heats()
        {
            Assert.Equal("查询获得[2]条电炉生产实绩信息", form.EFMsgInfo);
            Assert.Equal("炉衬龄", Grid(1).Cols["furnace_age"].Caption);
            // The tap start time column exists but is hidden, while the lining-age column carries
            // its caption.
            Assert.False(Grid(1).Cols["tap_start_time"].Visible);
        }

        [Fact]
        public void A_heat_click_fills_the_header_and_every_tab()
        {
            Click(Grid(1), 1, 2);
            Assert.Equal("PONO[P8001]电炉生产实绩信息：", Text("efGroupBox2"));
            Assert.Equal("120", Text("lt_furnace_age"));
            Assert.Equal("废钢", Grid(2)[1, "mat_name"]);
            Assert.Equal("硅铁", Grid(3)[1, "mat_name"]);
            Assert.Equal("电炉送电", Grid(4)[1, "event_desc"]);
            Assert.Equal(1, Grid(5).EFUserRows);
            Assert.Equal("冶炼电耗", Grid(6)[1, "consume_name"]);
            Assert.Equal("0.45", Grid(7)[1, "c"]);
            Assert.Equal("38001XX", Grid(8)[1, "heat_no"]);
            Assert.Equal("999", Text("lt_mat_thick"));
        }

        [Fact]
        public void F4_saves_the_results_after_its_checks()
        {
            Press(form, 4);
            // With no heat clicked, F4 refuses before any field is checked, and the weight check
            // only fires once a heat is loaded.
            Assert.Equal("请先选择相关的【 炉次 】信息，再进行【实绩收集】操作，当前操作失败！", LastMessage);
            Click(Grid(1), 1, 2);
            Enter("lt_out_steel_wt", "0");
            Press(form, 4);
            Assert.Equal("信息【出钢量】必须大于零，请重新输入,【当前操作】失败！", LastMessage);

            Enter("lt_out_steel_wt", "63");
            // The Yes answers the confirmation box that F4 opens once the weight is above zero;
            // without it the box gets the default OK instead.
            Reply(DialogResult.Yes);
            Press(form, 4);
            Assert.Equal("修改1条记录成功", form.EFMsgInfo);
            // Clicking the heat again reloads the header from the saved data, which shows that the
            // weight of 63 was stored.
            Click(Grid(1), 1, 2);
            Assert.Equal("63", Text("lt_out_steel_wt"));
            Assert.Equal("阴", Text("cbo_remark_weather"));
        }

        [Fact]
        public void F6_confirms_the_heat_and_queries_again()
        {
            Click(Grid(1), 1, 2);
            Reply(DialogResult.Yes);
            Press(form, 6);
            // GetDataDisplay reads the shown text of the flag rather than its stored value.
            Assert.Equal("已归档", Grid(1).GetDataDisplay(1, "archive_flag"));
        }

        [Fact]
        public void F7_to_F9_ask_the_shell_for_the_PSSMS16E_screens()
        {
            Press(form, 9);
            Assert.Equal("画面[PSSMS16E3]没有安装，请联系系统管理员！", LastMessage);
            // The second common parameter keeps the screen suffix that F9 passed.
            Assert.Equal("E3", EF_Args.common_parameter_2);
            // EF_Args is reached through its type, so its parameters outlive the form; clearing
            // them stops this test from leaking into the next.
            EF_Args.common_parameter_1 = EF_Args.common_parameter_2 = "";
        }

        [Fact]
        public void Raw_material_tab_adds_and_deletes_a_charge_kept_apart_from_the_alloys()
        {
            Click(Grid(1), 1, 2);
            Button("b_add_1");
            Assert.Equal("请选择信息【原料】后，再进行【当前操作】！", LastMessage);
            Get<ComboBox>(form, "lt_mat_name").SelectedIndex = 1;
            Enter("lt_use_wt", "20");
            Button("b_add_1");
            // The new row is looked up by name, because the tab may already hold other charges.
            Assert.Equal("103", Grid(2)[RowOf(2, "mat_name", "生铁"), "consume_flag"]);
            // The alloy grid still holds its one row, which shows that the raw-material add did
            // not write there.
            Assert.Equal(1, Grid(3).EFUserRows);
            Grid(2)[RowOf(2, "mat_name", "生铁"), "check_option"] = true;
            Button("b_del_1");
            Assert.Equal(-1, RowOf(2, "mat_name", "生铁"));
        }

        [Fact]
        public void Alloy_tab_adds_and_deletes_a_charge()
        {
            Click(Grid(1), 1, 2);
            Get<ComboBox>(form, "lt_mat_name2").SelectedIndex = 1;
            Enter("lt_use_wt2", "3");
            AddThenDelete(3, "b_add_2", "b_del_2", "mat_name", "锰铁");
        }

        [Fact]
        public void Events_tab_adds_and_deletes_an_event()
        {
            Click(Grid(1), 1, 2);
            Button("b_add_3");
            Assert.Equal("请选择信息【冶炼事件】后，再进行【当前操作】！", LastMessage);
            Get<ComboBox>(form, "cbo_event_desc").SelectedIndex = 0;
            AddThenDelete(4, "b_add_3", "b_del_3", "event_desc", "电炉出钢");
        }

        [Fact]
        public void Temperature_tab_adds_and_deletes_a_measurement()
        {
            Click(Grid(1), 1, 2);
            Enter("lt_temp", "1650");
            AddThenDelete(5, "b_add_4", "b_del_4", "temp", "1650");
        }

        [Fact]
        public void Consumption_tab_adds_and_deletes_a_quantity()
        {
            Click(Grid(1), 1, 2);
            // Choose(2) answers the pick list opened by clicking the consumption name, and the
            // quantity is still empty, so the first add is refused.
            Choose(2);
            Click(Get<Control>(form, "lt_consume_name"));
            Button("b_add_5");
            Assert.Equal("信息【能源消耗】必须大于零，请重新输入,【当前操作】失败！", LastMessage);
            Enter("lt_consume_qty", "900");
            AddThenDelete(6, "b_add_5", "b_del_5", "consume_name", "氩气");
        }

        [Fact]
        public void Output_tab_refuses_hot_send_and_adds_and_deletes_a_material()
        {
            Click(Grid(1), 1, 2);
            Enter("lt_mat_theory_wt", "2.2");
            // H is refused with a message box, and C lets the same button add the row.
            Get<ComboBox>(form, "cbo_hot_send_flag").Text = "H";
            Button("efButton3");
            Assert.Equal("三炼钢目前只存在【 冷送 】流程，请重新选择【热送标记】，当前操作失败！", LastMessage);
            Get<ComboBox>(form, "cbo_hot_send_flag").Text = "C";
            // The queued choice fills cbo_heat_no through its pick list; the added row then shows
            // up as 38001AX in the eighth grid.
            Choose(1);
            Click(Get<Control>(form, "cbo_heat_no"));
            Enter("efLabelText4", "首炉");
            Get<ComboBox>(form, "cbo_fix_flag").Text = "0";
            Button("efButton3");
            Assert.Equal("首炉", Grid(8)[RowOf(8, "heat_no", "38001AX"), "remark"]);
            Assert.Equal("0", Grid(8)[RowOf(8, "heat_no", "38001AX"), "fix_flag"]);
            Grid(8)[RowOf(8, "heat_no", "38001AX"), "check_option"] = true;
            Button("efButton1");
            Assert.Equal(-1, RowOf(8, "heat_no", "38001AX"));
        }
    }
}
