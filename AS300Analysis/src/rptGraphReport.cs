using System;
using CrystalDecisions.CrystalReports.Engine;


namespace AS300Analysis
{
	/// <summary>
	/// Summary description for rptGraphReport.
	/// </summary>
	public class rptGraphReport : CrystalDecisions.CrystalReports.Engine.ReportClass
	{
		public rptGraphReport()
		{
		}

		public override string ResourceName
		{
			get
			{
				return "rptGraphReport.rpt";
			}
			set
			{
				// do nothing
			}
		}
	}
}
