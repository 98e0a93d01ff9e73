// Stand-in for Crystal Reports (CrystalDecisions.*): no renderer. A report keeps the data handed to it;
// the viewer shows the report's name and the rows of that data. Only the members MM calls.
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Shared
{
    public class ExportOptions { }
    public class RequestContext { }
}

namespace CrystalDecisions.ReportSource
{
    public static class CachedReportConstants
    {
        public static readonly TimeSpan DEFAULT_TIMEOUT = TimeSpan.FromHours(6);
    }

    public interface ICachedReport
    {
        bool IsCacheable { get; set; }
        bool ShareDBLogonInfo { get; set; }
        TimeSpan CacheTimeOut { get; set; }
        ReportDocument CreateReport();
        string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request);
    }
}

namespace CrystalDecisions.CrystalReports.Engine
{
    public class Section { }

    public class Sections
    {
        /// <summary>
        /// Always five sections, whatever the report, so an index above four throws
        /// IndexOutOfRangeException, whereas the real collection's size follows the report's
        /// design.
        /// </summary>
        private Section[] items = { new Section(), new Section(), new Section(), new Section(), new Section() };
        public Section this[int index] { get { return items[index]; } }
    }

    public class ReportDefinition
    {
        private Sections sections = new Sections();
        public Sections Sections { get { return sections; } }
    }

    public class ReportDocument : Component
    {
        internal DataSet data;
        public void SetDataSource(DataSet dataSet) { data = dataSet; }
    }

    public class ReportClass : ReportDocument
    {
        private ReportDefinition definition = new ReportDefinition();
        public virtual string ResourceName { get; set; }
        public ReportDefinition ReportDefinition { get { return definition; } }
    }
}

namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : Control
    {
        private Label title = new Label();
        private DataGridView rows = new DataGridView();
        private object source;

        public CrystalReportViewer()
        {
            title.Dock = DockStyle.Top;
            rows.Dock = DockStyle.Fill;
            rows.ReadOnly = true;
            rows.AllowUserToAddRows = false;
            Controls.Add(rows);
            Controls.Add(title);
        }

        public int ActiveViewIndex { get; set; }
        public BorderStyle BorderStyle { get; set; }
        /// <summary>
        /// Kept but never applied here, unlike the real viewer, which filters the report's records
        /// with this formula.
        /// </summary>
        public string SelectionFormula { get; set; }
        public string ViewTimeSelectionFormula { get; set; }

        public object ReportSource
        {
            get { return source; }
            set
            {
                source = value;
                ReportClass r = value as ReportClass;
                title.Text = r == null ? "" : r.ResourceName;
                rows.DataSource = r != null && r.data != null && r.data.Tables.Count > 0 ? r.data.Tables[0] : null;
            }
        }
    }
}
