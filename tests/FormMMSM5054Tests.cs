/*
 * Tests the consumption report of F2, read back through its Crystal Reports source and data table,
 * and the single insert that F3 sends.
 */
using CrystalDecisions.Windows.Forms;
using Xunit;

namespace MM.Tests
{
    public class FormMMSM5054Tests : Ui
    {
        [Fact]
        public void F2_reports_the_consumption_records()
        {
            FormMMSM5054 form = Open<FormMMSM5054>();
            Press(form, 2);
            Assert.IsType<MMSM5054>(Get<CrystalReportViewer>(form, "crystalReportViewer1").ReportSource);
            Assert.Equal("TMMSM75", Shown(form).TableName);
            // Select with a filter picks out the row of heat 37002.
            Assert.Equal("4150", Shown(form).Select("heat_no='37002'")[0]["oxygen_consume"]);
        }

        [Fact]
        public void F3_sends_its_block_to_mmsm00a1_ins()
        {
            FormMMSM5054 form = Open<FormMMSM5054>();
            Press(form, 3);
            Assert.Equal("新增1条记录成功", form.EFMsgInfo);
        }
    }
}
