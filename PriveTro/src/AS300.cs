namespace PriveTro
{
	using System;
	using System.Data;

	/// <summary>
	/// The tables that hold a download's readings, transmitters, alarms and the chart picture.
	/// </summary>
	public class AS300 : DataSet
	{
		/// <summary>
		/// One transmitter's readings, in the columns of both addReading overloads.
		/// </summary>
		public class tableXMLTransReadingsDataTable : DataTable
		{
			public tableXMLTransReadingsDataTable() : base("tableXMLTransReadings")
			{
				Columns.Add("Time", typeof(DateTime));
				Columns.Add("TXNumber", typeof(string));
				Columns.Add("Probe1ActualTemp", typeof(decimal));
				Columns.Add("Probe1UpperLimit", typeof(decimal));
				Columns.Add("Probe1LowerLimit", typeof(decimal));
				Columns.Add("Probe1TimeDelay", typeof(int));
				Columns.Add("Probe2ActualTemp", typeof(decimal));
				Columns.Add("Probe2UpperLimit", typeof(decimal));
				Columns.Add("Probe2LowerLimit", typeof(decimal));
				Columns.Add("Probe2TimeDelay", typeof(int));
				// the older file format
				Columns.Add("HighAlarm", typeof(decimal));
				Columns.Add("LowAlarm", typeof(decimal));
				Columns.Add("DelayTime", typeof(int));
				Columns.Add("Temp1", typeof(decimal));
				Columns.Add("Temp2", typeof(string));
				Columns.Add("DoorSw", typeof(string));
				Columns.Add("ACPower", typeof(string));
				Columns.Add("BattOK", typeof(string));
			}
		}

		/// <summary>
		/// One row a transmitter with its statistics.
		/// </summary>
		public class tableTransmitterDataTable : DataTable
		{
			public tableTransmitterDataTable() : base("tableTransmitter")
			{
				Columns.Add("TransmitterNum", typeof(int));
				Columns.Add("SerialNum", typeof(long));
				Columns.Add("DescIP1", typeof(string));
				Columns.Add("DescIP2", typeof(string));
				Columns.Add("DescIP3", typeof(string));
				Columns.Add("FirstReading", typeof(DateTime));
				Columns.Add("LastReading", typeof(DateTime));
				Columns.Add("NumOfReadings", typeof(long));
				Columns.Add("IP1MaxTemp", typeof(decimal));
				Columns.Add("IP1MinTemp", typeof(decimal));
				Columns.Add("IP1AverageTemp", typeof(decimal));
				Columns.Add("IP2MaxTemp", typeof(decimal));
				Columns.Add("IP2MinTemp", typeof(decimal));
				Columns.Add("IP2AverageTemp", typeof(decimal));
			}
		}

		/// <summary>
		/// The alarm SMS lines of a download.
		/// </summary>
		public class tableAlarmsDataTable : DataTable
		{
			public tableAlarmsDataTable() : base("tableAlarms")
			{
				Columns.Add("SMSDirection", typeof(string));
				Columns.Add("GSMNumber", typeof(string));
				Columns.Add("Message", typeof(string));
				Columns.Add("Time", typeof(DateTime));
				Columns.Add("SendFail", typeof(string));
			}
		}

		/// <summary>
		/// One row holding the graph's picture for the graph report.
		/// </summary>
		public class tableChartDataTable : DataTable
		{
			public tableChartDataTable() : base("tableChart")
			{
				Columns.Add("ChartImage", typeof(byte[]));
			}
		}
	}
}
