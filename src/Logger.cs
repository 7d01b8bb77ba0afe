/*
 * Writes messages to the Unity console prefixed with the calling class and method, with the error
 * and warning prefixes colored by rich-text tags; Close silences both this class and Unity's
 * logger.
 */
using UnityEngine;
using System.Diagnostics;

public class Logger
{
    private static bool EnableLog = true;
    public static void Log(string msg)
    {
        if (EnableLog)
        {
            // Frame 0 is this method, so frame 1 is the method that called it.
            string className = new System.Diagnostics.StackTrace().GetFrame(1).GetMethod().ReflectedType.Name;
            string methodName = new System.Diagnostics.StackTrace().GetFrame(1).GetMethod().Name;
            UnityEngine.Debug.Log(string.Format("[{0}@{1}] --> {2}", className,methodName, msg));
        }
    }

    public static void Error(string msg)
    {
        if (EnableLog)
        {
            string className = new System.Diagnostics.StackTrace().GetFrame(1).GetMethod().ReflectedType.Name;
            string methodName = new System.Diagnostics.StackTrace().GetFrame(1).GetMethod().Name;

            // This also goes through Debug.Log, so only the color tag sets errors apart in the
            // console.
            UnityEngine.Debug.Log(string.Format("<color=#ff0000ff>[{0}@{1}]</color> --> {2}", className, methodName, msg));
        }
    }

    public static void Warning(string msg)
    {
        if (EnableLog)
        {
            string className = new System.Diagnostics.StackTrace().GetFrame(1).GetMethod().ReflectedType.Name;
            string methodName = new System.Diagnostics.StackTrace().GetFrame(1).GetMethod().Name;
            UnityEngine.Debug.Log(string.Format("<color=#B88424FF>[{0}@{1}]</color> --> {2}", className, methodName, msg));
        }
    }

    public static void Close()
    {
        UnityEngine.Debug.logger.logEnabled = false;
        // No shown code sets the flag back, so output stays off after Close.
        EnableLog = false;
    }
}
