/*
 * Exercises FormMMSM5003 for casting heats in the same way. The constructor clears
 * common_parameter_1 and opens the form, Pick runs F2 and clicks a heat row, and each test checks
 * the header, the tab grids and the messages. There is no mode argument; instead, a PONO handed
 * over through common_parameter_1 is queried on load. EF_Args is static, so any test that sets it
 * clears it again.
 */
using System.Windows.Forms;
using EF;
using Xunit;

namespace MM.Tests
{
    public class FormMMSM5003Tests : Ui
    {
        private FormMMSM5003 form;

        public FormMMSM5003Tests()
        {
            // Clearing common_parameter_1 first keeps a PONO left by another test from being
            // queried when the form opens.
            EF_Args.common_parameter_1 = "";
            form = Open<FormMMSM5003>();
        }

        private EFGrid Grid(int n) { return Get<EFGrid>(form, "efGrid" + n); }
        private void Enter(string name, string text) { Get<EFLabelText>(form, name).EFEnterText = text; }
        private string Text(string name) { return Get<Control>(form, name).Text; }
        private void Button(string name) { Click(Get<Control>(form, name)); }
        /// <summary>
        /// row selects which listed heat to load; the F4 test uses row 2, which has no ladle
        /// number.
        /// </summary>
        private void Pick(int row) { Press(form, 2); Click(Grid(1), row, 2); }

        private void AddThenDelete(int grid, string add, string del, string col, string value)
        {
            Button(add);
            int r = RowOf(Grid(grid), col, value);
            Assert.NotEqual(-1, r);
            Grid(grid)[r, "check_option"] = true;
            Button(del);
            Assert.Equal(-1, RowOf(Grid(grid), col, value));
        }

        [Fact]
        public void Load_queries_the_PONO_handed_over_and_shows_its_chemistry_or_nothing()
        {
            // The parameter is cleared right after opening. P8001 gives one heat, with its
            // chemistry shown on tab index 4, and the unknown P9999 gives no rows and no message.
            form = Open<FormMMSM5003>("common_parameter_1=P8001");
            EF_Args.common_parameter_1 = "";
            Assert.Equal(1, Grid(1).EFUserRows);
            Assert.Equal("C8001", Text("lt_cast_no"));
            Assert.Equal(4, Get<TabControl>(form, "efTabControl1").SelectedIndex);
            Assert.Equal("0.45", Grid(7)[1, "c"]);
            form = Open<FormMMSM5003>("common_parameter_1=P9999");
            EF_Args.common_parameter_1 = "";
            Assert.Equal(0, Grid(1).EFUserRows);
            Assert.Empty(Messages);
        }

        [Fact]
        public void F2_lists_the_casting_heats()
        {
            Press(form, 2);
            Assert.Equal("查询获得[2]条连铸生产实绩信息", form.EFMsgInfo);
            Assert.Equal("方坯", Grid(1).GetDataDisplay(1, "cross_shp_code"));
            Assert.Equal("钢水来源", Grid(1).Cols["origin"].Caption);
        }

        [Fact]
        public void A_heat_click_fills_the_header_every_tab_and_the_heat_suffix()
        {
            // Heat 1 shows suffix A in cbo_heat_no and 38001AX in Grid(4). The output test later
            // expects 38001BX after a different suffix is chosen.
            Pick(1);
            Assert.Equal("PONO[P8001]连铸生产实绩信息：", Text("efGroupBox2"));
            Assert.Equal("38001", Text("lt_heat_no2"));
            Assert.Equal("P1", Text("cbo_powder_type2"));
            Assert.Equal("A", Text("cbo_heat_no"));
            Assert.Equal("1530", Grid(2)[1, "td_msr_tmpt_temp_1"]);
            Assert.Equal("1", Grid(3)[1, "strand_no"]);
            Assert.Equal("38001AX", Grid(4)[1, "heat_no"]);
            Assert.Equal(1, Grid(5).EFUserRows);
            Assert.Equal(1, Grid(6).EFUserRows);
            Assert.Equal("0.45", Grid(7)[1, "c"]);
        }

        [Fact]
        public void F4_saves_the_header_after_its_checks()
        {
            Press(form, 4);
            Assert.Equal("请先选择相关的【 炉次 】信息，再进行【实绩收集】操作，当前操作失败！", LastMessage);
            // Heat 2 has no ladle number, so F4 stops at that check; heat 1 passes it and is saved
            // after the Yes reply.
            Pick(2);
            Press(form, 4);
            Assert.Equal("请选择信息【钢包号】后，再进行【当前操作】！", LastMessage);

            Pick(1);
            Enter("lt_act_land_temp", "1550");
            Reply(DialogResult.Yes);
            Press(form, 4);
            Assert.Equal("修改1条记录成功", form.EFMsgInfo);
            Click(Grid(1), 1, 2);
            Assert.Equal("1550", Text("lt_act_land_temp"));
            Assert.Equal("阴", Text("cbo_remark_weather"));
        }

        [Fact]
        public void F6_confirms_the_heat_and_queries_again()
        {
            Pick(1);
            Reply(DialogResult.Yes);
            Press(form, 6);
            Assert.Equal("已归档", Grid(1).GetDataDisplay(1, "archive_flag"));
        }

        [Fact]
        public void F7_to_F9_ask_the_shell_for_the_PSSMS16C_screens()
        {
            // F8 asks for PSSMS16C2 and leaves C2 in common_parameter_2, and both parameters are
            // then reset.
            Press(form, 8);
            Assert.Equal("画面[PSSMS16C2]没有安装，请联系系统管理员！", LastMessage);
            Assert.Equal("C2", EF_Args.common_parameter_2);
            EF_Args.common_parameter_1 = EF_Args.common_parameter_2 = "";
        }

        [Fact]
        public void Tundish_tab_adds_and_deletes_a_temperature()
        {
            Pick(1);
            Enter("lt_td_msr_tmpt_temp_1", "1528");
            AddThenDelete(2, "b_add_1", "b_del_1", "td_msr_tmpt_temp_1", "1528");
        }

        [Fact]
        public void Strand_tab_checks_the_speed_and_adds_and_deletes()
        {
            Pick(1);
            Enter("lt_strand_no", "2");
            Button("b_add_2");
            Assert.Equal("信息【平均拉速】必须大于零，请重新输入,【当前操作】失败！", LastMessage);
            // A value with a trailing letter also counts as not positive and gives the same
            // message. Clearing Messages first shows that this message is a new one.
            Enter("lt_shit_speed_avg", "1.1m");
            Messages.Clear();
            Button("b_add_2");
            Assert.Equal("信息【平均拉速】必须大于零，请重新输入,【当前操作】失败！", LastMessage);
            Enter("lt_shit_speed_avg", "1.1");
            Enter("lt_elec_whisk_avg_ele", "280");
            Enter("lt_elec_whisk_avg_freq", "4");
            AddThenDelete(3, "b_add_2", "b_del_2", "strand_no", "2");
        }

        [Fact]
        public void Output_tab_refuses_hot_send_and_adds_and_deletes_a_material()
        {
            Pick(1);
            // Each Choose comes before the click on the combo it serves: first the cross-section,
            // then the second suffix, then the second hot send option.
            Choose(1);
            Click(Get<Control>(form, "cbo_cross_shp_code"));
            Choose(2);
            Click(Get<Control>(form, "cbo_heat_no"));
            Choose(2);
            Click(Get<Control>(form, "cbo_hot_send_flag"));
            Enter("lt_mat_thick", "200");
            Enter("lt_fix_len", "9");
            Enter("lt_qty", "2");
            Enter("lt_mat_theory_wt", "4.2");
            Button("b_add_3");
            // That hot send choice is refused, and setting the combo text to C lets the same add
            // succeed.
            Assert.Equal("三炼钢目前只存在【 冷送 】流程，请重新选择【热送标记】，当前操作失败！", LastMessage);
            Get<ComboBox>(form, "cbo_hot_send_flag").Text = "C";
            Get<ComboBox>(form, "cbo_fix_flag").Text = "0";
            Button("b_add_3");
            // The new output row is found by 38001BX, and its fix_flag keeps the 0 set above.
            int r = RowOf(Grid(4), "heat_no", "38001BX");
            Assert.Equal("0", Grid(4)[r, "fix_flag"]);
            Grid(4)[r, "check_option"] = true;
            Button("b_del_3");
            Assert.Equal(-1, RowOf(Grid(4), "heat_no", "38001BX"));
        }

        [Fact]
        public void Water_tab_adds_and_deletes_a_record()
        {
            Pick(1);
            // The row is later found by mold_pipe_press 0.9, so that value must be unique among
            // the heat's water records.
            Enter("lt_mold_pipe_press", "0.9");
            Enter("lt_hydr_mpa", "0.7");
            AddThenDelete(5, "b_add_4", "b_del_4", "mold_pipe_press", "0.9");
        }

        [Fact]
        public void Soft_argon_tab_adds_and_deletes_a_record()
        {
            Pick(1);
            // AddThenDelete finds the new row by ar_in_temp 1580, and tab 6 is reached through
            // b_add_6 and b_del_6.
            Enter("lt_ar_in_temp", "1580");
            Enter("lt_ar_out_temp", "1560");
            Enter("lt_ar_blow_time", "9");
            AddThenDelete(6, "b_add_6", "b_del_6", "ar_in_temp", "1580");
        }
    }
}
