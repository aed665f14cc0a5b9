// Stand-in for the BepInEx loader: what the plug-in uses of it.
using System;
using System.Reflection;
using BepInEx.Logging;

namespace BepInEx
{
    public class BepInPlugin : Attribute
    {
        public string Name;
        public BepInPlugin(string GUID, string Name, string Version) => this.Name = Name;
    }
    public class BepInProcess : Attribute { public BepInProcess(string ProcessName) { } }
}

namespace BepInEx.Unity.IL2CPP
{
    public abstract class BasePlugin
    {
        public ManualLogSource Log;
        protected BasePlugin() => Log = new(GetType().GetCustomAttribute<BepInPlugin>().Name);
        public abstract void Load();
    }
}

namespace BepInEx.Logging
{
    public class ManualLogSource
    {
        private string name;
        public ManualLogSource(string name) => this.name = name;
        /// <summary>
        /// Prints straight to the console in this stub, while BepInEx instead hands each message to
        /// its registered log listeners.
        /// </summary>
        public void LogInfo(object data) => Console.WriteLine($"[{name}] {data}");
    }
}
