/*
 * Runs the shared electroslag result tests for grinding, with order PD8013 and results stored in
 * mmsm70.
 */
namespace MM.Tests
{
    public class FormMMSM50D3Tests : ElectroslagResultTests<FormMMSM50D3>
    {
        public FormMMSM50D3Tests() : base("PD8013", "修磨", "mmsm70") { }
    }
}
