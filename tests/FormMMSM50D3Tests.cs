namespace MM.Tests
{
    // mmsm51_xm (grinding result) belongs to FormMMSM5023's services: its record is checked there.
    public class FormMMSM50D3Tests : ElectroslagResultTests<FormMMSM50D3>
    {
        public FormMMSM50D3Tests() : base("PD8013", "修磨", null) { }
    }
}
