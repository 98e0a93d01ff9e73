/*
 * Runs the shared electroslag result tests for sawing, with order PD8012 and results stored in
 * mmsm51_juqie.
 */
namespace MM.Tests
{
    public class FormMMSM50D2Tests : ElectroslagResultTests<FormMMSM50D2>
    {
        public FormMMSM50D2Tests() : base("PD8012", "锯切", "mmsm51_juqie") { }
    }
}
