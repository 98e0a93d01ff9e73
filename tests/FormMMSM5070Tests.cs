/*
 * Mirrors the day-report test for MMSM5070. A production date without data leaves the Crystal
 * Reports viewer empty and shows the refusal. The date 2023-07-07 binds an MMSM5070 report over
 * table TMMSM51 that lists two materials.
 */
using System;
using CrystalDecisions.Windows.Forms;
using EF;
using Xunit;

namespace MM.Tests
{
    public class FormMMSM5070Tests : Ui
    {
        [Fact]
        public void F2_reports_the_materials_of_the_production_date_or_shows_the_refusal()
        {
            FormMMSM5070 form = Open<FormMMSM5070>();
            EFDateTimePicker date = Get<EFDateTimePicker>(form, "lt_date");
            date.Value = new DateTime(2023, 7, 6);
            Press(form, 2);
            Assert.Equal("没有符合条件的报表数据！", form.EFMsgInfo);
            Assert.Null(Get<CrystalReportViewer>(form, "crystalReportViewer1").ReportSource);

            date.Value = new DateTime(2023, 7, 7);
            Press(form, 2);
            Assert.IsType<MMSM5070>(Get<CrystalReportViewer>(form, "crystalReportViewer1").ReportSource);
            Assert.Equal("TMMSM51", Shown(form).TableName);
            // The material numbers are compared in row order, so the report rows must come sorted
            // this way.
            Assert.Equal(new[] { "3700101", "3700201" }, Array.ConvertAll(Shown(form).Select(), r => (string)r["mat_no"]));
        }
    }
}
