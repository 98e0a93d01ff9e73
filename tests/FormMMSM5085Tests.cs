/*
 * Tests the MMSM5085 bundle-weighing dialog, which key 10 on FormMMSM5080 opens after heat D6002
 * is picked, because that key needs a prior weighing request. Dialog contents are read inside the
 * handler into locals and asserted after the dialog closes. efButton1 reads the station weight and
 * b_wt confirms.
 */
using System.Windows.Forms;
using EF;
using Xunit;

namespace MM.Tests
{
    // FormMMSM5085 opens from FormMMSM5080 FA on a heat whose weighing was requested.
    public class FormMMSM5085Tests : Esr
    {
        /// <summary>
        /// Returns the entered text of a labelled field on the dialog.
        /// </summary>
        private static string Text(Form f, string name) { return Get<EFLabelText>(f, name).EFEnterText; }

        [Fact]
        public void Load_shows_the_heat_its_bundles_and_the_prefilled_entry()
        {
            string wt = "", qty = "", len = "", jh = "", range = "";
            int bundles = 0;
            bool del = false;
            Pick("D6002");
            Dialog(10, delegate(Form f)
            {
                wt = Text(f, "lt_wt"); qty = Text(f, "lt_qty"); len = Text(f, "lt_mat_len"); jh = Text(f, "lt_jh");
                range = Get<EFLabel>(f, "lt_4").Text;
                bundles = Get<EFGrid>(f, "efGrid1").EFUserRows;
                del = Get<EFButton>(f, "lt_jh_del").Visible;
            });
            // On load the weight is 0 while quantity, length and trip number are prefilled. The
            // label shows the 1500 to 2500 length range, and one bundle is listed with its delete
            // button visible.
            Assert.Equal(new string[] { "0", "2", "1800", "1" }, new string[] { wt, qty, len, jh });
            Assert.Equal("捆包长度要求：1500～2500MM", range);
            Assert.Equal(1, bundles);
            Assert.True(del);
        }

        [Fact]
        public void Read_weight_takes_the_station_weight_or_says_it_is_not_weighed_yet()
        {
            string wt = "";
            bool confirm = false;
            Pick("D6002");
            Dialog(10, delegate(Form f)
            {
                // Reading the weight fills in 2.395 and enables b_wt.
                Click(Get<EFButton>(f, "efButton1"));
                wt = Text(f, "lt_wt");
                confirm = Get<EFButton>(f, "b_wt").Enabled;
            });
            Assert.Equal("2.395", wt);
            Assert.True(confirm);

            Pick("D6005");
            Dialog(10, delegate(Form f) { Click(Get<EFButton>(f, "efButton1")); });
            // D6005's material has no station weight yet, so the read refuses and names the
            // weighing order and material.
            Assert.Equal("计量单[JL60003]下【M600116】还没有计量，请稍候！", LastMessage);
        }

        [Fact]
        public void Confirm_stores_the_bundle_and_confirms_the_heat_weighing_after_a_yes_only()
        {
            Pick("D6002");
            Dialog(10, delegate(Form f)
            {
                Click(Get<EFButton>(f, "efButton1"));
                // Only the second b_wt click, answered Yes, saves; it updates one record.
                // FormMMSM5080's material grid then shows wt_mode 2 with the weight read from the
                // station.
                Reply(DialogResult.No);
                Click(Get<EFButton>(f, "b_wt"));
                Reply(DialogResult.Yes);
                Click(Get<EFButton>(f, "b_wt"));
            });
            Assert.DoesNotContain("记录已存在，新增失败！", Messages); // a No stored no bundle
            Assert.Equal("修改1条记录成功", LastMessage);
            Assert.Equal("2", mats[1, "wt_mode"]);
            Assert.Equal("2.395", mats[1, "mat_act_wt"]);
        }

        [Fact]
        public void Delete_removes_the_ticked_bundles_only()
        {
            int left = -1;
            Pick("D6002");
            Dialog(10, delegate(Form f)
            {
                EFGrid grid = Get<EFGrid>(f, "efGrid1");
                // Delete refuses first because nothing is ticked; after a Yes, the ticked single
                // bundle is removed, leaving none.
                Click(Get<EFButton>(f, "lt_jh_del"));
                grid[1, "check_option"] = true;
                Reply(DialogResult.Yes);
                Click(Get<EFButton>(f, "lt_jh_del"));
                left = grid.EFUserRows;
            });
            Assert.Equal("请选择列表中的信息，进行[删除]操作！", Messages[0]);
            Assert.Equal("删除1条记录成功", LastMessage);
            Assert.Equal(0, left);
        }
    }
}
