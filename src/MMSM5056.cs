/*
 * A typed Crystal Reports document bound to the embedded MMSM5056.rpt, plus a component that
 * creates it for report caching. MMSM5056 exposes its first five report sections as properties.
 * CachedMMSM5056 supplies fixed cache settings, and each call to CreateReport builds a new
 * MMSM5056 that shares the component's Site.
 */
using System;
using System.ComponentModel;
using System.Drawing.Imaging;
using System.Drawing;
using System.Resources;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace MM {
    public class MMSM5056 : CrystalDecisions.CrystalReports.Engine.ReportClass {
        public MMSM5056() {
        }
        public override string ResourceName {
            get {
                // The report engine loads the layout from this resource name.
                return "MMSM5056.rpt";
            }
            // Assignments are ignored, so the resource name cannot be changed.
            set {
                // Do nothing.
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1 {
            get {
                // Section1 through Section5 map to section indexes 0 through 4 in order.
                return this.ReportDefinition.Sections[0];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2 {
            get {
                return this.ReportDefinition.Sections[1];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3 {
            get {
                return this.ReportDefinition.Sections[2];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4 {
            get {
                return this.ReportDefinition.Sections[3];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5 {
            get {
                return this.ReportDefinition.Sections[4];
            }
        }
    }

    /// <summary>
    /// Implements ICachedReport so a report cache can create and store MMSM5056 instances.
    /// </summary>
    [ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedMMSM5056 : Component, ICachedReport {

        public CachedMMSM5056() {
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {
            get {
                // Reports from this component are always marked cacheable. The setter discards its
                // value.
                return true;
            }
            set {
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo {
            get {
                // Database logon information is not shared. Like the other setters here,
                // assignments are ignored.
                return false;
            }
            set {
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut {
            get {
                // The timeout is the library's default cache timeout constant.
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
            }
        }
        
        public virtual ReportDocument CreateReport() {
            MMSM5056 rpt = new MMSM5056();
            // The new report takes the component's Site, so it sits in the same container as the
            // component.
            rpt.Site = this.Site;
            return rpt;
        }
        
        public virtual string GetCustomizedCacheKey(RequestContext request) {
            // Always returns null, so no customized cache key is supplied.
            string key = null;
            return key;
        }
 
    }
}
