/*
 * Typed wrapper for the report stored as rptAlarms.rpt, plus a component that creates it for
 * report caching. rptAlarms names that resource through ResourceName and exposes the report's
 * first five sections by position. CachedrptAlarms implements ICachedReport: it returns fixed
 * caching settings and makes a new rptAlarms on each CreateReport call.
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
	/// Summary description for rptAlarms.
	/// </summary>
	public class rptAlarms : CrystalDecisions.CrystalReports.Engine.ReportClass
	{
		public rptAlarms()
		{
		}

		/// <summary>
		/// The resource name is fixed, and any value assigned is ignored, so this class always
		/// loads rptAlarms.rpt.
		/// </summary>
		public override string ResourceName
		{
			get
			{
				return "rptAlarms.rpt";
			}
			set
			{
				// do nothing
			}
		}

		/// <summary>
		/// Section1 to Section5 map to section indexes 0 to 4 in order. The loaded definition needs
		/// at least five sections for every property to resolve.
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
		public CrystalDecisions.CrystalReports.Engine.Section Section2
		{
			get
			{
				return this.ReportDefinition.Sections[1];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section3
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
		public CrystalDecisions.CrystalReports.Engine.Section Section5
		{
			get
			{
				return this.ReportDefinition.Sections[4];
			}
		}
	}

	[Serializable, ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
	public class CachedrptAlarms : Component, ICachedReport
	{
		public CachedrptAlarms()
		{
		}

        /// <summary>
        /// The caching settings are constants. Values assigned to this property and the next two
        /// are discarded.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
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
		/// Each call returns a new report that shares this component's Site.
		/// </summary>
		public virtual ReportDocument CreateReport()
		{
			rptAlarms rpt = new rptAlarms();
			rpt.Site = this.Site;
			return rpt;
		}

		/// <summary>
		/// Returning null supplies no custom cache key for any request.
		/// </summary>
		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			return null;
		}

	}
}
