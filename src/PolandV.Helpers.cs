/*
 * Helper routines for the PolandV script: existence checks, a vision-cone test for spotting the
 * player, random pickers for weapons, ped and car models and loot, and spawners that dress and tag
 * soldiers or place parked cars. Most of them pass results through shared fields instead of return
 * values. spawnpedtolist and spawnvehicle2 leave the new entity in tped or tveh, so callers must
 * read it before the next spawn replaces it. vaultcontstring is written by both rndmloot and
 * spawnvehp and read by looticon, and rndmv reports through outpos and outhed1. Random choices
 * come from the game's GET_RANDOM_INT_IN_RANGE native, not System.Random.
 */
using GTA;
using GTA.Math;
using GTA.Native;
using System;
using System.Drawing;
using System.IO;
using System.Media;
using System.Windows.Forms;
using Control = GTA.Control;

namespace PolandV
{
    public partial class PolandV : Script
    {
        /// <summary>
        /// Wraps the DOES_ENTITY_EXIST native and returns its result unchanged.
        /// </summary>
        private bool propexist(Entity a)
        {
            if (Function.Call<bool>(Hash.DOES_ENTITY_EXIST, a))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same pattern as propexist, but for blips via DOES_BLIP_EXIST.
        /// </summary>
        private bool blipexist(Blip a)
        {
            if (Function.Call<bool>(Hash.DOES_BLIP_EXIST, a))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Sets how far the ped can see. Callers that pass no value get 56.
        /// </summary>
        private void setseeingrange(Ped p, float number = 56f)
        {
            Function.Call(Hash.SET_PED_SEEING_RANGE, p, number);
        }

        /// <summary>
        /// Decides whether observer can see target. Target must be inside a cone of pedViewingAngle
        /// degrees centred on the observer's facing, closer than pedRangeVision, have a clear line
        /// of sight and not be in parachute free fall.
        /// </summary>
        private bool PedVisionCone(Ped observer, Ped target)
        {
            Vector3 toward;
            // While the player drives, the direction and distance test uses the player's vehicle
            // position instead of target's. This holds even if target is some other ped.
            Vehicle vehicle = Game.Player.Character.CurrentVehicle;
            if (vehicle != null && vehicle.Exists())
            {
                toward = vehicle.Position - observer.Position;
            }
            else
            {
                toward = target.Position - observer.Position;
            }
            // Both vectors are normalized, so the dot product is the cosine of the angle between
            // the facing and the line to the target.
            float dot = Vector3.Dot(observer.ForwardVector.Normalized, toward.Normalized);
            // The factor is 180/π, converting radians to degrees. With pedViewingAngle 120, the
            // half-angle limit is 60: a dot of 0.5 gives exactly 60 degrees, which fails the
            // strict less-than.
            float angle = (float)(Math.Acos(dot) * 57.29577951308232);
            bool inview = angle < pedViewingAngle / 2f && toward.Length() < pedRangeVision;
            if (inview)
            {
                // The ray is cast only for peds already in the cone, which keeps the raycast off
                // the common out-of-view path. It runs from observer to target even when the cone
                // test used the vehicle.
                RaycastResult raycastResult = World.Raycast(observer.Position, target.Position, IntersectOptions.Everything);
                // Hitting the target itself or the player's vehicle still counts as seen. Any
                // other entity in between blocks the view.
                if (raycastResult.DitHitEntity && raycastResult.HitEntity != target && raycastResult.HitEntity != vehicle)
                {
                    return false;
                }
                if (Function.Call<bool>(Hash.IS_PED_IN_PARACHUTE_FREE_FALL, target))
                {
                    return false;
                }
            }
            return inview;
        }
        private void playsfx(string a)
        {
            // The path is relative to the process working directory. The name is given without
            // extension, so "alarm" loads scripts\HarvestAndTrustee\alarm.wav.
            soundPlayer.SoundLocation = "scripts\\HarvestAndTrustee\\" + a + ".wav";
            // SoundPlayer.Play returns at once and plays asynchronously.
            soundPlayer.Play();
        }

        /// <summary>
        /// Picks the allied soldiers' weapon. The random pick is mapped through the switch, and
        /// anything not listed falls back to CarbineRifle. CarbineRifleMk2 sits under two cases, so
        /// it is listed twice.
        /// </summary>
        private WeaponHash rndmwus()
        {
            int pick = Function.Call<int>(Hash.GET_RANDOM_INT_IN_RANGE, 0, 6);
            switch (pick)
            {
                case 0:
                    return WeaponHash.CarbineRifle;
                case 1:
                    return WeaponHash.CarbineRifleMk2;
                case 2:
                    return WeaponHash.CarbineRifleMk2;
                case 3:
                    // Raw hash cast to WeaponHash for a weapon the enum is not used for here.
                    return (WeaponHash)(-774507221);
                case 4:
                    return WeaponHash.CombatMG;
                case 5:
                    return WeaponHash.SpecialCarbineMk2;
                case 6:
                    return (WeaponHash)(-947031628);
                case 7:
                    return WeaponHash.SpecialCarbineMk2;
                case 8:
                    return (WeaponHash)(-947031628);
                case 9:
                    return WeaponHash.AdvancedRifle;
                default:
                    return WeaponHash.CarbineRifle;
            }
        }

        /// <summary>
        /// Enemy counterpart of rndmwus. AssaultRifle is listed under several cases, so it appears
        /// more often among the mapped values.
        /// </summary>
        private WeaponHash rndmw()
        {
            int pick = Function.Call<int>(Hash.GET_RANDOM_INT_IN_RANGE, 0, 6);
            switch (pick)
            {
                case 0:
                    return WeaponHash.AssaultRifle;
                case 1:
                    return WeaponHash.CompactRifle;
                case 2:
                    return WeaponHash.AssaultRifle;
                case 3:
                    return WeaponHash.MG;
                case 4:
                    return WeaponHash.PumpShotgun;
                case 5:
                    return WeaponHash.AssaultRifle;
                case 6:
                    return WeaponHash.AssaultRifle;
                case 7:
                    return (WeaponHash)1924557585;
                case 8:
                    return (WeaponHash)1924557585;
                case 9:
                    return WeaponHash.CompactRifle;
                default:
                    return WeaponHash.CarbineRifle;
            }
        }

        /// <summary>
        /// Returns the soldier model name. Every branch, including default, yields the same model.
        /// </summary>
        private string rndarmy()
        {
            int pick = Function.Call<int>(Hash.GET_RANDOM_INT_IN_RANGE, 0, 0);
            switch (pick)
            {
                case 0:
                    return "s_m_y_blackops_01";
                case 1:
                    return "s_m_y_blackops_01";
                case 2:
                    return "s_m_y_blackops_01";
                default:
                    return "s_m_y_blackops_01";
            }
        }

        private void spawnsoldierus(Vector3 pos, float hed)
        {
            // The model is kept so the clothing tweak below applies only to that model.
            string model = rndarmy();
            // spawnpedtolist leaves the new ped in tped, which every following line configures.
            spawnpedtolist(model, pos, hed, true, true, rndmwus(), true, true);
            // The relationship group hash comes from the allyrel name, so these soldiers share
            // that group's relations.
            tped.RelationshipGroup = Game.GenerateHash(allyrel);
            if (model == "s_m_y_blackops_01")
            {
                // Sets component slot 8 to drawable 0, with texture 0 or 1 chosen by the native.
                Function.Call(Hash.SET_PED_COMPONENT_VARIATION, tped, 8, 0, Function.Call<int>(Hash.GET_RANDOM_INT_IN_RANGE, 0, 2), 1);
            }
            // Soldiers engage at once only while insattack is set. Otherwise they keep their
            // default behaviour.
            if (insattack)
            {
                tped.Task.FightAgainstHatedTargets(500f);
            }
            tped.AddBlip();
            tped.CurrentBlip.Color = BlipColor.Blue;
            tped.CurrentBlip.Name = "U.S. Soldier";
            tped.CurrentBlip.Scale = 0.6f;
        }

        private void spawnsoldierven(Vector3 pos, float hed)
        {
            // Enemy soldiers use the freemode male model and are dressed piece by piece below.
            spawnpedtolist("mp_m_freemode_01", pos, hed, true, true, rndmw(), true, true);
            // Tracking in coppeds lets other code act on all enemy soldiers together.
            coppeds.Add(tped);
            tped.RelationshipGroup = Game.GenerateHash(badrel);
            tped.AddBlip();
            tped.CurrentBlip.Sprite = BlipSprite.Enemy;
            tped.CurrentBlip.Color = BlipColor.Red;
            // Unlike allied soldiers, enemies attack on spawn only when both rspwn and insattack
            // are true.
            if (rspwn && insattack)
            {
                tped.Task.FightAgainstHatedTargets(500f);
            }
            tped.CurrentBlip.Scale = 0.6f;
            // Each call sets one component slot (0 to 11) to a fixed drawable and texture. Each is
            // followed by Script.Wait(5), so dressing one soldier yields the script 13 times, at
            // least 65 ms in total.
            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, tped, 0, 31, 0, 1);
            Script.Wait(5);
            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, tped, 1, 52, 0, 1);
            Script.Wait(5);
            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, tped, 2, 1, 5, 1);
            Script.Wait(5);
            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, tped, 3, 16, 0, 1);
            Script.Wait(5);
            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, tped, 4, 36, 0, 1);
            Script.Wait(5);
            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, tped, 5, 0, 0, 1);
            Script.Wait(5);
            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, tped, 6, 27, 0, 1);
            Script.Wait(5);
            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, tped, 7, 1, 0, 1);
            Script.Wait(5);
            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, tped, 8, -1, 4, 1);
            Script.Wait(5);
            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, tped, 9, 0, 0, 1);
            Script.Wait(5);
            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, tped, 10, 0, 0, 1);
            Script.Wait(5);
            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, tped, 11, 48, 0, 1);
            Script.Wait(5);
            // Prop slot 0 is set last with SET_PED_PROP_INDEX, not with a component call.
            Function.Call(Hash.SET_PED_PROP_INDEX, tped, 0, 6, 0, 1);
            Script.Wait(5);
        }

        /// <summary>
        /// Chooses which stack prop model the vault holds and stores it in vaultcontstring, which
        /// looticon later reads. Picks 0–4 give cash and 5–7 give weed; higher picks go to the
        /// third branch.
        /// </summary>
        private void rndmloot()
        {
            int pick = Function.Call<int>(Hash.GET_RANDOM_INT_IN_RANGE, 0, 10);
            if (pick < 5)
            {
                vaultcontstring = "h4_prop_h4_cash_stack_01a";
            }
            else if (pick < 8)
            {
                vaultcontstring = "h4_prop_h4_weed_stack_01a";
            }
            else if (pick < 12)
            {
                vaultcontstring = "h4_prop_h4_coke_stack_01a";
            }
            else
            {
                vaultcontstring = "h4_prop_h4_gold_stack_01a";
            }
        }

        /// <summary>
        /// Places a blip at temproprdr labelled after the current vaultcontstring, using sprite 272
        /// for cash, 496 for weed and coke, and 618 for gold. Any value not matching the first
        /// three names, including a car model left by spawnvehp, is shown as Gold.
        /// </summary>
        private void looticon()
        {
            if (vaultcontstring == "h4_prop_h4_cash_stack_01a")
            {
                spawnblip(temproprdr.Position, "Cash", 272, BlipColor.White, true, false, true, objblips);
            }
            else if (vaultcontstring == "h4_prop_h4_weed_stack_01a")
            {
                spawnblip(temproprdr.Position, "Weed", 496, BlipColor.White, true, false, true, objblips);
            }
            else if (vaultcontstring == "h4_prop_h4_coke_stack_01a")
            {
                spawnblip(temproprdr.Position, "Coke", 496, BlipColor.White, true, false, true, objblips);
            }
            else
            {
                spawnblip(temproprdr.Position, "Gold", 618, BlipColor.White, true, false, true, objblips);
            }
        }

        private void usjet()
        {
            // spawnvehicle2 puts the new locked vehicle in tveh. The zero position does not matter
            // because it is attached to termp straight after.
            spawnvehicle2("raiju", new Vector3(0f, 0f, 0f), new Vector3(0f, 0f, 0f), VehicleLockStatus.Locked);
            usjetv = tveh;
            // Attached to termp at 419 units along its local Y axis, so it moves with termp.
            usjetv.AttachTo(termp, 0, new Vector3(0f, 419f, 0f), new Vector3(0f, 0f, 0f));
            // Records the game time in nxt, giving later timing checks a starting point.
            nxt = Game.GameTime;
        }

        /// <summary>
        /// Picks a random index in 0..outhed1 and, when isinside is true, maps it to a fixed
        /// outside location in outpos. The pick is then stored back in outhed1.
        /// </summary>
        private void rndmv(bool isinside)
        {
            if (isinside)
            {
                // Inside mode always resets the range bound to 5 before picking, because outhed1
                // holds the previous pick rather than a bound.
                outhed1 = 5f;
            }
            int pick = Function.Call<int>(Hash.GET_RANDOM_INT_IN_RANGE, 0, (int)outhed1);
            // outpos is cleared first, so a pick with no matching case, or any call with isinside
            // false, leaves it at zero before the fallback check.
            outpos = new Vector3(0f, 0f, 0f);
            // Indexes equal to bvec1, bvec2 or ctimer are rejected, and the method calls itself
            // again to re-roll until the pick differs from all three.
            if (pick != bvec1 && pick != bvec2 && pick != ctimer)
            {
                if (isinside)
                {
                    switch (pick)
                    {
                        case 0:
                            outpos = new Vector3(4919.95f, -5729.79f, 24.68f);
                            break;
                        case 1:
                            outpos = new Vector3(4910.99f, -5800.05f, 24.31f);
                            break;
                        case 2:
                            outpos = new Vector3(4965.77f, -5844.11f, 20.74f);
                            break;
                        case 3:
                            outpos = new Vector3(4919.22f, -5704.1f, 23.24f);
                            break;
                        case 4:
                            outpos = new Vector3(5011.68f, -5669.98f, 20f);
                            break;
                        case 5:
                            outpos = new Vector3(5090f, -5724f, 20f);
                            break;
                    }
                }
                // Fallback for inside mode: a zero result becomes the same point as case 5.
                if (outpos == new Vector3(0f, 0f, 0f))
                {
                    if (isinside)
                    {
                        outpos = new Vector3(5090f, -5724f, 20f);
                    }
                }
                outhed1 = pick;
            }
            else
            {
                rndmv(isinside);
            }
        }

        private static void lineChanger(string newText, string fileName, int line_to_edit)
        {
            string[] array = File.ReadAllLines(fileName);
            if (line_to_edit > 0 && line_to_edit <= array.Length)
            {
                array[line_to_edit - 1] = newText;
                File.WriteAllLines(fileName, array);
            }
            else
            {
                // For 0, a negative number or a line past the end, the file is left untouched and
                // a help message is shown instead.
                UI.ShowHelpMessage("Error");
            }
        }

        /// <summary>
        /// Returns a random ambient ped model name, or null from the default branch, so callers
        /// should be ready for null.
        /// </summary>
        private string rndmp()
        {
            int pick = Function.Call<int>(Hash.GET_RANDOM_INT_IN_RANGE, 0, 22);
            switch (pick)
            {
                case 0:
                    return "a_f_m_bevhills_01";
                case 1:
                    return "a_f_m_bevhills_02";
                case 2:
                    return "a_f_m_business_02";
                case 3:
                    return "a_f_m_salton_01";
                case 4:
                    return "a_f_y_business_02";
                case 5:
                    return "a_f_y_bevhills_01";
                case 6:
                    return "a_f_y_rurmeth_01";
                case 7:
                    return "a_f_y_vinewood_01";
                case 8:
                    return "a_f_y_tourist_02";
                case 9:
                    return "a_f_y_vinewood_02";
                case 10:
                    return "a_m_m_bevhills_02";
                case 11:
                    return "a_m_m_business_01";
                case 12:
                    return "a_m_m_salton_02";
                case 13:
                    return "a_m_m_skater_01";
                case 14:
                    return "a_m_m_rurmeth_01";
                case 15:
                    return "a_m_o_salton_01";
                case 16:
                    return "a_m_o_genstreet_01";
                case 17:
                    return "a_m_y_bevhills_01";
                case 18:
                    return "a_m_y_bevhills_02";
                case 19:
                    return "a_m_y_business_03";
                case 20:
                    return "a_m_y_busicas_01";
                case 21:
                    return "a_m_y_methhead_01";
                case 22:
                    return "a_m_y_vindouche_01";
                default:
                    return null;
            }
        }

        private void spawnvehp(Vector3 pos, Vector3 rot)
        {
            // Picks 0 through 4 return without spawning anything, so only part of the calls place
            // a car.
            int pick = Function.Call<int>(Hash.GET_RANDOM_INT_IN_RANGE, 0, 10);
            if (pick <= 4)
            {
                return;
            }
            // Looks for vehicles within 2 units of the spot to avoid spawning on top of one.
            Vehicle[] nearbyVehicles = World.GetNearbyVehicles(pos, 2f);
            if (nearbyVehicles.Length > 0)
            {
                for (int i = 0; i < nearbyVehicles.Length; i++)
                {
                    // Any existing vehicle in range blocks the spawn. A non-existing one blocks
                    // only if it is in vehlist, and otherwise the scan goes on with canspawn true.
                    if (!Function.Call<bool>(Hash.DOES_ENTITY_EXIST, nearbyVehicles[i]))
                    {
                        if (vehlist.Contains(nearbyVehicles[i]))
                        {
                            canspawn = false;
                            break;
                        }
                        canspawn = true;
                        continue;
                    }
                    canspawn = false;
                    break;
                }
            }
            else
            {
                canspawn = true;
            }
            if (!canspawn)
            {
                return;
            }
            // vaultcontstring is reused here to hold the car model name, replacing any loot model
            // stored by rndmloot.
            pick = Function.Call<int>(Hash.GET_RANDOM_INT_IN_RANGE, 0, 12);
            switch (pick)
            {
                case 0:
                    vaultcontstring = "greenwood";
                    break;
                case 1:
                    vaultcontstring = "picador";
                    break;
                case 2:
                    vaultcontstring = "tulip2";
                    break;
                case 3:
                    vaultcontstring = "emperor2";
                    break;
                case 4:
                    vaultcontstring = "primo";
                    break;
                case 5:
                    vaultcontstring = "warrener";
                    break;
                case 6:
                    vaultcontstring = "glendale";
                    break;
                case 7:
                    vaultcontstring = "asea";
                    break;
                case 8:
                    vaultcontstring = "club";
                    break;
                case 9:
                    vaultcontstring = "brioso2";
                    break;
                case 10:
                    vaultcontstring = "rhapsody";
                    break;
                case 11:
                    vaultcontstring = "asea";
                    break;
                case 12:
                    vaultcontstring = "emperor2";
                    break;
            }
            // spawnvehicle2 puts the car in tveh, which the next lines adjust.
            spawnvehicle2(vaultcontstring, pos, rot, VehicleLockStatus.Unlocked);
            // The vehicle is spawned unlocked and then given lock state 7 through the native, so
            // the native call decides the final lock state.
            Function.Call(Hash.SET_VEHICLE_DOORS_LOCKED, tveh, 7);
            // With fcars set, parked cars are frozen in place.
            if (fcars)
            {
                tveh.FreezePosition = true;
            }
        }
    }
}
