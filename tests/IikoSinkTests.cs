/*
 * Checks how the IikoSink maps Serilog events onto the plugin log by pointing standard output,
 * where the plugin log writes one line per call, at a string writer and comparing the captured
 * lines. Each test passes Capture a callback that logs through a fresh Verbose-level logger.
 */
using Serilog;
using Serilog.Core;
using System;
using System.Globalization;
using System.IO;
using Xunit;

namespace Plugin.Extension.Tests
{
    public class IikoSinkTests
    {
        private static String[] Capture(Action<ILogger> log, IFormatProvider formatProvider = null)
        {
            StringWriter writer = new StringWriter();
            TextWriter original = Console.Out;
            Console.SetOut(writer);
            try
            {
                // Verbose level lets all six levels through, and the logger is disposed inside the
                // try so it finishes with its sink while output still goes to the writer.
                using (Logger logger = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(formatProvider).CreateLogger())
                {
                    log(logger);
                }
            }
            finally
            {
                // Restored in finally so a throwing callback does not leave later tests writing
                // into this writer.
                Console.SetOut(original);
            }
            return writer.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
        }

        [Fact]
        public void OnlyInformationAndErrorKeepTheirLevel()
        {
            String[] lines = Capture(logger =>
            {
                logger.Verbose("v");
                logger.Debug("d");
                logger.Information("i");
                logger.Warning("w");
                logger.Error("e");
                logger.Fatal("f");
            });

            Assert.Equal(new[] { "WARN v", "WARN d", "INFO i", "WARN w", "ERROR e", "WARN f" }, lines);
        }

        [Fact]
        public void ExceptionIsPassedOnForErrorOnly()
        {
            String[] lines = Capture(logger =>
            {
                logger.Error(new InvalidOperationException("boom"), "e");
                logger.Fatal(new InvalidOperationException("boom"), "f");
            });

            // The exception's text follows the message only on the ERROR line, while the Fatal
            // event's exception is dropped.
            Assert.Equal(new[] { "ERROR e System.InvalidOperationException: boom", "WARN f" }, lines);
        }

        [Fact]
        public void MessageIsRenderedWithTheFormatProvider()
        {
            String[] lines = Capture(logger => logger.Information("{Value}", 1.5), new CultureInfo("de-DE"));

            Assert.Equal(new[] { "INFO 1,5" }, lines);
        }
    }
}
