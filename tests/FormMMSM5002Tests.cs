/*
 * Drives FormMMSM5002 through its function keys and tab buttons, then checks the grids, labels and
 * messages it produces. Each test opens the form with a sm_backlog_code of L or V, which changes
 * the heats listed and the inputs shown. Start runs the F2 query and can click the first heat, so
 * the header and tabs are filled before any edit. The helpers find controls by name, so renaming a
 * control on the form breaks these tests at lookup. The data checks expect a fixed set of heats,
 * with P8001 for L and P8002 for V.
 */
using System.Windows.Forms;
using EF;
using Xunit;

namespace MM.Tests
{
    public class FormMMSM5002Tests : Ui
    {
        /// <summary>
        /// Start and the tests that open the form themselves both replace this field, and every
        /// helper reads controls from the form opened last.
        /// </summary>
        private FormMMSM5002 form;

        /// <summary>
        /// mode becomes the sm_backlog_code argument, and pick clicks row 1, column 2 of the heat
        /// grid, which is the cell these tests use to select a heat. Calling Start again replaces
        /// the form, as the F2 test does to compare L with V.
        /// </summary>
        private void Start(string mode, bool pick)
        {
            form = Open<FormMMSM5002>("sm_backlog_code=" + mode);
            Press(form, 2);
            if (pick) Click(Grid(1), 1, 2);
        }

        /// <summary>
        /// efGrid1 lists the heats, and the higher numbers hold the tab details that are checked
        /// after a heat click.
        /// </summary>
        private EFGrid Grid(int n) { return Get<EFGrid>(form, "efGrid" + n); }
        /// <summary>
        /// The tests type into labelled inputs through EFEnterText, and an empty string clears a
        /// value.
        /// </summary>
        private void Enter(string name, string text) { Get<EFLabelText>(form, name).EFEnterText = text; }
        private string Text(string name) { return Get<Control>(form, name).Text; }
        private void Button(string name) { Click(Get<Control>(form, name)); }

        // Adds through the tab's button, then ticks the new row and deletes it.
        private void AddThenDelete(int grid, string add, string del, string col, string value)
        {
            Button(add);
            // RowOf returns -1 when no row has value in col, so the first assert shows the add
            // created the row and the last shows the delete removed it.
            int r = RowOf(Grid(grid), col, value);
            Assert.NotEqual(-1, r);
            // The delete works on ticked rows. With nothing ticked, b_del_* only reports that
            // nothing is selected, as the alloy test shows.
            Grid(grid)[r, "check_option"] = true;
            Button(del);
            Assert.Equal(-1, RowOf(Grid(grid), col, value));
        }

        [Fact]
        public void F2_lists_the_heats_of_the_call_parameters_mode()
        {
            // V mode shows the VD vacuum time input and hides the power time, while L hides the
            // vacuum time; each mode lists a different PONO.
            Start("V", false);
            Assert.Equal("查询获得[1]条精炼生产实绩信息", form.EFMsgInfo);
            Assert.Equal("P8002", Grid(1)[1, "pono"]);
            Assert.Equal("精炼炉号", Grid(1).Cols["proc_no"].Caption);
            Assert.True(Get<Control>(form, "lt_vd_time").Visible);
            Assert.False(Get<Control>(form, "lt_power_time").Visible);

            Start("L", false);
            Assert.Equal("P8001", Grid(1)[1, "pono"]);
            Assert.False(Get<Control>(form, "lt_vd_time").Visible);
        }

        [Fact]
        public void A_heat_click_fills_the_header_and_every_tab()
        {
            // Grid(2), Grid(7) and Grid(8) fill as well, so one heat click loads every tab, not
            // only the one in view.
            Start("L", true);
            Assert.Equal("PONO[P8001]精炼生产实绩信息：", Text("efGroupBox2"));
            Assert.Equal("38001", Text("lt_heat_no"));
            Assert.Equal("甲班", Text("lt_start_grp_no"));
            Assert.Equal("2026-08-01 08:30:00", Text("lt_start_time_real"));
            Assert.Equal("01", Text("cbo_ladle_no2"));
            Assert.Equal("锰铁", Grid(3)[1, "mat_name"]);
            Assert.Equal("LF进站", Grid(4)[1, "event_desc"]);
            Assert.Equal(1, Grid(5).EFUserRows);
            Assert.Equal("氩气", Grid(6)[1, "consume_name"]);
            Assert.Equal("20", Grid(2)[1, "ar_blow_time"]);
            Assert.Equal("0.45", Grid(7)[1, "c"]);
            Assert.Equal(1, Grid(8).EFUserRows);
        }

        [Fact]
        public void F4_saves_the_header_after_its_checks()
        {
            // The form is opened without Start, so F4 runs with no heat selected and has to refuse
            // with the selection message.
            form = Open<FormMMSM5002>("sm_backlog_code=L");
            Press(form, 4);
            Assert.Equal("请先选择相关的【 炉次 】信息，再进行【实绩收集】操作，当前操作失败！", LastMessage);

            Press(form, 2);
            Click(Grid(1), 1, 2);
            // Zero fails the positive-value check on lt_furnace_cover_age, and the later 16 passes
            // it.
            Enter("lt_furnace_cover_age", "0");
            Press(form, 4);
            Assert.Equal("信息【炉盖龄】必须大于零，请重新输入,【当前操作】失败！", LastMessage);

            Enter("lt_furnace_cover_age", "16");
            Enter("lt_final_temp", "1610");
            // Reply supplies the Yes answer to the confirmation F4 asks for before saving, so it
            // is set before the key press.
            Reply(DialogResult.Yes);
            Press(form, 4);
            Assert.Equal("修改1条记录成功", form.EFMsgInfo);
            // Clicking the heat again reloads the header from the saved row, which shows the
            // entered values were stored while cbo_remark_weather kept its own.
            Click(Grid(1), 1, 2);
            Assert.Equal("1610", Text("lt_final_temp"));
            Assert.Equal("阴", Text("cbo_remark_weather"));
            Assert.Equal("16", Text("lt_furnace_cover_age"));
        }

        [Fact]
        public void F4_in_V_mode_needs_the_vacuum_times()
        {
            Start("V", true);
            // In V mode an empty lt_vd_time fails the positive-value check that F4 applies.
            Enter("lt_vd_time", "");
            Press(form, 4);
            Assert.Equal("信息【VD真空保持时间】必须大于零，请重新输入,【当前操作】失败！", LastMessage);
        }

        [Fact]
        public void F6_confirms_the_heat_and_queries_again()
        {
            Start("L", false);
            Press(form, 6);
            Assert.Equal("请先选择相关的【 炉次 】信息，再进行【实绩确认】操作，当前操作失败！", LastMessage);

            Click(Grid(1), 1, 2);
            // After confirming, the form queries again, so row 1 shows archive_flag 1 and the
            // header input is cleared.
            Reply(DialogResult.Yes);
            Press(form, 6);
            Assert.Equal("1", Grid(1)[1, "archive_flag"]);
            Assert.Equal("已归档", Grid(1).GetDataDisplay(1, "archive_flag"));
            Assert.Equal("", Text("lt_pono"));
        }

        [Fact]
        public void F7_to_F9_ask_the_shell_for_the_PSSMS16_screens()
        {
            // F7 in L mode and F9 in V mode name PSSMS16L1 and PSSMS16V2, and the shell reports
            // the named screen as not installed.
            Start("L", false);
            Press(form, 7);
            Assert.Equal("画面[PSSMS16L1]没有安装，请联系系统管理员！", LastMessage);
            Start("V", false);
            Press(form, 9);
            Assert.Equal("画面[PSSMS16V2]没有安装，请联系系统管理员！", LastMessage);
            Assert.Equal("V2", EF_Args.common_parameter_2);
            // EF_Args is static, so the suffix handed over is cleared here to keep it out of later
            // tests.
            EF_Args.common_parameter_1 = EF_Args.common_parameter_2 = "";
        }

        [Fact]
        public void Alloy_tab_adds_and_deletes_a_charge()
        {
            Start("L", true);
            // Adding with no alloy chosen and deleting with nothing ticked both fail with a
            // message before any row changes.
            Button("b_add_2");
            Assert.Equal("请选择信息【合金】后，再进行【当前操作】！", LastMessage);
            Button("b_del_2");
            Assert.Equal("请先选择列表中的信息，再进行删除操作！", LastMessage);
            // Index 0 gives the alloy the added row is expected to carry, while the heat's
            // existing first row is still in place after the delete.
            Get<ComboBox>(form, "lt_mat_name2").SelectedIndex = 0;
            Enter("lt_use_wt2", "5");
            AddThenDelete(3, "b_add_2", "b_del_2", "mat_name", "硅铁");
            Assert.Equal("锰铁", Grid(3)[1, "mat_name"]);
        }

        [Fact]
        public void Events_tab_adds_and_deletes_an_event()
        {
            Start("V", true);
            // The event text is set on the combo directly, and AddThenDelete finds the new row by
            // that same text.
            Get<ComboBox>(form, "cbo_event_desc").Text = "VD抽真空";
            Enter("lt_ar_consume", "3");
            AddThenDelete(4, "b_add_3", "b_del_3", "event_desc", "VD抽真空");
        }

        [Fact]
        public void Temperature_tab_needs_a_time_and_adds_and_deletes()
        {
            Start("L", true);
            // With both time boxes unticked, b_add_4 fails; ticking chb_1 alone is enough to add.
            Get<CheckBox>(form, "chb_1").Checked = false;
            Get<CheckBox>(form, "chb_2").Checked = false;
            Button("b_add_4");
            Assert.Equal("请至少选择一个【时刻】，进行实绩新增操作，当前操作失败！", LastMessage);
            Get<CheckBox>(form, "chb_1").Checked = true;
            Enter("lt_temp", "1612");
            AddThenDelete(5, "b_add_4", "b_del_4", "temp", "1612");
        }

        [Fact]
        public void Consumption_tab_picks_a_name_and_adds_and_deletes()
        {
            Start("L", true);
            // Choose sets the pick made when lt_consume_name is clicked, and that pick fills both
            // the name and its unit. The first add still fails on the start reading, because no
            // readings have been entered yet.
            Choose(1);
            Click(Get<Control>(form, "lt_consume_name"));
            Assert.Equal("冶炼电耗", Text("lt_consume_name"));
            Assert.Equal("千瓦时", Text("lt_consume_unit"));
            Button("b_add_5");
            Assert.Equal("信息【开始读数】必须大于零，请重新输入,【当前操作】失败！", LastMessage);
            Enter("lt_start_reading", "100");
            Enter("lt_end_reading", "160");
            AddThenDelete(6, "b_add_5", "b_del_5", "consume_name", "冶炼电耗");
        }

        [Fact]
        public void Argon_tab_adds_and_deletes_a_station_record()
        {
            Start("L", true);
            // The expected blow time of 25 equals the minutes from 08:40 to 09:05 set on the two
            // pickers. The new record is row 2, after the heat's existing one.
            Get<DateTimePicker>(form, "lt_ladle_arrive_time").Value = new System.DateTime(2026, 8, 1, 8, 40, 0);
            Get<DateTimePicker>(form, "lt_ladle_hang_t").Value = new System.DateTime(2026, 8, 1, 9, 5, 0);
            Enter("lt_ar_sum_comsume", "0.5");
            Button("b_add_1");
            Assert.Equal("25", Text("lt_ar_blow_time"));
            Assert.Equal("25", Grid(2)[2, "ar_blow_time"]);
            Grid(2)[2, "check_option"] = true;
            Button("b_del_1");
            Assert.Equal(1, Grid(2).EFUserRows);
        }

        [Fact]
        public void Soft_argon_tab_checks_the_temperatures_and_adds_and_deletes()
        {
            // b_add_6 fails first on lt_ar_in_temp, and that input's EFCname caption is checked
            // too.
            Start("V", true);
            Button("b_add_6");
            Assert.Equal("信息【进站温度】必须大于零，请重新输入,【当前操作】失败！", LastMessage);
            Assert.Equal("进站温度：", Get<EFLabelText>(form, "lt_ar_in_temp").EFCname);
            Enter("lt_ar_in_temp", "1585");
            Enter("lt_ar_out_temp", "1565");
            Enter("lt_ar_blow_time2", "10");
            AddThenDelete(8, "b_add_6", "b_del_6", "ar_in_temp", "1585");
        }
    }
}
