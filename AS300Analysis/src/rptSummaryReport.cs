/*
 * Typed wrapper for the report stored as rptSummaryReport.rpt, plus a component that creates it
 * for report caching. rptSummaryReport names that resource through ResourceName and exposes six
 * sections by index. CachedrptSummaryReport implements ICachedReport with fixed settings and makes
 * a new rptSummaryReport on each CreateReport call, in the same pattern as the alarm report
 * classes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;
using CrystalDecisions.CrystalReports.Engine;


namespace AS300Analysis
{
	/// <summary>
	/// Summary description for rptSummaryReport.
	/// </summary>
	public class rptSummaryReport : CrystalDecisions.CrystalReports.Engine.ReportClass
	{
		public rptSummaryReport()
		{
		}

		/// <summary>
		/// The resource name is fixed and assignments are ignored, so this class always loads
		/// rptSummaryReport.rpt.
		/// </summary>
		public override string ResourceName
		{
			get
			{
				return "rptSummaryReport.rpt";
			}
			set
			{
				// do nothing
			}
		}

		/// <summary>
		/// Properties map to sections 0 to 5 by position only. Names such as PageHeaderSection1,
		/// TransmitterData and ReportFooterSection1 are not looked up, so reordering sections in
		/// the definition changes what each property returns.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section1
		{
			get
			{
				return this.ReportDefinition.Sections[0];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection1
		{
			get
			{
				return this.ReportDefinition.Sections[1];
			}
		}
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section TransmitterData
        {
            get
            {
                return this.ReportDefinition.Sections[2];
            }
        }

        [Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section4
		{
			get
			{
				return this.ReportDefinition.Sections[3];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection1
		{
			get
			{
				return this.ReportDefinition.Sections[4];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section5
		{
			get
			{
				return this.ReportDefinition.Sections[5];
			}
		}
	}

	[Serializable, ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
	public class CachedrptSummaryReport : Component, ICachedReport
	{
		public CachedrptSummaryReport()
		{
		}

		/// <summary>
		/// The cache settings are constants, and assignments to this property and the next two are
		/// discarded.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable
		{
			get
			{
				return true;
			}
			set
			{ }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),Browsable(false)]
		public virtual bool ShareDBLogonInfo
		{
            get
            {
                return false;
            }
            set
            { }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),Browsable(false)]
		public virtual TimeSpan CacheTimeOut
		{
			get
			{
				return CachedReportConstants.DEFAULT_TIMEOUT;
			}
			set
			{ }
		}

		/// <summary>
		/// Every call builds a fresh summary report that carries this component's Site.
		/// </summary>
		public virtual ReportDocument CreateReport()
		{
			rptSummaryReport rpt = new rptSummaryReport();
			rpt.Site = this.Site;
			return rpt;
		}

		/// <summary>
		/// A null result means no custom cache key is given for any request.
		/// </summary>
		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			return null;
		}

	}
}
