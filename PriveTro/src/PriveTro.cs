namespace PriveTro
{
	using System;
	using System.Collections;
	using System.Xml;
	using System.IO;
	using System.Data;

	/// <summary>
	/// This class holds a single transmitters data
	/// </summary>
	public class Transmitter
	{
		//positon values
		private int _transNum;
		private long _serialNum;
		private string _descIP1;
		private string _descIP2;
		private string _descIP3;

		private DataTable _transmitterReadings = new AS300.tableXMLTransReadingsDataTable();

		public Transmitter()
		{
			
		}

		public int transNum {
			get{return _transNum;}
			set{_transNum = value;}}

		public long serialNum {
			get{return _serialNum;}
			set{_serialNum = value;}}

		public string descIP1 {
			get{return _descIP1;}
			set{_descIP1 = value;}}
		
		public string descIP2 {
			get{return _descIP2;}
			set{_descIP2 = value;}}
		
		public string descIP3 {
			get{return _descIP3;}
			set{_descIP3 = value;}}

		/// <summary>
		/// Gets the first reading date for this transmitter selected
		/// database table of readings.
		/// </summary>
		public DateTime firstReading {
			get{
				// The first row in ascending time order is the earliest reading. An empty table
				// gives DateTime.MinValue.
				DataView dv = new DataView(_transmitterReadings,"","Time",DataViewRowState.CurrentRows);
				foreach (DataRowView row in dv) {
					return Convert.ToDateTime(row["Time"]);
				}
				return new DateTime();
			}
		}

		/// <summary>
		/// Gets the last reading date for this transmitter selected
		/// database table of readings.
		/// </summary>
		public DateTime lastReading {
			get{
				DataView dv = new DataView(_transmitterReadings,"","Time DESC",DataViewRowState.CurrentRows);
				foreach (DataRowView row in dv) {
					return Convert.ToDateTime(row["Time"]);
				}
				return new DateTime();
			}
		}

		/// <summary>
		/// Gets the number of readings for this transmitters
		/// database table of readings.
		/// </summary>
		public long numOfReadings {
			get{return _transmitterReadings.Rows.Count;}
		}
		
		public decimal IP1MaxTemp {
			get{
				DataView dv = new DataView(_transmitterReadings,"","probe1ActualTemp DESC",DataViewRowState.CurrentRows);
				foreach (DataRowView row in dv) {
					return Convert.ToDecimal(row["probe1ActualTemp"]);
				}
				return 0;		
			}
		}

		public decimal? IP2MaxTemp {
			get{
				DataView dv = new DataView(_transmitterReadings,"","probe2ActualTemp DESC",DataViewRowState.CurrentRows);
				foreach (DataRowView row in dv) {
					// The first row in sort order decides the result. If it is DBNull, null is
					// returned even when other rows hold numbers.
					if (Functions.IsNumeric(row["probe2ActualTemp"])){
						return Convert.ToDecimal(row["probe2ActualTemp"]);
					}
					else{
						return null;
					}
					
				}
				return null;		
			}
		}

		public decimal IP1MinTemp {
			get{
				DataView dv = new DataView(_transmitterReadings,"","probe1ActualTemp ASC",DataViewRowState.CurrentRows);
				foreach (DataRowView row in dv) {
					return Convert.ToDecimal(row["probe1ActualTemp"]);
				}
				return 0;		
			}
		}

		public decimal? IP2MinTemp {
			get{
				DataView dv = new DataView(_transmitterReadings,"","probe2ActualTemp ASC",DataViewRowState.CurrentRows);
				foreach (DataRowView row in dv) {
					if (Functions.IsNumeric(row["probe2ActualTemp"])){
						return Convert.ToDecimal(row["probe2ActualTemp"]);
					}
					else{
						return null;
					}
					
				}
				return null;		
			}
		}

		public decimal IP1AverageTemp {
			get{
				decimal total = 0;
				DataView dv = new DataView(_transmitterReadings,"","",DataViewRowState.CurrentRows);
				foreach (DataRowView row in dv) {
					total = total + Convert.ToDecimal(row["probe1ActualTemp"]);
				}
				// Dividing by the row count throws DivideByZeroException on an empty table. Every
				// Transmitter built by TransFile gets at least one reading.
				return total / _transmitterReadings.Rows.Count;		
			}
		}

		public decimal? IP2AverageTemp {
			get{
				decimal total = 0;
				DataView dv = new DataView(_transmitterReadings,"","",DataViewRowState.CurrentRows);
				foreach (DataRowView row in dv) {
					// A single non-numeric probe 2 value makes the whole average null rather than
					// skipping that row.
					if (Functions.IsNumeric(row["probe2ActualTemp"])){
						total = total + Convert.ToDecimal(row["probe2ActualTemp"]);
					}
					else{
						return null;
					}
				}
				return total / _transmitterReadings.Rows.Count;		
			}
		}

		public decimal HighAlarmMaxTemp {
			get{
				DataView dv = new DataView(_transmitterReadings,"","Probe1UpperLimit DESC",DataViewRowState.CurrentRows);
				foreach (DataRowView row in dv) {
					return Convert.ToDecimal(row["Probe1UpperLimit"]);
				}
				return 0;		
			}
		}

		public decimal HighAlarmMinTemp {
			get{
				DataView dv = new DataView(_transmitterReadings,"","Probe1UpperLimit ASC",DataViewRowState.CurrentRows);
				foreach (DataRowView row in dv) {
					return Convert.ToDecimal(row["Probe1UpperLimit"]);
				}
				return 0;		
			}
		}

		public decimal LowAlarmMaxTemp {
			get{
				DataView dv = new DataView(_transmitterReadings,"","Probe1LowerLimit DESC",DataViewRowState.CurrentRows);
				foreach (DataRowView row in dv) {
					return Convert.ToDecimal(row["Probe1LowerLimit"]);
				}
				return 0;		
			}
		}

		public decimal LowAlarmMinTemp {
			get{
				DataView dv = new DataView(_transmitterReadings,"","Probe1LowerLimit ASC",DataViewRowState.CurrentRows);
				foreach (DataRowView row in dv) {
					return Convert.ToDecimal(row["Probe1LowerLimit"]);
				}
				return 0;		
			}
		}

		/// <summary>
		/// The overall range includes the alarm limits as well as the readings, so it spans both
		/// the readings and the thresholds. For example, readings of 3.0 to 6.5 with an upper limit
		/// of 8.0 give a maximum of 8.0.
		/// </summary>
		public decimal OverallMaxTemp {
			get{
				ArrayList tempList = new ArrayList();
				tempList.Add(IP1MaxTemp);
				if (IsIP2Temperature) tempList.Add(IP2MaxTemp);
				tempList.Add(HighAlarmMaxTemp);
				tempList.Add(LowAlarmMaxTemp);
				// ArrayList.Sort compares the boxed decimals, so the last element is the largest.
				tempList.Sort();
				return (decimal)tempList[tempList.Count-1];
			}
		}

		public decimal OverallMinTemp {
			get{
				ArrayList tempList = new ArrayList();
				tempList.Add(IP1MinTemp);
				if (IsIP2Temperature) tempList.Add(IP2MinTemp);
				tempList.Add(HighAlarmMinTemp);
				tempList.Add(LowAlarmMinTemp);
				tempList.Sort();
				return (decimal)tempList[0];
			}
		}

		/// <summary>
		/// This is true as soon as any row holds a numeric probe 2 value.
		/// </summary>
		public bool IsIP2Temperature {
			get{
				DataView dv_is2temp =new DataView(_transmitterReadings);
				foreach(DataRowView row in dv_is2temp){
					if (Functions.IsNumeric(row["Probe2ActualTemp"])){
						return true;
					}
				}
				return false;		
			}
		}

		/// <summary>
		/// Gets the datatable that holds the transmitter temperature readings
		/// from the Quameren transmitter files.
		/// </summary>
		public DataTable transmitterReadings {
			get{return _transmitterReadings;}
		}		

		/// <summary>
		/// This adds a reading to the transmitter readings using the old
		/// AS300 BC making file format.
		/// Backwards compatable.
		/// </summary>
		public void addReading(DateTime readingTime,
			decimal highAlarm,
			decimal lowAlarm,
			int delayTime,
			decimal temp1,
			string temp2,
			string doorSw,
			string ACPower,
			string BattOK){

			// This overload fills the older column set (HighAlarm, Temp1 and so on). The
			// statistics above read only the Probe1 and Probe2 columns.
			DataRow newRow = _transmitterReadings.NewRow();
			newRow["Time"] = readingTime;
			newRow["HighAlarm"] = highAlarm;
			newRow["LowAlarm"] = lowAlarm;
			newRow["DelayTime"] = delayTime;
			newRow["Temp1"] = temp1;
			newRow["Temp2"] = temp2;
			newRow["DoorSw"] = doorSw;
			newRow["ACPower"] = ACPower;
			newRow["BattOK"] = BattOK;

			_transmitterReadings.Rows.Add(newRow);
			

		}

		/// <summary>
		/// This adds a reading to the transmitter using the new
		/// file format.
		/// </summary>
		public void addReading(DateTime readingTime,
			string TXNumber,
			string status,
			decimal probe1ActualTemp,
			decimal probe1UpperLimit,
			decimal probe1LowerLimit,
			int probe1TimeDelay,
			decimal probe2ActualTemp,
			decimal probe2UpperLimit,
			decimal probe2LowerLimit,
			int probe2TimeDelay){

			// Status is accepted but not written to the row.
			DataRow newRow = _transmitterReadings.NewRow();
			newRow["Time"] = readingTime;
			newRow["TXNumber"] = TXNumber;
			newRow["Probe1ActualTemp"] = probe1ActualTemp;
			newRow["Probe1UpperLimit"] = probe1UpperLimit;
			newRow["Probe1LowerLimit"] = probe1LowerLimit;
			newRow["Probe1TimeDelay"] = probe1TimeDelay;
			newRow["Probe2ActualTemp"] = probe2ActualTemp;
			newRow["Probe2UpperLimit"] = probe2UpperLimit;
			newRow["Probe2LowerLimit"] = probe2LowerLimit;
			newRow["Probe2TimeDelay"] = probe2TimeDelay;

			_transmitterReadings.Rows.Add(newRow);
		}

		/// <summary>
		/// Orders the readings in order of reading time in ascending order
		/// </summary>
		public void orderReadings(){
			// The table is replaced by a sorted copy rather than sorted in place. Any DataTable
			// reference taken from transmitterReadings before this call no longer sees later
			// changes.
			DataView dv = new DataView(_transmitterReadings,"","Time ASC",DataViewRowState.CurrentRows);
			_transmitterReadings = dv.ToTable();

			// If every Probe2ActualTemp is zero, the transmitter is treated as having one input. A
			// single non-zero reading keeps probe 2 for all rows.
			bool is1ipTransmitter = true;
			foreach (DataRow row in _transmitterReadings.Rows){
				if (Convert.ToDouble(row["Probe2ActualTemp"]) != 0){
					is1ipTransmitter = false;
					break;
				}
			}

			if (is1ipTransmitter) {
				DataTable readings = new AS300.tableXMLTransReadingsDataTable();
				foreach (DataRow row in _transmitterReadings.Rows){
					DataRow newRow = readings.NewRow();
					newRow["Time"] = row["Time"];
					newRow["TXNumber"] = row["TXNumber"];
					newRow["Probe1ActualTemp"] = row["Probe1ActualTemp"];
					newRow["Probe1UpperLimit"] = row["Probe1UpperLimit"];
					newRow["Probe1LowerLimit"] = row["Probe1LowerLimit"];
					newRow["Probe1TimeDelay"] = row["Probe1TimeDelay"];
					// Probe 2 becomes DBNull here so that IsIP2Temperature is false and the IP2
					// statistics return null instead of reporting 0.0. Only the columns listed are
					// carried into the new table.
					newRow["Probe2ActualTemp"] = DBNull.Value;
					newRow["Probe2UpperLimit"] = row["Probe2UpperLimit"];
					newRow["Probe2LowerLimit"] = row["Probe2LowerLimit"];
					newRow["Probe2TimeDelay"] = row["Probe2TimeDelay"];
					readings.Rows.Add(newRow);
				}

				_transmitterReadings = readings;
			}

			


		}

		

	}

	/// <summary>
	/// This class breaks the Quameren XML file into it's parts.
	/// </summary>
	public class QuamerenXMLFile
	{
		private DateTime fileDate;
		private string stringFileDate;
		private string _Title;
		private string _IMEI;
		private string _DLTime;
		private string _SerialNo;
		private string _GSMNo;
		private string _Firmware;
		private string _DataType;
		private ArrayList _readings;
		private ArrayList _alarms;
		private ArrayList _debugs;
		private XmlDocument xmlDoc;

		public QuamerenXMLFile(string xmlFilePath, string fileContent, string schemaPath)
		{
			
			// The download holds several top-level elements. A single root makes it one
			// well-formed document for the /Quameren/... paths below.
			fileContent = "<Quameren>" + fileContent + "</Quameren>";

			xmlDoc = new XmlDocument();
			// With no resolver, external DTDs and entities are never fetched while loading.
			xmlDoc.XmlResolver = null;
			
			// Bare ampersands in the device text would stop the XML parser, so every one is
			// escaped before loading.
			xmlDoc.InnerXml = fileContent.Replace("&", "&amp;");
			FileInfo fInfo = new FileInfo(xmlFilePath);
			// Readings take their fallback date from the file's creation time, formatted as
			// d/M/yyyy, for example 5/3/2024.
			fileDate = fInfo.CreationTime;
			stringFileDate = fileDate.Day + "/" + fileDate.Month + "/" + fileDate.Year;
			
			_Title = getNodeText("/Quameren/Title");
			_IMEI = getNodeText("/Quameren/IMEI");
			_DLTime = getNodeText("/Quameren/DLTime");
			_SerialNo = getNodeText("/Quameren/SerialNo");
			_GSMNo = getNodeText("/Quameren/GSMNo");
			_Firmware = getNodeText("/Quameren/FWVers");
			_DataType = getNodeText("/Quameren/DataType");

			
			_readings = new ArrayList();
			_alarms = new ArrayList();
			_debugs = new ArrayList();

			// Every header element and Data must be present. getNodeText dereferences the node
			// without a check, so a missing one makes the constructor throw.
			string dataList = getNodeText("/Quameren/Data");

		
			System.IO.StringReader data = new System.IO.StringReader(dataList);
			
			try
			{

			
			long readingCount = 0;
			string dataLine;
			while ((dataLine = data.ReadLine()) != null)
			{
				if (dataLine.Trim().Length > 0)
				{
				// check if line is an error line
				if (dataLine.Trim().StartsWith("$$"))
				{
					if (dataLine.Trim().StartsWith("$$ DBG:")){
						DebugData debug = new DebugData(dataLine);
						_debugs.Add(debug);
					}
					else {
						// A malformed alarm line is skipped silently, so Alarms can hold fewer
						// entries than there are "$$" lines.
						try{
							AlarmData alarm = new AlarmData(dataLine);
							_alarms.Add(alarm);
						}catch (System.Exception){
							// ignore the error data record
						}
					}
				}
				else{
					try{
						// The count is taken before parsing, so it includes lines that are then
						// rejected.
						readingCount++;
						RecordingData transmitterReading = new RecordingData(stringFileDate,dataLine);
						_readings.Add(transmitterReading);
					}catch (System.Exception){
						// ignore the error data record
					}

				}
				}
			}

			}
			finally
			{
				if (data != null)
					data.Dispose();
			}
		}

		#region Properties

		public string Title {get{return _Title;}}
		public string IMEI {get{return _IMEI;}}
		public string DLTime {get{return _DLTime;}}
		public string SerialNo {get{return _SerialNo;}}
		public string GSMNo {get{return _GSMNo;}}
		public string Firmware {get{return _Firmware;}}
		public string DataType {get{return _DataType;}}
		public ArrayList Readings {get{return _readings;}}
		public ArrayList Alarms {get{return _alarms;}}
		public ArrayList Debugs {get{return _debugs;}}
		
		#endregion

		/// <summary>
		/// Gets the node text from the XML document via the specified node path
		/// </summary>
		/// <param name="nodePath">name of the node path taking the style
		/// Directory/FileName/ etc</param>
		private string getNodeText(string nodePath){
			
			

			// SelectSingleNode returns null when the path matches nothing, and InnerText is then
			// read from null.
			return xmlDoc.SelectSingleNode(nodePath).InnerText;

		}
	}

	/// <summary>
	/// This class holds a recording transmitter record
	/// from the RPU GSM BU instrument
	/// </summary>
	public class RecordingData
	{
		private string serialNumber;
		private string txNumber;
		private string status;
		private decimal probe1ActualTemp;
		private decimal probe1UpperLimit;
		private decimal probe1LowerLimit;
		private int probe1TimeDelay;
		private decimal probe2ActualTemp;
		private decimal probe2UpperLimit;
		private decimal probe2LowerLimit;
		private int probe2TimeDelay;
		private DateTime readingDateTime;

		public RecordingData(string stringFileDate, string dataRecord)
		{
			try{
				// Fields sit at fixed character offsets. A record shorter than 58 characters, or
				// with a non-numeric field, makes the constructor throw.
				serialNumber = dataRecord.Substring(0,4);
				// The transmitter number is two hex digits, so "0A" is stored as "10". Lookups
				// elsewhere convert this decimal text back to a number.
				txNumber = int.Parse(dataRecord.Substring(4,2), System.Globalization.NumberStyles.HexNumber).ToString();
				status = dataRecord.Substring(6,2);
				probe1ActualTemp = (decimal)Convert.ToDouble(dataRecord.Substring(8,5)) * 0.1m;
				probe1UpperLimit = (decimal)Convert.ToDouble(dataRecord.Substring(13,5)) * 0.1m;
				probe1LowerLimit = (decimal)Convert.ToDouble(dataRecord.Substring(18,5)) * 0.1m;
				probe1TimeDelay = Convert.ToInt32(dataRecord.Substring(23,4));
				// Probe 2 is read only when this field is not "9999". Otherwise probe2ActualTemp
				// keeps its default of zero, which orderReadings later turns into "no second
				// probe" if every reading for the transmitter is zero.
				if (dataRecord.Substring(28,4) != "9999"){
					probe2ActualTemp = (decimal)Convert.ToDouble(dataRecord.Substring(27,5)) * 0.1m;
				}
				probe2UpperLimit = (decimal)Convert.ToDouble(dataRecord.Substring(32,5)) * 0.1m;
				probe2LowerLimit = (decimal)Convert.ToDouble(dataRecord.Substring(37,5)) * 0.1m;
				probe2TimeDelay = Convert.ToInt32(dataRecord.Substring(42,4));
				// The twelve characters are yyMMddHHmmss. They are rearranged to dd/MM/yy
				// HH:mm:ss, so "240315143005" becomes "15/03/24 14:30:05", and parsed in that
				// exact form whatever the current culture.
				string recordedDateTime = dataRecord.Substring(46,12);
				readingDateTime = DateTime.ParseExact(recordedDateTime.Substring(4,2) + "/" +
					recordedDateTime.Substring(2,2) + "/" +
					recordedDateTime.Substring(0,2) + " " +
					recordedDateTime.Substring(6,2) + ":" +
					recordedDateTime.Substring(8,2) + ":" +
					recordedDateTime.Substring(10,2), "dd/MM/yy HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
			}
			catch (System.Exception exc){
				// The raw record is wrapped into the message so a rejected line can be found.
				// QuamerenXMLFile catches this and drops the line.
				throw new Exception("Error reading transmitter record: " +
					Environment.NewLine + 
					dataRecord +
					Environment.NewLine +
					exc.Message);
			}
		}

		#region Properties
		public string SerialNumber{get{return serialNumber;}}
		public string TXNumber{get{return txNumber;}}
		public string Status{get{return status;}}
		public decimal Probe1ActualTemp{get{return probe1ActualTemp;}}
		public decimal Probe1UpperLimit{get{return probe1UpperLimit;}}
		public decimal Probe1LowerLimit{get{return probe1LowerLimit;}}
		public int Probe1TimeDelay{get{return probe1TimeDelay;}}
		public decimal Probe2ActualTemp{get{return probe2ActualTemp;}}
		public decimal Probe2UpperLimit{get{return probe2UpperLimit;}}
		public decimal Probe2LowerLimit{get{return probe2LowerLimit;}}
		public int Probe2TimeDelay{get{return probe2TimeDelay;}}
		public DateTime ReadingDateTime{get{return readingDateTime;}}
		#endregion

	}

	/// <summary>
	/// This class holds a alarm record
	/// from the RPU GSM BU instrument
	/// </summary>
	public class AlarmData
	{
		private string smsDirection;
		private string gsmNumber;
		private string message;
		private DateTime time;
		private string sendfail;
		private string notUsed;

		public AlarmData(string record){
			try{
				// Direction is a four-character field. Values other than IN or OUT leave
				// smsDirection null.
				if (record.Substring(3,4).Trim() == "IN") {smsDirection="RECEIVED";}
				else if (record.Substring(3,4).Trim() == "OUT") {smsDirection="SENT";}
				gsmNumber = record.Substring(7,14);
				// The two known input codes become readable names. Any other code is kept
				// untrimmed as the message.
				if (record.Substring(21,13).Trim() == "GSM  IP01") {message = "Input 1";}
				else if (record.Substring(21,13).Trim() == "GSM  IP02") {message = "Input 2";}
				else {message = record.Substring(21,13);}
				// The date is stored yyMMdd at offset 34 and the time HHmmss at offset 41. They
				// are rearranged to dd/MM/yy HH:mm:ss and parsed in that exact form.
				time = DateTime.ParseExact(record.Substring(38,2) + "/" +
					record.Substring(36,2) + "/" +
					record.Substring(34,2) + " " +
					record.Substring(41,2) + ":" +
					record.Substring(43,2) + ":" +
					record.Substring(45,2), "dd/MM/yy HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
				sendfail = record.Substring(47,5);
				notUsed = record.Substring(52,5);
			}
			catch (System.Exception exc){
				throw new Exception("AlarmData: Error reading transmitter record: " +
					Environment.NewLine + 
					record +
					Environment.NewLine +
					exc.Message);
			}
		}

		#region Properties
		public string SMSDirection{get{return smsDirection;}}
		public string GSMNumber{get{return gsmNumber;}}
		public string Message{get{return message;}}
		public DateTime Time{get{return time;}}
		public string SendFail{get{return sendfail;}}
		public string NotUsed{get{return notUsed;}}
		#endregion


	}

	public static class Functions {
		/// <summary>
		/// DBNull and null both convert to an empty string, which is not numeric, so missing probe
		/// 2 values count as non-numeric.
		/// </summary>
		public static bool IsNumeric(Object Expression) {
			// Define variable to collect out parameter of the TryParse method.
			// If the conversion fails, the out parameter is zero.
			double retNum;

			// The TryParse method converts a string in a specified style and
			// culture-specific format to its double-precision floating point
			// number equivalent.
			// The TryParse method does not generate an exception if the conversion fails.
			// If the conversion passes, True is returned. If it does not, False is returned.
			return Double.TryParse(Convert.ToString(Expression), System.Globalization.NumberStyles.Any, System.Globalization.NumberFormatInfo.InvariantInfo, out retNum);
		}
	}
	
	public class Transmitters
	{
		public void addTransmitter(int transNumber,
			int serialNumber,
			string descIP1,
			string descIP2,
			string descIP3){

			Transmitter newTransmitter = new Transmitter();
			newTransmitter.transNum = transNumber;
			newTransmitter.serialNum = serialNumber;
			newTransmitter.descIP1 = descIP1;
			newTransmitter.descIP2 = descIP2;
			newTransmitter.descIP3 = descIP3;
			_transmitters.Add(newTransmitter);
		}

		public ArrayList transmittersList(){
			return _transmitters;
		}

		/// <summary>
		/// This returns the first match, or null when the number has not been added.
		/// </summary>
		public Transmitter getTransmitter(int transNum){
			foreach (Transmitter transmitter in _transmitters){
				if (transmitter.transNum == transNum){
					return transmitter;
				}
			}
			return null;
		}

		public Transmitter getTransmitterSerial(int serialNum){
			foreach (Transmitter transmitter in _transmitters){
				// serialNum is a long, so the int argument is widened before comparing.
				if (transmitter.serialNum == serialNum){
					return transmitter;
				}
			}
			return null;
		}
		
		

		private ArrayList _transmitters = new ArrayList();

		public Transmitters()
		{
			
		}

		public DataTable transmittersTable(){
			return new AS300.tableTransmitterDataTable();
		}

		
	}

	public class Alarms 
	{
		private DataTable _alarms;

		public Alarms()
		{
			_alarms = new AS300.tableAlarmsDataTable(); 
		}

		public DataTable alarmReadings{get{return _alarms;}}

		/// <summary>
		/// Adds an alarm to the datatable of alarms
		/// </summary>
		/// <param name="smsDirection">Direction of the SMS message</param>
		/// <param name="gsmNumber">GSM number associated with the alarm</param>
		/// <param name="message">Message that was sent</param>
		/// <param name="time">Time of the Message</param>
		/// <param name="sendFail">Send status of the message</param>
		public void addAlarm(string smsDirection, 
			string gsmNumber,
			string message,
			DateTime time,
			string sendFail){

			DataRow newRow = _alarms.NewRow();

			newRow["SMSDirection"] = smsDirection;
			newRow["GSMNumber"] = gsmNumber;
			newRow["Message"] = message;
			newRow["Time"] = time;
			newRow["SendFail"] = sendFail;

			_alarms.Rows.Add(newRow);
		}

	}


	/// <summary>
	/// This class handles the breaking out and holding of data from 
	/// one temperature file recording.
	/// </summary>
	public class TransFile
	{
		private ArrayList _fileList; // holds the list of the temperature file names opened.
		private DateTime _fileDate;
		private Transmitters _transmitters;
		/// <summary>
		/// This field holds whichever transmitter received the most recent reading. transFileTitle
		/// reports on that one only and fails if no reading has been loaded.
		/// </summary>
		private Transmitter transmitter;
		private Alarms _alarmData;
		

		public TransFile()
		{
			
			_fileList = new ArrayList();
			_transmitters = new Transmitters();
			_alarmData = new Alarms();

			

		}

		#region Properties
		public DateTime fileDate{get{return _fileDate;}}

			
		/// <summary>
		/// Gets the title for this transmitter around date readings
		/// </summary>
		public string transFileTitle {get{
				// Dates are compared as dd/MM/yyyy text, so readings on one day give a single date
				// and anything longer gives "start to end".
				string startDate = transmitter.firstReading.ToString("dd/MM/yyyy");
				string endDate = transmitter.lastReading.ToString("dd/MM/yyyy");
				string title = "";
				if (startDate != endDate) {
					title = startDate + " to " + endDate;
				}
				else {
					title =  startDate;
				}
				return title;
			}
		}

		#endregion
		

		

		#region File Handling Methods

		public void OpenTransFile(string path)
		{
			FileInfo fileToOpen = new FileInfo(path);
			string fileExt = fileToOpen.Extension;

			try{
				// get the file date from the filename
				string fileDateString = fileToOpen.Name.Substring(0,fileToOpen.Name.IndexOf("."));
				if (fileDateString.IndexOf("_") > 0 ){
					// hack to get around windows XP saving date with _ character
					fileDateString = fileDateString.Replace("_","-");
				}
				_fileDate = DateTime.Parse(fileDateString);
			}catch(System.Exception){
				//if filename is not in date format
				// use creation date of file
				_fileDate = fileToOpen.CreationTime;
			}
			string stringFileDate = _fileDate.Year + "/" + _fileDate.Month + "/" + _fileDate.Day;
			
			
			

			_fileList.Add(_fileDate);

			// Only an exact lowercase ".txt" extension is processed. Other files are still
			// recorded in _fileList but add no readings.
			if (fileExt == ".txt") { // OLD AS300 BC Making

			string fileContent = "";
			try{
			// text file
			fileContent = File.ReadAllText(path);
			}catch(System.Exception){
				throw new Exception("Error opening Quameren XML file");	
			}

			// process the data
			// break out the file into it's parts
			QuamerenXMLFile xmlTemp = new QuamerenXMLFile(path,fileContent,"");

			//Readings
			foreach (RecordingData reading in xmlTemp.Readings){
				// Transmitters are keyed by number, and the first reading for a new number creates
				// the entry. Convert.ToInt16 throws above 32767.
				transmitter = _transmitters.getTransmitter(Convert.ToInt16(reading.TXNumber));
				if (transmitter  == null){
					// The serial is four decimal characters, so "0123" is stored as 123.
					_transmitters.addTransmitter(
						Convert.ToInt16(reading.TXNumber),
						Convert.ToInt16(reading.SerialNumber),
						"",
						"",
						"");
					transmitter  = _transmitters.getTransmitter(Convert.ToInt16(reading.TXNumber));
				}
				transmitter.addReading(reading.ReadingDateTime,
					reading.TXNumber,
					reading.Status,
					reading.Probe1ActualTemp,
					reading.Probe1UpperLimit,
					reading.Probe1LowerLimit,
					reading.Probe1TimeDelay,
					reading.Probe2ActualTemp,
					reading.Probe2UpperLimit,
					reading.Probe2LowerLimit,
					reading.Probe2TimeDelay);
			}

			//Alarms
			foreach (AlarmData alarmReading in xmlTemp.Alarms){
					_alarmData.addAlarm(
						alarmReading.SMSDirection,
						alarmReading.GSMNumber,
						alarmReading.Message,
						alarmReading.Time,
						alarmReading.SendFail);
			}
			} // end OLD AS300 BC Making
		}

		public Transmitters Transmitters(){
			return _transmitters;
		}

		public Alarms AlarmData(){
			return _alarmData;
		}



		#endregion


		#region Transmitter Table
		public DataTable TransmittersDataTable{
			get{
				DataTable transDataTbl = new AS300.tableTransmitterDataTable();

				foreach (Transmitter transmitter in _transmitters.transmittersList()){
					DataRow newRow = transDataTbl.NewRow();
					
					newRow["TransmitterNum"] = transmitter.transNum;
					newRow["SerialNum"] = transmitter.serialNum;
					newRow["DescIP1"] = transmitter.descIP1;
					newRow["DescIP2"] = transmitter.descIP2;
					newRow["DescIP3"] = transmitter.descIP3;
					newRow["FirstReading"] = transmitter.firstReading;
					newRow["LastReading"] = transmitter.lastReading;
					newRow["NumOfReadings"] = transmitter.numOfReadings;
					newRow["IP1MaxTemp"] = transmitter.IP1MaxTemp;
					newRow["IP1MinTemp"] = transmitter.IP1MinTemp;
					newRow["IP1AverageTemp"] = transmitter.IP1AverageTemp;
					// The IP2 columns are left unset when probe 2 has no numeric data, rather than
					// being written as 0.
					if (transmitter.IP2MaxTemp != null){
						newRow["IP2MaxTemp"] = transmitter.IP2MaxTemp;
					}
					if (transmitter.IP2MinTemp != null){
						newRow["IP2MinTemp"] = transmitter.IP2MinTemp;
					}
					if (transmitter.IP2AverageTemp != null){
						newRow["IP2AverageTemp"] = transmitter.IP2AverageTemp;
					}

				
					transDataTbl.Rows.Add(newRow);
				}
				// Rows are returned in transmitter-number order whatever order the files were read
				// in.
				DataView dv = new DataView(transDataTbl,"","TransmitterNum ASC",DataViewRowState.CurrentRows);
				return dv.ToTable();

			}
		}	


		#endregion




		

		/// <summary>
		/// Finalises the breaking out of the file and orders readings per transmitter
		/// </summary>
		public void Finalise(){
			
			// Call this once after all files are opened and before reading statistics. Calling it
			// before then leaves probe 2 zeros in place and the rows in load order.
			foreach (Transmitter transmitter in _transmitters.transmittersList()){
				transmitter.orderReadings();
			}
			
			// sort the list of files in ASC order
			_fileList.Sort();

		}

		
	}
}
