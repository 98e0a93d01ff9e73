/*
 * Runs the shared inspection-request tests against the electroslag screen, with its own day and
 * heat numbers.
 */
using System;

namespace MM.Tests
{
    public class FormMMSM505DTests : InspectionRequestTests<FormMMSM505D>
    {
        public FormMMSM505DTests() : base(new DateTime(2019, 4, 5), "D4001", "D4002") { }
    }
}
