/*
 * Tests the Crystal Reports screen whose F2 picks heats from 20:00 on the day before the chosen
 * day up to 20:00 on that day.
 */
using System;
using CrystalDecisions.Windows.Forms;
using EF;
using Xunit;

namespace MM.Tests
{
    public class FormMMSM5053Tests : Ui
    {
        [Fact]
        public void F2_reports_the_heats_from_20h_the_day_before_to_20h_or_shows_the_refusal()
        {
            FormMMSM5053 form = Open<FormMMSM5053>();
            EFDateTimePicker date = Get<EFDateTimePicker>(form, "lt_date");
            date.Value = new DateTime(2023, 7, 1);
            Press(form, 2);
            Assert.Equal("没有符合条件的报表数据！", form.EFMsgInfo);
            // With no rows the viewer gets no report, only the message.
            Assert.Null(Get<CrystalReportViewer>(form, "crystalReportViewer1").ReportSource);

            date.Value = new DateTime(2023, 7, 7);
            Press(form, 2);
            Assert.EndsWith("2023-07-06 20:00:00至2023-07-07 20:00:00", Get<EFLabel>(form, "efLabel1").Text);
            Assert.IsType<MMSM5053>(Get<CrystalReportViewer>(form, "crystalReportViewer1").ReportSource);
            Assert.Equal("TMMSM74", Shown(form).TableName);
            // Shown gives the table behind the report, and both heats of the window appear in it
            // in order.
            Assert.Equal(new[] { "37001", "37002" }, Array.ConvertAll(Shown(form).Select(), r => (string)r["heat_no"]));
        }
    }
}
