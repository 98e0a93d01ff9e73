/*
 * Wraps a Crystal Reports report by subclassing ReportClass and naming the embedded report file
 * through ResourceName. Section1 to Section5 give typed access to the report definition's sections
 * by position, from index 0 to 4, and are hidden from the property grid and from designer
 * serialization.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
namespace MM
{
    /// <summary>
    /// Summary description for MMSM5052.
    /// </summary>
	public class MMSM5052 : ReportClass
	{
		/// <summary>
		/// The constructor does no work itself, and the report is identified only through
		/// ResourceName.
		/// </summary>
		public MMSM5052()
		{
		}
		public override string ResourceName
		{
			get
			{
                return "MMSM5052.rpt";
			}
            // The setter ignores any assignment, so ResourceName always returns the fixed file
            // name.
            set
            {
            }
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section1
		{
			get
			{
				// Section1 maps to index 0, and each later property moves up by one, so these
				// properties depend on the order of sections in the report file.
				return this.ReportDefinition.Sections[0];
			}
		}
        [Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section2
		{
			get
			{
				return this.ReportDefinition.Sections[1];
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section Section3
		{
			get
			{
				return this.ReportDefinition.Sections[2];
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section Section4
		{
			get
			{
				return this.ReportDefinition.Sections[3];
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section Section5
		{
			get
			{
				return this.ReportDefinition.Sections[4];
			}
        }
  
        
	}
}
