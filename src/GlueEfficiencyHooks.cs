/*
 * After each glue gun burst, scales the shot count by the owner's AmmoRifle modifier, rounds it to
 * a whole bullet count of at least one, and adds the rounding gap times the bullet cost to the
 * pack at index 2 of the backpack's ammo storage. A positive gap adds ammo and a negative gap
 * removes it.
 */
using GameData;
using System.Linq;
using Player;
using UnityEngine;
using Agents;
using AIGraph;
using Gear;

namespace selledex.GlueEfficiency
{
    public static class GlueEfficiencyHooks
    {
        public static void Postfix_FireBurst(GlueGun __instance, float pressure)
        {
            var Shots_Consumed = __instance.GetShotCount(pressure);
            // A zero shot count is treated as one shot.
            if (Shots_Consumed == 0)
            {
                Shots_Consumed = 1;
            }
            Logger.Log($"ShotCount: {Shots_Consumed}");
            float Multiplier = AgentModifierManager.ApplyModifier(__instance.Owner, AgentModifier.AmmoRifle, 1f);
            // This floor keeps the divisor positive, even when the modifier is zero or negative.
            Multiplier = UnityEngine.Mathf.Max(Multiplier, 0.00001f);

            // Example: 2 shots at multiplier 4 give 0.5, which RoundToInt takes to 0 and the floor
            // raises to 1.
            var roundedBullets = UnityEngine.Mathf.Max(UnityEngine.Mathf.RoundToInt(Shots_Consumed / Multiplier),1 );
            var exactBullets = Shots_Consumed / Multiplier;
            // Example: 3 shots at multiplier 2 gives exactBullets 1.5 and roundedBullets 2, so bulletGap is 0.5 and half a
            // bullet's cost is added to the pack.
            float bulletGap = roundedBullets - exactBullets;
                if (bulletGap != 0f)
                {
                    var ammo = PlayerBackpackManager.GetBackpack(__instance.Owner.Owner).AmmoStorage;
                    var slotAmmo = ammo.m_ammoStorage[2];
                    var delta = bulletGap * slotAmmo.CostOfBullet;

                    // The clamp keeps the pack between empty and its maximum cap.
                    var newAmmo = UnityEngine.Mathf.Clamp(slotAmmo.AmmoInPack + delta, 0f, slotAmmo.AmmoMaxCap);
                Logger.Log($"Num {delta}  Ammo {slotAmmo.AmmoInPack} Num3 {roundedBullets} Delta {bulletGap}");
                    slotAmmo.AmmoInPack = newAmmo;
                Logger.Log($"New Ammo {slotAmmo.AmmoInPack}");
                var onBulletsUpdateCallback = slotAmmo.OnBulletsUpdateCallback;
                    if (onBulletsUpdateCallback != null)
                    {
                        // Listeners receive the bullet count that follows from the changed pack.
                        onBulletsUpdateCallback.Invoke(slotAmmo.BulletsInPack);
                    }
                    ammo.NeedsSync = true;
                ammo.UpdateSlotAmmoUI(slotAmmo, 0);
                }
            }
    }
}
