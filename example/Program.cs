// Does the host's part: the loader's Load, then one glue burst as the game fires it.
using Agents;
using selledex.GlueEfficiency;

new EntryPoint().Load();
var agent = new Agent();
agent.Modifiers[AgentModifier.AmmoRifle] = float.Parse(args[1]);
var slot = agent.Owner.Backpack.AmmoStorage.m_ammoStorage[2];
slot.AmmoInPack = 100f;
slot.AmmoMaxCap = 200f;
slot.CostOfBullet = 2f;
new GlueGun { Owner = agent }.FireBurst(float.Parse(args[0]));
System.Console.WriteLine($"AmmoInPack: {slot.AmmoInPack}");
