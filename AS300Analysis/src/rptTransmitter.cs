using System;
using CrystalDecisions.CrystalReports.Engine;


namespace AS300Analysis
{
	/// <summary>
	/// Summary description for rptTransmitter.
	/// </summary>
	public class rptTransmitter : CrystalDecisions.CrystalReports.Engine.ReportClass
	{
		public rptTransmitter()
		{
		}

		public override string ResourceName
		{
			get
			{
				return "rptTransmitter.rpt";
			}
			set
			{
				// do nothing
			}
		}
	}
}
