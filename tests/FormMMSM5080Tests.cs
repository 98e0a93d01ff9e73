/*
 * Builds the Esr base for FormMMSM5080 and the modal confirmation dialogs it opens. The
 * constructor opens the form, finds the heat and material grids, and sets cb_mat_from to its first
 * entry. Pick queries one heat and clicks it. Dialog sets up a handler for the next modal form
 * before pressing the key that opens it. The tests here cover the heat queries, the weighing
 * requests on keys 4 to 6, and the dialog keys 10 to 12.
 */
using System;
using System.Windows.Forms;
using EF;
using Xunit;

namespace MM.Tests
{
    // FormMMSM5080 and the confirmation dialogs it opens modally (5082, 5085, 5040).
    public abstract class Esr : Ui
    {
        protected FormMMSM5080 form;
        protected EFGrid heats, mats;
        /// <summary>
        /// Keeps an exception raised inside a dialog handler so Dialog can rethrow it after the key
        /// press returns, rather than losing the failure inside the modal form.
        /// </summary>
        private Exception failed;

        protected Esr()
        {
            form = Open<FormMMSM5080>();
            heats = Get<EFGrid>(form, "efGrid1");
            mats = Get<EFGrid>(form, "efGrid2");
            Get<EFComboBox>(form, "cb_mat_from").SelectedIndex = 0;
        }

        // Queries the heat and clicks it, as the user does before every request.
        protected void Pick(string heat)
        {
            Get<EFLabelText>(form, "lt_heat_no_q").EFEnterText = heat;
            Press(form, 2);
            Click(heats, 1, 2);
        }

        // Presses the key that opens a dialog, acts on it and returns with its 返回 button if still open.
        protected void Dialog(int key, Action<Form> act)
        {
            // The handler is set up before the key press that opens the dialog, and failed is
            // checked only after Press returns.
            Then(delegate(Form f)
            {
                // A failure inside act is caught so that the dialog still gets closed on the next
                // line instead of being left open.
                try { act(f); } catch (Exception e) { failed = e; }
                // A dialog that act has already closed has a DialogResult and is left alone;
                // otherwise efButton2 closes it.
                if (f.DialogResult == DialogResult.None) Click(Get<EFButton>(f, "efButton2"));
            });
            Press(form, key);
            if (failed != null) throw failed;
        }
    }

    public class FormMMSM5080Tests : Esr
    {
        /// <summary>
        /// Ticks efCheckBox1 so the production-date range applies, and sets the range to the given
        /// days of June 2006.
        /// </summary>
        private void Days(int from, int to)
        {
            Get<EFCheckBox>(form, "efCheckBox1").Checked = true;
            Get<EFDateTimePicker>(form, "lt_date").Value = new DateTime(2006, 6, from);
            Get<EFDateTimePicker>(form, "lt_date2").Value = new DateTime(2006, 6, to);
        }

        [Fact]
        public void F2_lists_the_unweighed_heats_of_the_production_days()
        {
            // For 2006-06-01, two unweighed heats come back, D6001 then D6004.
            Days(1, 1);
            Press(form, 2);
            Assert.Equal(2, heats.EFUserRows);
            Assert.Equal("D6001", heats[1, "heat_no"]);
            Assert.Equal("D6004", heats[2, "heat_no"]);
            Assert.Equal("查询获得[2]条不同的炉号信息", form.EFMsgInfo);
        }

        [Fact]
        public void F3_lists_the_imported_semi_finished_heats_with_a_warning()
        {
            // Over days 1 to 3, key 3 lists only the semi-finished heat D6003 and shows a warning
            // before any weighing request.
            Days(1, 3);
            Press(form, 3);
            Assert.Equal(1, heats.EFUserRows);
            Assert.Equal("D6003", heats[1, "heat_no"]);
            Assert.Equal("本此查询出的为半成品件，请在核实实际情况后请求计量！", LastMessage);
        }

        [Fact]
        public void A_click_shows_the_materials_of_the_heat_with_totals()
        {
            Pick("D6001");
            // Clicking a heat also ticks it, and the request keys then act on the ticked heat.
            Assert.True((bool)heats[1, "check_option"]);
            Assert.Equal("炉号【D6001】对应的材料信息：", Get<EFLabel>(form, "lt_2").Text);
            Assert.Equal(3, mats.EFUserRows);
            Assert.Equal("2", mats[3, "qty"]);
        }

        [Fact]
        public void F4_and_F5_request_weighing_on_their_scale_but_not_for_a_weighed_heat()
        {
            Pick("D6001");
            // Key 4 requests weighing on one scale and key 5 on the other. Picking the heat again
            // shows scale_type 1 or 2 and a 14-character decision time.
            Press(form, 4);
            Assert.Equal("外卖电渣坯将用平台称称重", LastMessage);
            Assert.Equal("修改2条记录成功", form.EFMsgInfo);
            Pick("D6001");
            Assert.Equal(14, ((string)mats[1, "app_decide_time"]).Length);
            Assert.Equal("1", mats[1, "scale_type"]);

            Pick("D6005");
            Press(form, 5);
            Assert.Equal("外卖电渣坯将用地磅称称重", LastMessage);
            Pick("D6005");
            Assert.Equal("2", mats[1, "scale_type"]);

            // D6004 already has an actual weight of 1.285, so key 4 refuses it.
            Pick("D6004");
            Press(form, 4);
            Assert.Equal("炉号［D6004］对应的材料实际重量【1.285】已经存在，\n不需要进行【虚拟捆包计量请求】操作！", LastMessage);
        }

        [Fact]
        public void F6_requests_whole_heat_weighing_but_not_for_semi_finished_material()
        {
            Pick("D6001");
            Press(form, 6);
            Assert.Equal("修改2条记录成功", form.EFMsgInfo);

            // D6003 is found only by the semi-finished query on key 3, and its material status 20
            // makes key 6 refuse.
            Get<EFLabelText>(form, "lt_heat_no_q").EFEnterText = "D6003";
            Press(form, 3);
            Click(heats, 1, 2);
            Press(form, 6);
            Assert.Equal("炉号［D6003］对应的材料状态是【20】，不允许进行【半成品整炉计量请求】操作！", LastMessage);
        }

        [Fact]
        public void FA_FB_FC_open_the_confirmation_dialogs_FA_only_after_a_request()
        {
            Pick("D6001");
            // Key 10 needs a prior weighing request, which D6001 lacks. D6002 opens all three
            // dialogs, and the handlers capture their titles.
            Press(form, 10);
            Assert.Equal("炉号［D6001］对应的材料没有申请计量请求，不能读取计量数据!", LastMessage);

            string a = "", b = "", c = "";
            Pick("D6002");
            Dialog(10, delegate(Form f) { a = f.Text; });
            Dialog(11, delegate(Form f) { b = f.Text; });
            Dialog(12, delegate(Form f) { c = f.Text; });
            Assert.Equal("电渣[成品捆包]计量确认画面(MMSM5085)", a);
            Assert.Equal("炼钢【电渣锭人工计量确认】画面(MMSM5082)", b);
            Assert.Equal("炼钢【半成品整炉计量确认】画面(MMSM5040)", c);
        }
    }
}
