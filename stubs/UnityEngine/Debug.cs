// Stand-in for Unity's Debug console, which is not rebuilt here: it prints each message
// as one line to standard output while its logger is enabled.
namespace UnityEngine
{
    public class DebugLogger
    {
        public bool logEnabled = true;
    }

    public static class Debug
    {
        public static DebugLogger logger = new DebugLogger();

        public static void Log(object message)
        {
            if (logger.logEnabled) System.Console.WriteLine(message);
        }
    }
}
