/*
 * Registers a BepInEx IL2CPP plugin for GTFO that sends log output to the plugin's log and
 * attaches GlueEfficiencyHooks.Postfix_FireBurst as a Harmony postfix on GlueGun.FireBurst.
 */
using BepInEx;
using BepInEx.Unity.IL2CPP;
using HarmonyLib;
using System.Reflection;

namespace selledex.GlueEfficiency
{
    [BepInPlugin(GUID, "GlueEfficiency", "1.1.1")] 
    [BepInProcess("GTFO.exe")]
    public class EntryPoint : BasePlugin
    {
        public const string GUID = "com.selledex.GlueEfficiency";
        private bool once;
        public override void Load()
        {
            Logger.LogInstance = Log;
            Harmony harmony = new Harmony(GUID);
            var MethodToPatch = typeof(GlueGun).GetMethod("FireBurst");
            var MyFire = typeof(GlueEfficiencyHooks).GetMethod("Postfix_FireBurst");
            // As a postfix, the hook runs after the game's own FireBurst has finished.
            harmony.Patch(MethodToPatch, postfix: new HarmonyMethod(MyFire));
            harmony.PatchAll();
        }
    }
}
