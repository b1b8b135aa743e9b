// Stand-in for iikoFront's plug-in API, which ships only inside the host program:
// its plug-in log writes each call as a line on standard output.
using System;

namespace Resto.Front.Api
{
    public static class PluginContext
    {
        public static PluginLog Log { get; } = new PluginLog();
    }

    public class PluginLog
    {
        public void Error(string message, Exception exception)
        {
            Error(message + Environment.NewLine + exception);
        }

        public void Error(string message)
        {
            Console.WriteLine("ERROR " + message);
        }

        public void Info(string message)
        {
            Console.WriteLine("INFO " + message);
        }

        public void Warn(string message)
        {
            Console.WriteLine("WARN " + message);
        }
    }
}
