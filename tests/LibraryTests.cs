/*
 * Checks the library's two readers of a transmitter download against the two-transmitter sample.
 * TransFile, after OpenTransFile and Finalise, gives per-transmitter summary rows, readings and
 * alarms. QuamerenXMLFile splits the header fields and the data lines into readings, alarms and
 * debug lines. A second case feeds in malformed lines, a file with only a Title and an empty Data
 * block, and an upper-case extension, and checks what each gives. Each case writes its text to a
 * fresh temp folder through Download.Write, so no case sees another's file.
 */
using System;
using System.Data;
using System.Linq;
using PriveTro;
using Xunit;

namespace AS300Analysis.Tests
{
    public class LibraryTests
    {
        [Fact]
        public void TransFileAndQuamerenXMLFileParseADownload()
        {
            string path = Download.Write(Download.TwoTransmitters);
            TransFile transFile = new TransFile();
            transFile.OpenTransFile(path);
            transFile.Finalise();

            DataTable transmitters = transFile.TransmittersDataTable;
            // Transmitter 0A is read as hexadecimal, so its row holds 10, and the rows come as 1
            // then 10.
            Assert.Equal(2, transmitters.Rows.Count);
            DataRow one = transmitters.Rows[0], ten = transmitters.Rows[1];
            Assert.Equal(1, one["TransmitterNum"]);
            Assert.Equal(123L, one["SerialNum"]);
            Assert.Equal(3L, one["NumOfReadings"]);
            Assert.Equal(8.6m, one["IP1MaxTemp"]);
            Assert.Equal(1.8m, one["IP1MinTemp"]);
            // 4.8 is the mean of the three probe 1 readings: (8.6 + 4.0 + 1.8) / 3 = 14.4 / 3. The
            // +9999 probe 2 fields leave every IP2 figure DBNull.
            Assert.Equal(4.8m, one["IP1AverageTemp"]);
            Assert.Equal(DBNull.Value, one["IP2MaxTemp"]);
            Assert.Equal(DBNull.Value, one["IP2AverageTemp"]);
            Assert.Equal(10, ten["TransmitterNum"]);
            Assert.Equal(7.2m, ten["IP2MaxTemp"]);
            Assert.Equal(3.2m, ten["IP2MinTemp"]);
            Assert.Equal(5.2m, ten["IP2AverageTemp"]);

            Transmitter first = transFile.Transmitters().getTransmitter(1);
            // The file has these readings as 21:00, 06:00, then the next day's 15:00, but the
            // table holds them sorted by time.
            Assert.Equal(new[] { new DateTime(2024, 12, 3, 6, 0, 0), new DateTime(2024, 12, 3, 21, 0, 0), new DateTime(2024, 12, 4, 15, 0, 0) },
                first.transmitterReadings.Rows.Cast<DataRow>().Select(r => (DateTime)r["Time"]));
            Assert.False(first.IsIP2Temperature);
            Transmitter second = transFile.Transmitters().getTransmitter(10);
            Assert.True(second.IsIP2Temperature);
            // The overall limits span both probes: 8.0 and 2.0 are probe 1's limits, which are
            // wider than probe 2's 7.0 and 3.0.
            Assert.Equal(new[] { 8.0m, 2.0m }, new[] { second.OverallMaxTemp, second.OverallMinTemp });

            DataTable alarms = transFile.AlarmData().alarmReadings;
            // The IN line comes first in the file and reads as RECEIVED, and the OUT line reads as
            // SENT. IP02 becomes Input 2, and the fail field keeps its trailing space.
            Assert.Equal(new[] { "RECEIVED", "SENT" }, alarms.Rows.Cast<DataRow>().Select(r => (string)r["SMSDirection"]));
            Assert.Equal("Input 2", alarms.Rows[0]["Message"]);
            Assert.Equal(new DateTime(2024, 12, 3, 21, 5, 12), alarms.Rows[1]["Time"]);
            Assert.Equal("FAIL ", alarms.Rows[0]["SendFail"]);
            // The title runs from the date of the earliest reading to that of the latest, whatever
            // their order in the file.
            Assert.Equal("03/12/2024 to 04/12/2024", transFile.transFileTitle);

            QuamerenXMLFile file = new QuamerenXMLFile(path, Download.TwoTransmitters, "");
            Assert.Equal(new[] { "AS300", "356938035643809", "05/12/2024 08:00:00", "0123", "+61400000001", "2.1", "LOG" },
                new[] { file.Title, file.IMEI, file.DLTime, file.SerialNo, file.GSMNo, file.Firmware, file.DataType });
            // Readings counts only the five data lines, since the $$ IN and OUT lines go to Alarms
            // and the $$ DBG line to Debugs. That makes index 3 the first line of transmitter 0A.
            Assert.Equal(5, file.Readings.Count);
            RecordingData reading = (RecordingData)file.Readings[3];
            Assert.Equal("10", reading.TXNumber);
            Assert.Equal(7.0m, reading.Probe2UpperLimit);
            Assert.Equal(2, file.Alarms.Count);
            Assert.Equal("$$ DBG: modem restarted", ((DebugData)file.Debugs.Cast<object>().Single()).Data);

            // A month-first culture reads the same reading and alarm times.
            Download.UnderCulture("en-US", () => file = new QuamerenXMLFile(path, Download.TwoTransmitters, ""));
            // The yyMMddHHmmss digits, 241204150000 here, give the same times under en-US, so
            // reading them does not follow the culture's day and month order.
            Assert.Equal(new DateTime(2024, 12, 4, 15, 0, 0), ((RecordingData)file.Readings[2]).ReadingDateTime);
            Assert.Equal(new DateTime(2024, 12, 4, 9, 45, 0), ((AlarmData)file.Alarms[0]).Time);
        }

        [Fact]
        public void MalformedLinesAreSkippedAndUnreadableFilesGiveNothing()
        {
            // One good reading and one good alarm sit among a reading with a non-digit
            // temperature, a cut-short data line and a cut-short alarm line. The bad lines are
            // dropped without an error.
            string text = Download.Header + "<Data>\n" +
                "01230100+0040+0080+00200010+9999+0080+00200010241203060000\n" +
                "01230100+00X0+0080+00200010+9999+0080+00200010241203090000\n" +
                "0123010\n" +
                "$$ OUT +61400000001  GSM  IP01    241203 210512SEND 00000\n" +
                "$$ OUT +61400000001  GSM  IP01    2412\n" +
                "</Data>";
            QuamerenXMLFile file = new QuamerenXMLFile(Download.Write(text), text, "");
            Assert.Single(file.Readings);
            Assert.Single(file.Alarms);

            string noHeader = "<Title>AS300</Title><Data>\n</Data>";
            // A file with only a Title and an empty Data block makes TransFile throw.
            Assert.ThrowsAny<Exception>(() => new TransFile().OpenTransFile(Download.Write(noHeader)));

            TransFile upperCase = new TransFile();
            // The same download named with .TXT gives an empty transmitter list rather than an
            // error.
            upperCase.OpenTransFile(Download.Write(Download.TwoTransmitters, "2024-12-03.TXT"));
            Assert.Empty(upperCase.Transmitters().transmittersList());
        }
    }
}
