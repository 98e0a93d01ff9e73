/*
 * A typed Crystal Reports document bound to the embedded MMSM5070.rpt resource, plus a component
 * that creates instances of it for report caching. The report class exposes its first five
 * definition sections by position: Section1 is index 0 through Section5 at index 4. The cached
 * component reports fixed settings: cacheable, no shared database logon, and the library's default
 * timeout. Writes to these settings are ignored, and CreateReport hands each new report the
 * component's own Site.
 */
using System;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;
using CrystalDecisions.CrystalReports.Engine;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing;


namespace MM
{
	/// <summary>
	/// MMSM5070 的摘要说明。
	/// </summary>
	public class MMSM5070 : ReportClass
	{
		public MMSM5070()
		{
		}
		/// <summary>
		/// The setter does nothing, so the report always loads MMSM5070.rpt.
		/// </summary>
		public override string ResourceName 
		{
			get 
			{
				return "MMSM5070.rpt";
			}
			set
			{
				// do nothing
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section1
		{
			get
			{
				// Each SectionN property returns Sections[N-1] from the loaded definition; nothing
				// is cached between calls.
				return ReportDefinition.Sections[0];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section2
		{
			get
			{
				return ReportDefinition.Sections[1];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section3
		{
			get
			{
				return ReportDefinition.Sections[2];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section4
		{
			get
			{
				return ReportDefinition.Sections[3];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section5
		{
			get
			{
				return ReportDefinition.Sections[4];
			}
		}
	}


	[ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), 
		 "report.bmp")]
	public class CachedMMSM5070 : Component, ICachedReport
	{
		public CachedMMSM5070()
		{
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable
		{
			// Every getter here returns a constant, and every setter discards its value.
			get { return true; }
			set {}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShareDBLogonInfo
		{
			get { return false; }
			set {}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual TimeSpan CacheTimeOut
		{
			get { return CachedReportConstants.DEFAULT_TIMEOUT; }
			set {}
		}

		/// <summary>
		/// Each call builds a new MMSM5070 and gives it this component's Site.
		/// </summary>
		public virtual ReportDocument CreateReport()
		{
			MMSM5070 rpt = new MMSM5070();
			rpt.Site = this.Site;
			return rpt;
		 
		}

		/// <summary>
		/// Returns null, so the method provides no custom cache key for any request.
		/// </summary>
		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			String key = null;
			return key;

		}
	}
}
