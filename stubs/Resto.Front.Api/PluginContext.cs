// Stand-in for the till's plugin API, which ships only with the till; there the real
// Resto.Front.Api assembly replaces it. Its log writes one line a call to standard output,
// in place of the till's plugin log file.
using System;

namespace Resto.Front.Api
{
    public static class PluginContext
    {
        public static PluginLog Log { get; } = new PluginLog();
    }

    public class PluginLog
    {
        public void Error(String message)
        {
            Console.WriteLine("ERROR " + message);
        }

        public void Error(String message, Exception exception)
        {
            Console.WriteLine("ERROR " + message + " " + exception);
        }

        public void Info(String message)
        {
            Console.WriteLine("INFO " + message);
        }

        public void Warn(String message)
        {
            Console.WriteLine("WARN " + message);
        }
    }
}
