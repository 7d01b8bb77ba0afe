#:project ../src/Logger.csproj

Example.Start();

// Plays a Unity script's part: each message is tagged [Example@Start].
class Example
{
    public static void Start()
    {
        Logger.Log("started");
        Logger.Warning("low on health");
        Logger.Error("out of ammo");
        Logger.Close();
        Logger.Log("not printed");
    }
}
