/*
 * Two xUnit tests drive the form through the Ui helpers: each opens the form, optionally sets a
 * control, calls Press with a key number, and then checks the form's message text or the report
 * viewer's source and shown table.
 */
using System;
using CrystalDecisions.Windows.Forms;
using EF;
using Xunit;

namespace MM.Tests
{
    public class FormMMSM5054Tests : Ui
    {
        [Fact]
        public void F2_reports_the_consumption_records_of_the_chosen_day()
        {
            FormMMSM5054 form = Open<FormMMSM5054>();
            EFDateTimePicker date = Get<EFDateTimePicker>(form, "lt_date");
            // The first date must yield the no-data message and leave the viewer without a report
            // source, while the next day binds an MMSM5054 report.
            date.Value = new DateTime(2023, 7, 6);
            Press(form, 2);
            Assert.Equal("没有符合条件的报表数据！", form.EFMsgInfo);
            Assert.Null(Get<CrystalReportViewer>(form, "crystalReportViewer1").ReportSource);

            date.Value = new DateTime(2023, 7, 7);
            Press(form, 2);
            Assert.IsType<MMSM5054>(Get<CrystalReportViewer>(form, "crystalReportViewer1").ReportSource);
            Assert.Equal("TMMSM75", Shown(form).TableName);
            Assert.Equal("4150", Shown(form).Select("heat_no='37002'")[0]["oxygen_consume"]);
        }

        [Fact]
        public void F3_sends_its_block_to_mmsm00a1_ins()
        {
            FormMMSM5054 form = Open<FormMMSM5054>();
            // Press is called with no control set first, and the message must report one new
            // record.
            Press(form, 3);
            Assert.Equal("新增1条记录成功", form.EFMsgInfo);
        }
    }
}
