/*
 * Holds the inspection-request tests that two screens share through a generic base class. Each
 * derived class supplies only a production day and two heat numbers. The base constructor opens
 * the form, finds the heat grid and the material grid, and sets both ends of the date range to
 * that day. Key 2 queries heats, a click on a heat row fills the material grid, and key 3 requests
 * inspection of the ticked heats.
 */
using System;
using System.Windows.Forms;
using EF;
using Xunit;

namespace MM.Tests
{
    // FormMMSM5058 (No.3 plant) and FormMMSM505D (electroslag) are the same inspection-request screen.
    public abstract class InspectionRequestTests<T> : Ui where T : EFForm
    {
        protected T form;
        protected EFGrid heats, mats;
        /// <summary>
        /// heat is the only heat on the configured day; otherHeat appears only once the range is
        /// widened by a day.
        /// </summary>
        private readonly string heat, otherHeat;

        protected InspectionRequestTests(DateTime day, string heat, string otherHeat)
        {
            form = Open<T>();
            heats = Get<EFGrid>(form, "efGrid1");
            mats = Get<EFGrid>(form, "efGrid2");
            Get<EFDateTimePicker>(form, "lt_date").Value = day;
            Get<EFDateTimePicker>(form, "lt_date2").Value = day;
            this.heat = heat;
            this.otherHeat = otherHeat;
        }

        [Fact]
        public void F2_lists_the_heats_of_the_days_once_each()
        {
            Press(form, 2);
            Assert.Equal(1, heats.EFUserRows);
            Assert.Equal(heat, heats[1, "heat_no"]);
            Assert.Equal("查询获得[1]条不同的炉号信息", form.EFMsgInfo);
            // Moving the end date one day later brings the second heat into the result alongside
            // the first.
            Get<EFDateTimePicker>(form, "lt_date2").Value = Get<EFDateTimePicker>(form, "lt_date").Value.AddDays(1);
            Press(form, 2);
            Assert.True(RowOf(heats, "heat_no", heat) > 0 && RowOf(heats, "heat_no", otherHeat) > 0);
        }

        [Fact]
        public void A_heat_click_shows_its_materials_with_totals()
        {
            Press(form, 2);
            // Clicking column 2 of the first heat loads its three material rows into efGrid2 and
            // names the heat in label lt_2.
            Click(heats, 1, 2);
            Assert.Equal(3, mats.EFUserRows);
            Assert.Equal("2", mats[3, "qty"]);
            Assert.Equal("炉号【" + heat + "】对应的材料信息：", Get<EFLabel>(form, "lt_2").Text);
        }

        [Fact]
        public void The_status_pick_list_fills_the_status_filter()
        {
            EFComboBox status = Get<EFComboBox>(form, "cbo_mat_status");
            // The pick is set up before the combo is clicked; the chosen status 10 matches no heat
            // of the day, so the query returns zero rows.
            Choose(1);
            Click(status);
            Assert.Equal("10", status.Text);
            Press(form, 2);
            Assert.Equal(0, heats.EFUserRows);
        }

        [Fact]
        public void F3_requests_inspection_of_the_ticked_heats()
        {
            Press(form, 3);
            Assert.Equal("请至少选择一条［炉号］信息，进行［报验请求］操作！", LastMessage);
            Press(form, 2);
            // Key 3 acts only on ticked heats; after the request, both materials of the heat show
            // status 40.
            heats[1, "check_option"] = true;
            Press(form, 3);
            Click(heats, 1, 2);
            Assert.Equal("40", mats[1, "mat_status"]);
            Assert.Equal("40", mats[2, "mat_status"]);
        }
    }

    public class FormMMSM5058Tests : InspectionRequestTests<FormMMSM5058>
    {
        public FormMMSM5058Tests() : base(new DateTime(2019, 4, 3), "34001", "34003") { }
    }
}
