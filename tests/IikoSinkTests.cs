/*
 * Checks the iiko sink by capturing console output, where the plug-in log prints, and comparing it
 * with the expected text.
 */
using System;
using System.Globalization;
using System.IO;
using Serilog;
using Xunit;

namespace Plugin.Extension.Tests
{
    public class IikoSinkTests
    {
        private static string Write(Action<ILogger> write)
        {
            var output = new StringWriter();
            Console.SetOut(output);
            write(new LoggerConfiguration().WriteTo.IikoSink(new CultureInfo("de-DE")).CreateLogger());
            // Newlines become \n so the expected strings match on Windows and Unix alike.
            return output.ToString().Replace(Environment.NewLine, "\n");
        }

        [Fact]
        public void InformationIsRenderedWithTheCultureAndGoesToInfo()
        {
            // German culture renders 1.5m with a decimal comma, giving 1,5.
            Assert.Equal("INFO Paid 1,5\n", Write(log => log.Information("Paid {Sum}", 1.5m)));
        }

        [Fact]
        public void ErrorsAndOtherLevelsGoToTheirMethods()
        {
            var output = Write(log =>
            {
                log.Error(new InvalidOperationException("Declined"), "Failed");
                log.Error("Failed again");
                log.Warning("Slow");
                log.Fatal(new InvalidOperationException("Down"), "Crashed");
            });

            // Fatal maps to ERROR just like Error, and an exception follows its message on a new
            // line, starting with the exception's type and message.
            Assert.Equal("ERROR Failed\nSystem.InvalidOperationException: Declined\nERROR Failed again\nWARN Slow\nERROR Crashed\nSystem.InvalidOperationException: Down\n", output);
        }
    }
}
