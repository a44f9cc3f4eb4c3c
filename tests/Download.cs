using System;
using System.Globalization;
using System.IO;

namespace AS300Analysis.Tests
{
    /// <summary>Writes download files into a temp folder of their own.</summary>
    public static class Download
    {
        public const string Header = "<Title>AS300</Title><IMEI>356938035643809</IMEI><DLTime>05/12/2024 08:00:00</DLTime>" +
            "<SerialNo>0123</SerialNo><GSMNo>+61400000001</GSMNo><FWVers>2.1</FWVers><DataType>LOG</DataType>";

        /// <summary>Transmitter 1 (serial 0123) without probe 2, out of time order; transmitter 0A
        /// (serial 0456) with probe 2, once above its own upper limit but below probe 1's; two
        /// alarms and a debug line.</summary>
        public const string TwoTransmitters = Header + "<Data>\n" +
            "01230100+0086+0080+00200010+9999+0080+00200010241203210000\n" +
            "01230100+0040+0080+00200010+9999+0080+00200010241203060000\n" +
            "01230100+0018+0080+00200010+9999+0080+00200010241204150000\n" +
            "$$ IN  +61400000001  GSM  IP02    241204 094500FAIL 00000\n" +
            "$$ OUT +61400000001  GSM  IP01    241203 210512SEND 00000\n" +
            "$$ DBG: modem restarted\n" +
            "04560A00+0047+0080+00200015+0032+0070+00300015241203060000\n" +
            "04560A00+0057+0080+00200015+0072+0070+00300015241204060000\n" +
            "</Data>";

        public static string Write(string text, string name = "2024-12-03.txt")
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, name);
            File.WriteAllText(path, text);
            return path;
        }

        /// <summary>Runs the action under the named culture, then puts the current one back.</summary>
        public static void UnderCulture(string name, Action action)
        {
            CultureInfo culture = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo(name);
            try
            {
                action();
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }
        }
    }
}
