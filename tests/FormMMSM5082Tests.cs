/*
 * Tests the MMSM5082 manual-weighing dialog through the Esr base. Each test picks a heat on
 * FormMMSM5080 and opens the dialog with key 11. Values read inside the dialog handler are copied
 * to locals and asserted after the dialog closes. Reply is called before each button click that
 * asks for confirmation.
 */
using System.Windows.Forms;
using EF;
using Xunit;

namespace MM.Tests
{
    // FormMMSM5082 opens from FormMMSM5080 FB.
    public class FormMMSM5082Tests : Esr
    {
        /// <summary>
        /// Fills the trip number, weight and quantity fields of the trip entry area.
        /// </summary>
        private static void Enter(Form f, string jh, string wt, string qty)
        {
            Get<EFLabelText>(f, "lt_jh").EFEnterText = jh;
            Get<EFLabelText>(f, "lt_wt").EFEnterText = wt;
            Get<EFLabelText>(f, "lt_qty").EFEnterText = qty;
        }

        [Fact]
        public void Load_shows_the_materials_and_weighing_trips_of_the_heat()
        {
            int materials = 0, trips = 0;
            Pick("D6001");
            Dialog(11, delegate(Form f)
            {
                materials = Get<EFGrid>(f, "efGrid2").EFUserRows;
                trips = Get<EFGrid>(f, "efGrid1").EFUserRows;
            });
            Assert.Equal(2, materials);
            Assert.Equal(1, trips);
        }

        [Fact]
        public void Add_trip_inserts_it_and_refuses_a_zero_weight_or_a_known_trip()
        {
            int trips = 0;
            Pick("D6001");
            Dialog(11, delegate(Form f)
            {
                // An empty weight is refused as not above zero. Trip 1 already exists and is
                // refused as a duplicate, the third message recorded. Trip 2 at 1.25 is added,
                // leaving two trips.
                Enter(f, "2", "", "1");
                Click(Get<EFButton>(f, "lt_jh_add"));
                Enter(f, "1", "1.25", "1");
                Reply(DialogResult.Yes);
                Click(Get<EFButton>(f, "lt_jh_add"));
                Enter(f, "2", "1.25", "1");
                Reply(DialogResult.Yes);
                Click(Get<EFButton>(f, "lt_jh_add"));
                trips = Get<EFGrid>(f, "efGrid1").EFUserRows;
            });
            Assert.Equal("信息【重量】必须大于零，请重新输入,【当前操作】失败！", Messages[0]);
            Assert.Equal("记录已存在，新增失败！", Messages[2]);
            Assert.Equal("新增1条记录成功", LastMessage);
            Assert.Equal(2, trips);
        }

        [Fact]
        public void Delete_trips_removes_the_ticked_ones_only()
        {
            int trips = -1;
            Pick("D6001");
            Dialog(11, delegate(Form f)
            {
                EFGrid grid = Get<EFGrid>(f, "efGrid1");
                // Delete with nothing ticked is refused; ticking the single trip and answering Yes
                // removes it.
                Click(Get<EFButton>(f, "lt_jh_del"));
                grid[1, "check_option"] = true;
                Reply(DialogResult.Yes);
                Click(Get<EFButton>(f, "lt_jh_del"));
                trips = grid.EFUserRows;
            });
            Assert.Equal("请选择列表中的信息，进行[车次删除]操作！", Messages[0]);
            Assert.Equal("删除1条记录成功", LastMessage);
            Assert.Equal(0, trips);
        }

        [Fact]
        public void Confirm_weighs_the_heat_but_not_without_trips()
        {
            Pick("D6005");
            // D6005 has no weighing trips, so the confirm button b_wt refuses.
            Dialog(11, delegate(Form f) { Click(Get<EFButton>(f, "b_wt")); });
            Assert.Equal("请先输入【车次计重信息】，再进行【电渣锭人工计量确认】操作！", LastMessage);

            Pick("D6001");
            Dialog(11, delegate(Form f)
            {
                // For D6001, the Yes confirms the heat and updates two records. FormMMSM5080's
                // material grid then shows wt_mode 2 and an actual weight of 0.618 for the first
                // material.
                Reply(DialogResult.Yes);
                Click(Get<EFButton>(f, "b_wt"));
            });
            Assert.Equal("修改2条记录成功", LastMessage);
            Assert.Equal("2", mats[1, "wt_mode"]);
            Assert.Equal("0.618", mats[1, "mat_act_wt"]);
        }
    }
}
