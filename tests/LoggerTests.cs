/*
 * Captures console output in a fresh StringWriter per test and compares it with the exact tagged
 * lines that Logger should print. The Close test turns logging off, and its finally block turns
 * both switches back on for the tests that follow.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

// Console output and Logger's switch belong to the whole process, so these tests stay in one class.
public class LoggerTests
{
    readonly StringWriter output = new StringWriter();

    /// <summary>
    /// xUnit builds a new instance for each test, so each assertion sees only that test's output.
    /// </summary>
    public LoggerTests() => Console.SetOut(output);

    [Fact]
    public void Log()
    {
        Logger.Log("one");
        Logger.Log("two");
        Assert.Equal("[LoggerTests@Log] --> one\n[LoggerTests@Log] --> two\n", output.ToString());
    }

    [Fact]
    public void Warning()
    {
        Logger.Warning("hot");
        Assert.Equal("<color=#B88424FF>[LoggerTests@Warning]</color> --> hot\n", output.ToString());
    }

    [Fact]
    public void Error()
    {
        Logger.Error("bad");
        Assert.Equal("<color=#ff0000ff>[LoggerTests@Error]</color> --> bad\n", output.ToString());
    }

    [Fact]
    public void Close()
    {
        try
        {
            Logger.Close();
            Logger.Log("a");
            Logger.Warning("b");
            Logger.Error("c");
            UnityEngine.Debug.Log("d");
            // Debug.Log staying silent shows that Close also disables Unity's logger.
            Assert.Equal("", output.ToString());
        }
        finally
        {
            UnityEngine.Debug.logger.logEnabled = true;
            // EnableLog is private and static, so reflection is the only way to reset it here.
            typeof(Logger).GetField("EnableLog", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, true);
        }
    }
}
