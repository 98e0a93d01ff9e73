/*
 * Tests the weighing-request screen and the modal confirmation dialogs it opens, with one test per
 * key. The key numbers 10, 11 and 12 are the ones the test names call FA, FB and FC. Pick queries
 * a heat by PONO and clicks it, which also ticks it, so the request keys have a heat to act on.
 * Dialog registers a callback with Then before pressing the key, so the checks run while the
 * dialog is open. Any failure is raised only after the dialog has closed and Press has returned.
 */
using System;
using System.Windows.Forms;
using EF;
using Xunit;

namespace MM.Tests
{
    // FormMMSM5028 and the confirmation dialogs it opens modally (5040, 5041, 5042, 5043, 5044).
    public class FormMMSM5028Tests : Ui
    {
        private FormMMSM5028 form;
        private EFGrid heats, mats;
        /// <summary>
        /// Holds an exception thrown inside a dialog callback until Press returns. xUnit builds a
        /// fresh test-class instance per test, so it starts out null in each test.
        /// </summary>
        private Exception failed;

        public FormMMSM5028Tests()
        {
            form = Open<FormMMSM5028>();
            heats = Get<EFGrid>(form, "efGrid1");
            mats = Get<EFGrid>(form, "efGrid2");
        }

        // Queries the heat by its PONO and clicks it.
        private void Pick(string pono)
        {
            Get<EFLabelText>(form, "lt_pono_q").EFEnterText = pono;
            Press(form, 2);
            // Clicking the first heat row also ticks it, which the requests from F3 to FC need.
            Click(heats, 1, 2);
        }

        // Presses the key that opens a dialog, acts on it and leaves it with 返回 if still open.
        private void Dialog(int key, Action<Form> act)
        {
            Then(delegate(Form f)
            {
                // Catching here keeps a failed assertion from skipping the close below, so the
                // dialog is still ended.
                try { act(f); } catch (Exception e) { failed = e; }
                if (!f.IsDisposed) Click(Get<EFButton>(f, "efButton2"));
            });
            Press(form, key);
            // Raised only now, outside the dialog, so the test fails with the original exception.
            if (failed != null) throw failed;
        }

        private static void Enter(Form f, string name, string text) { Get<EFLabelText>(f, name).EFEnterText = text; }

        [Fact]
        public void F2_lists_each_heat_to_weigh_once_with_the_status_pick_list()
        {
            Pick("P5006");
            Assert.Equal(1, heats.EFUserRows);
            Assert.Equal("查询获得[1]条不同的炉号信息", form.EFMsgInfo);

            Choose(2);
            Click(Get<EFComboBox>(form, "cbo_mat_status"));
            Assert.Equal("20", Get<EFComboBox>(form, "cbo_mat_status").Text);
            Press(form, 2);
            // With status 20 picked, the same PONO yields no heat, so the status list narrows the
            // query.
            Assert.Equal(0, heats.EFUserRows);
        }

        [Fact]
        public void A_heat_click_shows_its_materials_with_totals()
        {
            Pick("P5006");
            // Pick's click leaves the heat ticked.
            Assert.True((bool)heats[1, "check_option"]);
            Assert.Equal("炉号【35006】对应的材料信息：", Get<EFLabel>(form, "lt_2").Text);
            Assert.Equal(3, mats.EFUserRows);
            // Row 3 is the totals row of the two materials.
            Assert.Equal("30.2", mats[3, "mat_theory_wt"]);
        }

        [Fact]
        public void F3_requests_whole_heat_weighing_of_semi_finished_material_only()
        {
            Press(form, 3);
            Assert.Equal("请选择一条［炉号］信息，进行【半成品整炉计量请求】操作！", LastMessage);
            Pick("P5002");
            Press(form, 3);
            // A heat is refused when its materials are already at status 30, and next when an
            // actual weight has already been recorded.
            Assert.Equal("炉号［35002］对应的材料状态是【30】，不允许进行【半成品整炉计量请求】操作！", LastMessage);
            Pick("P5005");
            Press(form, 3);
            Assert.Equal("炉号［35005］对应的材料实际重量【14.9】已经存在，不需要进行【半成品整炉计量请求】操作！", LastMessage);

            Pick("P5001");
            Press(form, 3);
            Assert.Equal("修改1条记录成功", form.EFMsgInfo);
            // After the request the materials grid is empty until the heat is clicked again. It
            // then shows scale type 2 and a filled decision time.
            Assert.Equal(0, mats.EFUserRows);
            Click(heats, 1, 2);
            Assert.Equal("2", mats[1, "scale_type"]);
            Assert.NotEqual("", mats[1, "app_decide_time"]);
        }

        [Fact]
        public void F4_requests_bundle_weighing_of_finished_material_not_in_the_sale_flow()
        {
            Pick("P5003");
            Press(form, 4);
            // A heat in the in-process-to-finished flow is refused for bundle weighing, while
            // P5002 is accepted and gets scale type 1.
            Assert.Equal("炉号［35003］对应的材料是【在制品转成品流程】，\n不允许进行【成品捆包计量请求】操作！", LastMessage);
            Pick("P5002");
            Press(form, 4);
            Click(heats, 1, 2);
            Assert.Equal("1", mats[1, "scale_type"]);
        }

        [Fact]
        public void F5_requests_virtual_bundle_weighing_in_the_billet_sale_flow_only()
        {
            Pick("P5002");
            Press(form, 5);
            // F5 is the reverse case: only the billet-sale flow of P5003 is accepted, and it gets
            // scale type 2.
            Assert.Equal("炉号［35002］对应的材料不是【方坯外卖流程】，\n不允许进行【虚拟捆包计量请求】操作！", LastMessage);
            Pick("P5003");
            Press(form, 5);
            Click(heats, 1, 2);
            Assert.Equal("2", mats[1, "scale_type"]);
        }

        [Fact]
        public void F9_5040_adds_and_deletes_trips_of_the_heat()
        {
            Pick("P5002");
            Press(form, 9);
            Assert.Equal("炉号［35002］对应的材料状态是【30】，不允许进行【半成品整炉计量确认】操作！", LastMessage);

            Pick("P5001");
            // Both are set inside the callback and checked after the dialog closes; -1 marks a
            // delete that never ran.
            int added = 0, left = -1;
            Dialog(9, delegate(Form f)
            {
                EFGrid trips = Get<EFGrid>(f, "efGrid1");
                Assert.Equal("炼钢【半成品整炉计量确认】画面(MMSM5040)", f.Text);
                Assert.Equal("35001", Get<EFLabelText>(f, "lt_heat_no").EFEnterText);
                Enter(f, "lt_jh", "1"); Enter(f, "lt_qty", "10");
                Click(Get<EFButton>(f, "lt_jh_add"));
                // A trip needs a weight before it can be added.
                Assert.Equal("信息【重量】必须大于零，请重新输入,【当前操作】失败！", LastMessage);
                Enter(f, "lt_wt", "15.1");
                Click(Get<EFButton>(f, "lt_jh_add"));
                Enter(f, "lt_jh", "2");
                // The weight and pieces stay in their fields, so trip 2 is added with only its
                // number changed.
                Click(Get<EFButton>(f, "lt_jh_add"));
                added = trips.EFUserRows;
                Click(Get<EFButton>(f, "lt_jh_del"));
                Assert.Equal("请选择列表中的信息，进行[车次删除]操作！", LastMessage);
                trips[1, "check_option"] = true;
                // Only the ticked trip 1 is removed, which leaves trip 2 in row 1.
                Click(Get<EFButton>(f, "lt_jh_del"));
                left = trips.EFUserRows;
                Assert.Equal("2", trips[1, "jh"]);
            });
            Assert.Equal(2, added);
            Assert.Equal(1, left);
        }

        [Fact]
        public void F9_5040_confirms_the_heat_with_its_trips_weight()
        {
            Pick("P5004");
            Dialog(9, delegate(Form f)
            {
                Click(Get<EFButton>(f, "b_wt"));
                // Confirming needs trip weights to be entered first.
                Assert.Equal("请先输入【车次计重信息】，再进行【半成品整炉计量确认】操作！", LastMessage);
                Enter(f, "lt_jh", "1"); Enter(f, "lt_wt", "15.1"); Enter(f, "lt_qty", "10");
                Click(Get<EFButton>(f, "lt_jh_add"));
                Enter(f, "lt_jh", "2"); Enter(f, "lt_wt", "14.8");
                Click(Get<EFButton>(f, "lt_jh_add"));
                Click(Get<EFButton>(f, "b_wt"));
            });
            Assert.Equal("修改2条记录成功", LastMessage);
            Assert.Equal("14.851", mats[1, "mat_act_wt"]);
            Assert.Equal("15.049", mats[2, "mat_act_wt"]);
            // The two trips add up to 15.1 + 14.8 = 29.9. That amount is shared out as 14.851 and
            // 15.049 over the two materials, and their totals row shows 29.9 again.
            Assert.Equal("29.9", mats[3, "mat_act_wt"]);
            // Confirmation sets mat_status 30 and wt_mode 2.
            Assert.Equal("30", mats[1, "mat_status"]);
            Assert.Equal("2", mats[1, "wt_mode"]);
        }

        [Fact]
        public void FA_5041_shows_the_length_rule_adds_deletes_and_confirms_bundles()
        {
            Pick("P5002");
            string rule = "";
            Dialog(10, delegate(Form f)
            {
                EFGrid bundles = Get<EFGrid>(f, "efGrid1");
                // Read before anything is entered, and checked only after the dialog closes.
                rule = Get<EFLabel>(f, "lt_4").Text;
                Enter(f, "lt_jh", "2"); Enter(f, "lt_wt", "2.6"); Enter(f, "lt_qty", "10");
                Click(Get<EFButton>(f, "lt_jh_add"));
                // A bundle needs a length as well as its number, weight and pieces.
                Assert.Equal("信息【材料长度】必须大于零，请重新输入,【当前操作】失败！", LastMessage);
                Enter(f, "lt_mat_len", "6000");
                Click(Get<EFButton>(f, "lt_jh_add"));
                Enter(f, "lt_jh", "3");
                Click(Get<EFButton>(f, "lt_jh_add"));
                Assert.Equal(3, bundles.EFUserRows);
                // Ticking row 3 deletes just that bundle before the confirmation.
                bundles[3, "check_option"] = true;
                Click(Get<EFButton>(f, "lt_jh_del"));
                Assert.Equal(2, bundles.EFUserRows);
                Click(Get<EFButton>(f, "b_wt"));
            });
            Assert.Equal("捆包长度要求：6000～9000MM", rule);
            // The confirmed bundles set the first material's actual weight to 5.1.
            Assert.Equal("5.1", mats[1, "mat_act_wt"]);
        }

        [Fact]
        public void FB_5042_lists_adds_deletes_trips_and_confirms_the_billet_sale()
        {
            Pick("P5001");
            Press(form, 11);
            Assert.Equal("炉号［35001］对应的材料状态是【20】，\n不允许进行【方坯整炉外卖计量确认】操作！", LastMessage);

            Pick("P5003");
            int seeded = 0;
            Dialog(11, delegate(Form f)
            {
                EFGrid trips = Get<EFGrid>(f, "efGrid1");
                // Counted before any add: this heat opens with one trip already listed.
                seeded = trips.EFUserRows;
                Enter(f, "lt_jh", "2"); Enter(f, "lt_wt", "9.9"); Enter(f, "lt_qty", "8");
                Click(Get<EFButton>(f, "lt_jh_add"));
                Click(Get<EFButton>(f, "lt_jh_add"));
                // A second add with the same trip number 2 is refused as a duplicate.
                Assert.Equal("记录已存在，新增失败！", LastMessage);
                Enter(f, "lt_jh", "3");
                Click(Get<EFButton>(f, "lt_jh_add"));
                trips[3, "check_option"] = true;
                Click(Get<EFButton>(f, "lt_jh_del"));
                // Deleting the ticked row 3 before b_wt leaves two trips to confirm.
                Click(Get<EFButton>(f, "b_wt"));
            });
            Assert.Equal(1, seeded);
            Assert.Equal("20.1", mats[1, "mat_act_wt"]);
        }

        [Fact]
        public void F6_5043_confirms_a_weight_for_the_ticked_billets_sold_outside()
        {
            Pick("P5005");
            Press(form, 6);
            // A partial billet sale is refused for section shape B.
            Assert.Equal("炉号［35005］对应的材料截面形状是【B】，\n不允许进行【方坯部分外卖计量确认】操作！", LastMessage);

            Pick("P5006");
            Dialog(6, delegate(Form f)
            {
                Assert.Equal("炼钢【方坯部分外卖计量确认】画面(MMSM5043)", f.Text);
                Click(Get<EFButton>(f, "b_wt"));
                Assert.Equal("信息【重量】必须大于零，请重新输入,【当前操作】失败！", LastMessage);
                Enter(f, "lt_wt", "15.05");
                Click(Get<EFButton>(f, "b_wt"));
                // Even with a valid weight, a ticked material is still required.
                Assert.Equal("请选择一条材料信息，进行【方坯部分外卖计量确认】操作！", LastMessage);
                Get<EFGrid>(f, "efGrid2")[2, "check_option"] = true;
                Click(Get<EFButton>(f, "b_wt"));
            });
            Assert.Equal("0", mats[1, "mat_act_wt"]);
            // The weight lands on material 2 only; material 1 reads 0.
            Assert.Equal("15.05", mats[2, "mat_act_wt"]);
        }

        [Fact]
        public void FC_5044_confirms_a_weight_for_the_ticked_semi_finished_materials()
        {
            Pick("P5004");
            Dialog(12, delegate(Form f)
            {
                Enter(f, "lt_wt", "0");
                Click(Get<EFButton>(f, "b_wt"));
                // A zero weight here gets the enter-first refusal rather than the
                // greater-than-zero refusal that 5043 gives.
                Assert.Equal("请先输入【重量信息】，再进行【半成品部分计量确认】操作！", LastMessage);
                Enter(f, "lt_wt", "14.95");
                Click(Get<EFButton>(f, "b_wt"));
                Assert.Equal("请选择一条材料信息，进行【半成品部分计量确认】操作！", LastMessage);
                Get<EFGrid>(f, "efGrid2")[1, "check_option"] = true;
                Click(Get<EFButton>(f, "b_wt"));
            });
            Assert.Equal("14.95", mats[1, "mat_act_wt"]);
            Assert.Equal("30", mats[1, "mat_status"]);
            // Only the first material is confirmed and reaches status 30; the second stays at 20.
            Assert.Equal("20", mats[2, "mat_status"]);
        }
    }
}
