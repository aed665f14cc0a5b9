// Stand-in for the game: the types that the plug-in reaches.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Agents;
using Player;

public class GlueGun
{
    public Agent Owner;
    public int GetShotCount(float pressure) => (int)pressure;
    /// <summary>
    /// The body is empty in this stub, unlike the game's method, so a call changes no ammo unless
    /// something hooks into it.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void FireBurst(float pressure) { }
}

namespace Agents
{
    public enum AgentModifier { AmmoRifle }
    public class Agent
    {
        public NetworkPlayer Owner = new();
        public Dictionary<AgentModifier, float> Modifiers = new();
    }
    public static class AgentModifierManager
    {
        public static float ApplyModifier(Agent agent, AgentModifier modifier, float value) =>
            agent.Modifiers.TryGetValue(modifier, out var scale) ? value * scale : value;
    }
}

namespace Player
{
    public class NetworkPlayer { public PlayerBackpack Backpack = new(); }
    public class PlayerBackpack { public PlayerAmmoStorage AmmoStorage = new(); }
    public static class PlayerBackpackManager
    {
        public static PlayerBackpack GetBackpack(NetworkPlayer player) => player.Backpack;
    }
    public class PlayerAmmoStorage
    {
        public SlotAmmo[] m_ammoStorage = { new(), new(), new() };
        public bool NeedsSync;
        public void UpdateSlotAmmoUI(SlotAmmo slot, int clip) => Console.WriteLine($"Bullets: {slot.BulletsInPack}");
    }
    public class SlotAmmo
    {
        public float AmmoInPack, AmmoMaxCap, CostOfBullet;
        public int BulletsInPack => (int)(AmmoInPack / CostOfBullet);
        public Action<int> OnBulletsUpdateCallback;
    }
}

namespace GameData { public class Empty { } }
namespace AIGraph { public class Empty { } }
namespace Gear { public class Empty { } }
