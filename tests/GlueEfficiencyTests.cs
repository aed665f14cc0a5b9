// Loads the plug-in as the loader does, then fires glue bursts at ammo modifier 2.
using Agents;
using selledex.GlueEfficiency;
using Xunit;

public class GlueEfficiencyTests
{
    static GlueEfficiencyTests() => new EntryPoint().Load();

    [Theory]
    [InlineData(3f, 100f, 101f)]   // 1.5 bullets charged as 2: half a bullet's cost back
    [InlineData(0f, 100f, 101f)]   // zero shots count as one
    [InlineData(4f, 100f, 100f)]   // whole division: unchanged
    [InlineData(3f, 199.5f, 200f)] // clamped at the cap
    public void BurstCorrectsToolAmmo(float pressure, float ammo, float expected)
    {
        var agent = new Agent();
        agent.Modifiers[AgentModifier.AmmoRifle] = 2f;
        var slot = agent.Owner.Backpack.AmmoStorage.m_ammoStorage[2];
        slot.AmmoInPack = ammo;
        slot.AmmoMaxCap = 200f;
        slot.CostOfBullet = 2f;
        new GlueGun { Owner = agent }.FireBurst(pressure);
        Assert.Equal(expected, slot.AmmoInPack);
    }
}
