using BepInEx.Logging;

namespace selledex.GlueEfficiency
{
    // Writes messages through the log source that Load hands it.
    public static class Logger
    {
        public static ManualLogSource LogInstance;
        public static void Log(string message) => LogInstance.LogInfo(message);
    }
}
