/*
 * Checks the timestamp prefix format and that checkForLogFile writes one timestamped line per call
 * to a fixed text file.
 */
namespace LogFileLogging.Tests
{
    using System;
    using System.IO;
    using Xunit;

    public class MainTests
    {
        [Fact]
        public void writeLogInfoDateTime()
        {
            string stamp = Main.writeLogInfoDateTime();
            Assert.EndsWith(" : ", stamp);
            // Strips the three-character " : " separator before parsing; "tt" expects an AM/PM
            // designator with the 12-hour "hh".
            DateTime time = DateTime.ParseExact(stamp.Substring(0, stamp.Length - 3), "MM.dd.yyyy hh:mm:ss tt", null);
            // The one-minute window allows for time passing between the call and this check.
            Assert.InRange(time, DateTime.Now.AddMinutes(-1), DateTime.Now);
        }

        [Fact]
        public void checkForLogFile()
        {
            string logFilePath = "C:\\ProgramData\\Contoso Software\\Utilities\\FRCU\\FieldReportingCopy.txt";
            // Deleting first makes the two-line count depend only on the two calls below.
            File.Delete(logFilePath);
            Main.checkForLogFile("first");
            Main.checkForLogFile("second");
            string[] lines = File.ReadAllLines(logFilePath);
            Assert.Equal(2, lines.Length);
            // ".*" lets the AM/PM designator sit between the seconds and the separator.
            Assert.Matches("^\\d\\d\\.\\d\\d\\.\\d{4} \\d\\d:\\d\\d:\\d\\d.* : first$", lines[0]);
            Assert.Matches("^\\d\\d\\.\\d\\d\\.\\d{4} \\d\\d:\\d\\d:\\d\\d.* : second$", lines[1]);
        }
    }
}
