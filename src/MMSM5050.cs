/*
 * Strongly typed Crystal Reports class bound to the embedded report resource MMSM5050.rpt.
 * ResourceName fixes which resource is loaded. Section1 through Section5 expose the report
 * definition's sections by position, so callers can reach them without indexing into the
 * collection themselves.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;

namespace MM {
    public class MMSM5050 : ReportClass
    {
        public MMSM5050()
        {
        }


        /// <summary>
        /// Loading the report depends on this name matching the embedded resource. Because the
        /// setter is empty, assigning a different name has no effect.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "MMSM5050.rpt";
            }
            set
            {
                // do nothing...the resource name is read-only in this 
                // sublcass of ReportClass
            }
        }


        
        /// <summary>
        /// Section1 maps to index 0, and each following property maps to the next index. Section5
        /// therefore reads index 4, which needs the definition to have at least five sections.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            get
            {
                return ReportDefinition.Sections[0];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get
            {
                return ReportDefinition.Sections[1];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get
            {
                return ReportDefinition.Sections[2];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                return ReportDefinition.Sections[3];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                return ReportDefinition.Sections[4];
            }
        }
    }
}
