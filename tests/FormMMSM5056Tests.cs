/*
 * Drives the MMSM5056 report screen through the shared Ui harness. A day without data makes key 2
 * leave the Crystal Reports viewer empty and post the refusal. A day with data binds an MMSM5056
 * report whose shown TMMSM77 table holds a single heat.
 */
using System;
using CrystalDecisions.Windows.Forms;
using EF;
using Xunit;

namespace MM.Tests
{
    public class FormMMSM5056Tests : Ui
    {
        [Fact]
        public void F2_reports_the_chosen_day_or_shows_the_refusal()
        {
            FormMMSM5056 form = Open<FormMMSM5056>();
            EFDateTimePicker date = Get<EFDateTimePicker>(form, "lt_date");
            date.Value = new DateTime(2023, 7, 6);
            Press(form, 2);
            Assert.Equal("没有符合条件的报表数据！", form.EFMsgInfo);
            Assert.Null(Get<CrystalReportViewer>(form, "crystalReportViewer1").ReportSource);

            date.Value = new DateTime(2023, 7, 8);
            Press(form, 2);
            Assert.IsType<MMSM5056>(Get<CrystalReportViewer>(form, "crystalReportViewer1").ReportSource);
            Assert.Equal("TMMSM77", Shown(form).TableName);
            Assert.Equal("37003", Assert.Single(Shown(form).Select())["heat_no"]);
        }
    }
}
