/*
 * Wraps the MMSM5050 report as a designer component that the Crystal Reports caching layer can ask
 * for report instances. The cache settings are fixed: each property getter returns a constant and
 * each setter discards the value it is given. CreateReport builds a fresh report that shares this
 * component's site.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;


namespace MM
{
    [ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedMMSM5050 : Component, ICachedReport
    {
        public CachedMMSM5050()
        {
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                return false;
            }
            set
            {
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut
        {
            get
            {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }

        /// <summary>
        /// A new report object is built on every call. It receives this wrapper's Site, so the
        /// report sees the same container context as the component.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            MMSM5050 rpt = new MMSM5050();
            rpt.Site = this.Site;
            return rpt;
        }

        /// <summary>
        /// Returns null, so no custom cache key is supplied for any request.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string key = null;
            return key;
        }
    }

}
