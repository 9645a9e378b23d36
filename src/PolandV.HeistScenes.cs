/*
 * Holds helper routines that the script's other code calls to set up and tear down heist scenes,
 * and they talk to that code only through shared fields. The fingerprint puzzle keeps eight slot
 * indices (hackone to hackeight), and each index picks one of eight image slices stored in cayos1
 * to cayos8. The scene helpers for animations, trolley looting and deposit drilling only record
 * their arguments, set flags and counters, and preload assets; none of them plays anything itself.
 * The cleanup helpers delete whatever still exists in the tracking lists and reset mission state.
 * The outfit pair copies a ped's clothing into the D and T fields and writes it back later.
 */
using System.Windows;
using System.Windows.Forms;
using GTA;
using GTA.Native;
using GTA.Math;

namespace PolandV
{
    public partial class PolandV : Script
    {
        /// <summary>
        /// Turns each of the eight slot indices into the name of its image slice, always as index
        /// plus one: hackone = 3 gives cayos1 "..._slice_04". An index outside 0 to 7 matches no
        /// branch, so that slot keeps its old string. Call this after changing any hack index, or
        /// the cayos strings will no longer match the indices.
        /// </summary>
        private void selectingthingstuff()
        {
            if(hackone == 0)
            {
                cayos1 = "fingerprint_hacking_minigame_fingerprints_01_slice_01";
            }
            if(hackone == 1)
            {
                cayos1 = "fingerprint_hacking_minigame_fingerprints_01_slice_02";
            }
            if (hackone == 2)
            {
                cayos1 = "fingerprint_hacking_minigame_fingerprints_01_slice_03";
            }
            if (hackone == 3)
            {
                cayos1 = "fingerprint_hacking_minigame_fingerprints_01_slice_04";
            }
            if (hackone == 4)
            {
                cayos1 = "fingerprint_hacking_minigame_fingerprints_01_slice_05";
            }
            if (hackone == 5)
            {
                cayos1 = "fingerprint_hacking_minigame_fingerprints_01_slice_06";
            }
            if (hackone == 6)
            {
                cayos1 = "fingerprint_hacking_minigame_fingerprints_01_slice_07";
            }
            if (hackone == 7)
            {
                cayos1 = "fingerprint_hacking_minigame_fingerprints_01_slice_08";
            }

            // Same mapping for the second slot. Each slot is checked on its own, so two slots with
            // the same index get the same slice.
            if (hacktwo == 0)
            {
                cayos2 = "fingerprint_hacking_minigame_fingerprints_01_slice_01";
            }
            if (hacktwo == 1)
            {
                cayos2 = "fingerprint_hacking_minigame_fingerprints_01_slice_02";
            }
            if (hacktwo == 2)
            {
                cayos2 = "fingerprint_hacking_minigame_fingerprints_01_slice_03";
            }
            if (hacktwo == 3)
            {
                cayos2 = "fingerprint_hacking_minigame_fingerprints_01_slice_04";
            }
            if (hacktwo == 4)
            {
                cayos2 = "fingerprint_hacking_minigame_fingerprints_01_slice_05";
            }
            if (hacktwo == 5)
            {
                cayos2 = "fingerprint_hacking_minigame_fingerprints_01_slice_06";
            }
            if (hacktwo == 6)
            {
                cayos2 = "fingerprint_hacking_minigame_fingerprints_01_slice_07";
            }
            if (hacktwo == 7)
            {
                cayos2 = "fingerprint_hacking_minigame_fingerprints_01_slice_08";
            }

            // Third slot, same mapping from index to slice number.
            if(hackthree == 0)
            {
                cayos3 = "fingerprint_hacking_minigame_fingerprints_01_slice_01";
            }
            if (hackthree == 1)
            {
                cayos3 = "fingerprint_hacking_minigame_fingerprints_01_slice_02";
            }
            if (hackthree == 2)
            {
                cayos3 = "fingerprint_hacking_minigame_fingerprints_01_slice_03";
            }
            if (hackthree == 3)
            {
                cayos3 = "fingerprint_hacking_minigame_fingerprints_01_slice_04";
            }
            if (hackthree == 4)
            {
                cayos3 = "fingerprint_hacking_minigame_fingerprints_01_slice_05";
            }
            if (hackthree == 5)
            {
                cayos3 = "fingerprint_hacking_minigame_fingerprints_01_slice_06";
            }
            if (hackthree == 6)
            {
                cayos3 = "fingerprint_hacking_minigame_fingerprints_01_slice_07";
            }
            if (hackthree == 7)
            {
                cayos3 = "fingerprint_hacking_minigame_fingerprints_01_slice_08";
            }

            // Fourth slot, same mapping.
            if (hackfour == 0)
            {
                cayos4 = "fingerprint_hacking_minigame_fingerprints_01_slice_01";
            }
            if (hackfour == 1)
            {
                cayos4 = "fingerprint_hacking_minigame_fingerprints_01_slice_02";
            }
            if (hackfour == 2)
            {
                cayos4 = "fingerprint_hacking_minigame_fingerprints_01_slice_03";
            }
            if (hackfour == 3)
            {
                cayos4 = "fingerprint_hacking_minigame_fingerprints_01_slice_04";
            }
            if (hackfour == 4)
            {
                cayos4 = "fingerprint_hacking_minigame_fingerprints_01_slice_05";
            }
            if (hackfour == 5)
            {
                cayos4 = "fingerprint_hacking_minigame_fingerprints_01_slice_06";
            }
            if (hackfour == 6)
            {
                cayos4 = "fingerprint_hacking_minigame_fingerprints_01_slice_07";
            }
            if (hackfour == 7)
            {
                cayos4 = "fingerprint_hacking_minigame_fingerprints_01_slice_08";
            }




            // Fifth slot, same mapping.
            if (hackfive == 0)
            {
                cayos5 = "fingerprint_hacking_minigame_fingerprints_01_slice_01";
            }
            if (hackfive == 1)
            {
                cayos5 = "fingerprint_hacking_minigame_fingerprints_01_slice_02";
            }
            if (hackfive == 2)
            {
                cayos5 = "fingerprint_hacking_minigame_fingerprints_01_slice_03";
            }
            if (hackfive == 3)
            {
                cayos5 = "fingerprint_hacking_minigame_fingerprints_01_slice_04";
            }
            if (hackfive == 4)
            {
                cayos5 = "fingerprint_hacking_minigame_fingerprints_01_slice_05";
            }
            if (hackfive == 5)
            {
                cayos5 = "fingerprint_hacking_minigame_fingerprints_01_slice_06";
            }
            if (hackfive == 6)
            {
                cayos5 = "fingerprint_hacking_minigame_fingerprints_01_slice_07";
            }
            if (hackfive == 7)
            {
                cayos5 = "fingerprint_hacking_minigame_fingerprints_01_slice_08";
            }

            // Sixth slot, same mapping.
            if (hacksix == 0)
            {
                cayos6 = "fingerprint_hacking_minigame_fingerprints_01_slice_01";
            }
            if (hacksix == 1)
            {
                cayos6 = "fingerprint_hacking_minigame_fingerprints_01_slice_02";
            }
            if (hacksix == 2)
            {
                cayos6 = "fingerprint_hacking_minigame_fingerprints_01_slice_03";
            }
            if (hacksix == 3)
            {
                cayos6 = "fingerprint_hacking_minigame_fingerprints_01_slice_04";
            }
            if (hacksix == 4)
            {
                cayos6 = "fingerprint_hacking_minigame_fingerprints_01_slice_05";
            }
            if (hacksix == 5)
            {
                cayos6 = "fingerprint_hacking_minigame_fingerprints_01_slice_06";
            }
            if (hacksix == 6)
            {
                cayos6 = "fingerprint_hacking_minigame_fingerprints_01_slice_07";
            }
            if (hacksix == 7)
            {
                cayos6 = "fingerprint_hacking_minigame_fingerprints_01_slice_08";
            }

            // Seventh slot, same mapping.
            if (hackseven == 0)
            {
                cayos7 = "fingerprint_hacking_minigame_fingerprints_01_slice_01";
            }
            if (hackseven == 1)
            {
                cayos7 = "fingerprint_hacking_minigame_fingerprints_01_slice_02";
            }
            if (hackseven == 2)
            {
                cayos7 = "fingerprint_hacking_minigame_fingerprints_01_slice_03";
            }
            if (hackseven == 3)
            {
                cayos7 = "fingerprint_hacking_minigame_fingerprints_01_slice_04";
            }
            if (hackseven == 4)
            {
                cayos7 = "fingerprint_hacking_minigame_fingerprints_01_slice_05";
            }
            if (hackseven == 5)
            {
                cayos7 = "fingerprint_hacking_minigame_fingerprints_01_slice_06";
            }
            if (hackseven == 6)
            {
                cayos7 = "fingerprint_hacking_minigame_fingerprints_01_slice_07";
            }
            if (hackseven == 7)
            {
                cayos7 = "fingerprint_hacking_minigame_fingerprints_01_slice_08";
            }

            // Eighth slot, same mapping.
            if (hackeight == 0)
            {
                cayos8 = "fingerprint_hacking_minigame_fingerprints_01_slice_01";
            }
            if (hackeight == 1)
            {
                cayos8 = "fingerprint_hacking_minigame_fingerprints_01_slice_02";
            }
            if (hackeight == 2)
            {
                cayos8 = "fingerprint_hacking_minigame_fingerprints_01_slice_03";
            }
            if (hackeight == 3)
            {
                cayos8 = "fingerprint_hacking_minigame_fingerprints_01_slice_04";
            }
            if (hackeight == 4)
            {
                cayos8 = "fingerprint_hacking_minigame_fingerprints_01_slice_05";
            }
            if (hackeight == 5)
            {
                cayos8 = "fingerprint_hacking_minigame_fingerprints_01_slice_06";
            }
            if (hackeight == 6)
            {
                cayos8 = "fingerprint_hacking_minigame_fingerprints_01_slice_07";
            }
            if (hackeight == 7)
            {
                cayos8 = "fingerprint_hacking_minigame_fingerprints_01_slice_08";
            }

        }

        /// <summary>
        /// Puts the puzzle back in its starting layout. The eight indices form a permutation of 0
        /// to 7, so each slice appears exactly once. The cayos strings are written out by hand, and
        /// they equal what selectingthingstuff would produce from these indices: hackone = 1 gives
        /// slice_02 and hacktwo = 4 gives slice_05. Change an index and its string together, or run
        /// selectingthingstuff afterwards.
        /// </summary>
        private void defaultshi()
        {
            hackeight = 5;
            hackseven = 7;
            hacksix = 6;
            hackfive = 3;

            hackfour = 2;
            hackthree = 0;
            hacktwo = 4;
            hackone = 1;

          // Resets the stored selection position to its starting value, in the same step as the
          // layout reset.
          spriteXselect = 0.326f;
           spriteYselect = 0.358f;

            // Each string is index plus one for its slot: hackthree = 0 gives slice_01 and
            // hackseven = 7 gives slice_08.
            cayos1 = "fingerprint_hacking_minigame_fingerprints_01_slice_02";
           cayos2 = "fingerprint_hacking_minigame_fingerprints_01_slice_05";
           cayos3 = "fingerprint_hacking_minigame_fingerprints_01_slice_01";

           cayos4 = "fingerprint_hacking_minigame_fingerprints_01_slice_03";
           cayos5 = "fingerprint_hacking_minigame_fingerprints_01_slice_04";
            cayos6 = "fingerprint_hacking_minigame_fingerprints_01_slice_07";

            cayos7 = "fingerprint_hacking_minigame_fingerprints_01_slice_08";
            cayos8 = "fingerprint_hacking_minigame_fingerprints_01_slice_06";



        }
        /// <summary>
        /// Partial cleanup that only touches pedlist, proplist and objblips, then resets mai2 and
        /// tii. The lists are not emptied, so they still hold references to deleted entities and
        /// removed blips. A later call skips those through the existence checks.
        /// </summary>
        private void clear()
        {
            foreach (var peds in pedlist)
            {
                // Deletes only entities the game still reports as existing, so entries that are
                // already gone are skipped.
                if (Function.Call<bool>(Hash.DOES_ENTITY_EXIST, peds))
                {
                    peds.Delete();
                }

            }
            foreach (var props in proplist)
            {
                if (Function.Call<bool>(Hash.DOES_ENTITY_EXIST, props))
                {
                    props.Delete();


                }
            }
            foreach (var objs in objblips)
            {
                // Blips use their own existence check, because a blip is not an entity.
                if (Function.Call<bool>(Hash.DOES_BLIP_EXIST, objs))
                {
                    objs.Remove();

                }

            }
            // Resets two state values that the rest of the script reads: mai2 goes back to 1 and
            // tii to -1.
            mai2 = 1;
            tii = -1;

        }

        /// <summary>
        /// Fades the screen in when inorout is true and out when it is false, over time
        /// milliseconds.
        /// </summary>
        private void fade(bool inorout, int time)
        {
            bool broke = false;

            if (broke == false)
            {
                if (inorout == true)
                {
                    Game.FadeScreenIn(time);
                }
                else
                {
                    Game.FadeScreenOut(time);
                }
            }

        }

        /// <summary>
        /// Starts nothing itself. It stores position, rotation, animation dictionary, the player
        /// and prop clip names and the two-stage data in fields, then sets simpleanim to 0.
        /// Whatever reads those fields decides when and how the animation plays. A prop is spawned
        /// only when delsimpphone and dualanim are both true and pae is false.
        /// </summary>
        private void simpleanimation(Vector3 pos, Vector3 rot, string animindex, string panim, string proanim,string modelname,bool twostage,string proanim2,string panim2)
        {
            twostageanim = twostage;
            sapos = pos;
            sarot = rot;
            animindexi = animindex;
            panimi = panim;
            proanimi = proanim;
            if (delsimpphone == true && dualanim == true && pae == false)
            {
                // Requests the named model and spawns it only if the model is valid and present in
                // the game files. Otherwise no prop is made and temprop keeps its old value.
                var p = new Model(modelname);
                p.Request(10000);
                if (p.IsValid && p.IsInCdImage)
                {
                    while (!p.IsLoaded) Script.Wait(50);
                    var ps = World.CreateProp(p, pos, rot, false, false);
                    // The prop is frozen and has no collision, so it stays at the exact pos and
                    // rot given and nothing can push it. temprop keeps the handle so other code
                    // can use it or delete it.
                    ps.FreezePosition = true;
                    ps.HasCollision = false;
                    temprop = ps;
                }
            }
            // The second-stage clip names are stored whether or not twostage is set.
            proanimi2 = proanim2;
            panimi2 = panim2;
            // simpleanim = 0 marks the stored animation as being at its first step.
            simpleanim = 0;
        }

        /// <summary>
        /// Sets the flee and combat attributes on the ped held in tped and turns on
        /// SET_PED_KEEP_TASK, so that ped holds its current task instead of fleeing. tped has to
        /// point at the intended ped before this is called.
        /// </summary>
        private void blockflee()
        {
            Function.Call(Hash.SET_PED_FLEE_ATTRIBUTES, tped, 0, 0);
            Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, tped, 17, true);
            Function.Call(Hash.SET_PED_FLEE_ATTRIBUTES, tped, 0, 0);
            Function.Call(Hash.SET_PED_COMBAT_ATTRIBUTES, tped, 17, true);
            Function.Call(Hash.SET_PED_KEEP_TASK, tped, true);
        }

        /// <summary>
        /// Arms a trolley looting scene by recording the trolley prop, its position, its blip, the
        /// container type and the animation index. It then raises trolleylooting1active and
        /// lootcam. The index goes into both lindexnumber and lindexphasenum.
        /// </summary>
        private void createtrollylootingscene(Prop loot, Blip blip, string type, int indexnumber)
        {
            // The trolley's position is copied when the method runs, so the value stays fixed if
            // the prop moves later.
            loottpos = loot.Position;
            lindexnumber = indexnumber;
            backingass2 = false;
            lootcam = true;
            vaultcontstring = type;
            vaultt1prop = loot;
            vaultt1blip = blip;
            lindexphasenum = indexnumber;
            trolleylooting1active = true;
            // Starting value for the tl1i counter that the looting sequence runs on.
            tl1i = 20;
        }

        /// <summary>
        /// Arms a deposit-box drilling scene. It stores the box prop, its blip, the drill pattern
        /// and the animation index, turns on drillingboxesactive and turns off looting. Then it
        /// asks the game to load the drill audio banks, the drill sound stream and the lockbox
        /// animation dictionaries. These requests only start loading, so they are made here, before
        /// the drilling scene needs them.
        /// </summary>
        private void createdepositscene(Prop prop, Blip blip, string pattern,int animindexl)
        {
            depoblip = blip;
            dindexphasenum = animindexl;
            drillingboxesactive = true;
            depobocprop2 = prop;

            drillpatern = pattern;

            // Sets the playback rate of the synchronized scene in timerindexanim2 to 0, which
            // holds that scene still while the drill sequence starts.
            Function.Call(Hash.SET_SYNCHRONIZED_SCENE_RATE, timerindexanim2, 0f);
            // second2 = 3 and onlyonced = true are starting values for the drill sequence.
            // lootingdisabled stops looting while the drilling runs.
            second2 = 3;
            lootingdisabled = true;
            onlyonced = true;
            Function.Call(Hash.REQUEST_SCRIPT_AUDIO_BANK, "DLC_MPHEIST\\HEIST_FLEECA_DRILL", false, -1);
            Function.Call(Hash.REQUEST_SCRIPT_AUDIO_BANK, "DLC_MPHEIST\\HEIST_FLEECA_DRILL_2", false, -1);
            Function.Call(Hash.REQUEST_SCRIPT_AUDIO_BANK, "dlc_heist3\\casino_heist_finale_general_01", 1);
            Function.Call(Hash.LOAD_STREAM, "DRILL_POWER_UP", "casino_heist_finale_general_01");
            Function.Call(Hash.REQUEST_SCRIPT_AUDIO_BANK, "DLC_MPHEIST\\HEIST_FLEECA_DRILL", false, -1);
            Function.Call(Hash.REQUEST_SCRIPT_AUDIO_BANK, "DLC_MPHEIST\\HEIST_FLEECA_DRILL", 1);
            Function.Call(Hash.REQUEST_SCRIPT_AUDIO_BANK, "DLC_MPHEIST\\HEIST_FLEECA_DRILL", false, -1);
            Function.Call(Hash.REQUEST_SCRIPT_AUDIO_BANK, "DLC_MPHEIST/HEIST_FLEECA_DRILL", 1);
            // demoncoren goes back to 0 each time a new box is armed.
            demoncoren = 0;

            // Preloads the male lockbox drill animations for patterns 02 and 03, lockboxes 01 to
            // 04, so any pattern and box that is chosen is already requested.
            Function.Call(Hash.REQUEST_ANIM_DICT, "anim_heist@hs3f@ig10_lockbox_drill@pattern_03@lockbox_01@male@");
            Function.Call(Hash.REQUEST_ANIM_DICT, "anim_heist@hs3f@ig10_lockbox_drill@pattern_03@lockbox_02@male@");
            Function.Call(Hash.REQUEST_ANIM_DICT, "anim_heist@hs3f@ig10_lockbox_drill@pattern_03@lockbox_03@male@");
            Function.Call(Hash.REQUEST_ANIM_DICT, "anim_heist@hs3f@ig10_lockbox_drill@pattern_02@lockbox_01@male@");
            Function.Call(Hash.REQUEST_ANIM_DICT, "anim_heist@hs3f@ig10_lockbox_drill@pattern_02@lockbox_02@male@");
            Function.Call(Hash.REQUEST_ANIM_DICT, "anim_heist@hs3f@ig10_lockbox_drill@pattern_02@lockbox_03@male@");
            Function.Call(Hash.REQUEST_ANIM_DICT, "anim_heist@hs3f@ig10_lockbox_drill@pattern_02@lockbox_04@male@");
            Function.Call(Hash.REQUEST_ANIM_DICT, "anim_heist@hs3f@ig10_lockbox_drill@pattern_03@lockbox_04@male@");

            Function.Call(Hash.REQUEST_SCRIPT_AUDIO_BANK, "casino_heist_finale_general_01", 0, -1);

            // dbai = 10 is the starting value for the drilling sequence's counter.
            dbai = 10;







        }
        /// <summary>
        /// Full mission teardown. If a mission was running (mis &gt; 0), it turns wanted music back
        /// on and sends the stop-music event. It then sets mis to -1 and stage to 1, deletes every
        /// entity that still exists in the tracking lists, removes blips that still exist, and
        /// empties the lists. After this call the lists are empty, so a new mission starts from
        /// nothing.
        /// </summary>
        private void clearall()
        {
            proplist3.Add(null);
            truckplist.Add(null);
            // The music is stopped only when mis is above 0, so calling this with no mission
            // running changes no audio.
            if (mis > 0)
            {
                Function.Call(Hash.SET_AUDIO_FLAG, "WantedMusicDisabled", false);
                Function.Call(Hash.TRIGGER_MUSIC_EVENT, "HEI4_FIN_STOP_MUSIC");
            }
            mis = -1;
            stage = 1;
            interiorpeds.Add(null);
            ganglist.Add(null);
            coppeds.Add(null);
            intpeds.Add(null);
            pedlist.Add(null);
            objblips.Add(null);
            proplist.Add(null);
            vehlist.Add(null);
            vehlist2.Add(null);
            // Each list is walked with an existence check, so entries already deleted elsewhere,
            // or never spawned, do nothing.
            foreach (var peds in interiorpeds)
            {
                if (Function.Call<bool>(Hash.DOES_ENTITY_EXIST, peds))
                {
                    peds.Delete();
                }

            }
            foreach (var veh2 in truckplist)
            {
                if (Function.Call<bool>(Hash.DOES_ENTITY_EXIST, veh2))
                {
                    veh2.Delete();


                }
            }
            foreach (var peds4 in ganglist)
            {
                if (Function.Call<bool>(Hash.DOES_ENTITY_EXIST, peds4))
                {
                    peds4.Delete();
                }

            }
            // ganglist and truckplist are emptied straight after their own loops; the other lists
            // are emptied at the end.
            ganglist.Clear();
            truckplist.Clear();

            foreach (var peds3 in coppeds)
            {
                if (Function.Call<bool>(Hash.DOES_ENTITY_EXIST, peds3))
                {
                    peds3.Delete();
                }

            }
            foreach (var peds2 in intpeds)
            {
                if (Function.Call<bool>(Hash.DOES_ENTITY_EXIST, peds2))
                {
                    peds2.Delete();
                }

            }
            foreach (var peds in pedlist)
            {
                if (Function.Call<bool>(Hash.DOES_ENTITY_EXIST, peds))
                {
                    peds.Delete();
                }

            }
            foreach (var objs in objblips)
            {
                if (Function.Call<bool>(Hash.DOES_BLIP_EXIST, objs))
                {
                    objs.Remove();

                }

            }
            foreach (var props in proplist)
            {
                if (Function.Call<bool>(Hash.DOES_ENTITY_EXIST, props))
                {
                    props.Delete();


                }
            }
            // proplist is emptied at this point and again near the end, so every proplist entity
            // has been handled before proplist2 is walked.
            proplist.Clear();
            foreach (var props2 in proplist2)
            {
                if (Function.Call<bool>(Hash.DOES_ENTITY_EXIST, props2))
                {
                    props2.Delete();


                }
            }
            foreach (var props3 in proplist3)
            {
                if (Function.Call<bool>(Hash.DOES_ENTITY_EXIST, props3))
                {
                    props3.Delete();


                }
            }
            proplist3.Clear();
            foreach (var veh in vehlist)
            {
                if (Function.Call<bool>(Hash.DOES_ENTITY_EXIST, veh))
                {
                    veh.Delete();


                }
            }
            foreach (var veh2 in vehlist2)
            {
                if (Function.Call<bool>(Hash.DOES_ENTITY_EXIST, veh2))
                {
                    veh2.Delete();


                }
            }
            foreach (var props4 in depolist)
            {
                if (propexist(props4))
                {
                    props4.Delete();
                }
            }
            foreach (var peds5 in allies)
            {
                if (propexist(peds5))
                {
                    peds5.Delete();
                }
            }
            foreach (var objs2 in objblips2)
            {
                if (blipexist(objs2))
                {
                    objs2.Remove();
                }
            }
            depolist.Clear();
            allies.Clear();
            proplist2.Clear();
            // enemctimes goes back to 0 along with the lists, so the next mission counts from
            // zero.
            enemctimes = 0;
            interiorpeds.Clear();
            intpeds.Clear();
            pedlist.Clear();
            objblips.Clear();
            objblips2.Clear();
            proplist.Clear();
            proplist2.Clear();
            vehlist.Clear();
            vehlist2.Clear();
            coppeds.Clear();
        }

        /// <summary>
        /// Sets rspwn so the rest of the script can react to the player being seen, and tells the
        /// player with an on-screen notification.
        /// </summary>
        private void alert()
        {
            rspwn = true;
            UI.Notify("You've been spotted.");
        }



        /// <summary>
        /// Writes the saved outfit back onto ped. Clothing slots 0 to 11 get drawable Dn and
        /// texture Tn, and prop anchors 0 to 2 get D12 to D14 with T12 to T14. saveOutfit has to
        /// run first so the fields hold a real outfit. For example, D13 and T13 were read from
        /// anchor 1 and go back to anchor 1.
        /// </summary>
        private void setOutfit(Ped ped)
        {
            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, ped, 0, D0, T0, 1);
            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, ped, 1, D1, T1, 1);
            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, ped, 2, D2, T2, 1);
            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, ped, 3, D3, T3, 1);
            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, ped, 4, D4, T4, 1);
            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, ped, 5, D5, T5, 1);
            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, ped, 6, D6, T6, 1);
            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, ped, 7, D7, T7, 1);
            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, ped, 8, D8, T8, 1);
            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, ped, 9, D9, T9, 1);
            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, ped, 10, D10, T10, 1);
            Function.Call(Hash.SET_PED_COMPONENT_VARIATION, ped, 11, D11, T11, 1);
            // Props use their own native calls, and field numbers 12 to 14 map to anchors 0 to 2.
            Function.Call(Hash.SET_PED_PROP_INDEX, ped, 0, D12, T12, 1);
            Function.Call(Hash.SET_PED_PROP_INDEX, ped, 1, D13, T13, 1);
            Function.Call(Hash.SET_PED_PROP_INDEX, ped, 2, D14, T14, 1);

        }
        /// <summary>
        /// Copies ped's current outfit into the shared fields so setOutfit can put it back later.
        /// Each call overwrites the earlier saved outfit.
        /// </summary>
        private void saveOutfit(Ped ped)
        {
            // D0 to D11 hold the drawable index for clothing slots 0 to 11, and D12 to D14 hold
            // the prop index for anchors 0 to 2.
            D0 = Function.Call<int>(Hash.GET_PED_DRAWABLE_VARIATION, ped, 0);
            D1 = Function.Call<int>(Hash.GET_PED_DRAWABLE_VARIATION, ped, 1);
            D2 = Function.Call<int>(Hash.GET_PED_DRAWABLE_VARIATION, ped, 2);
            D3 = Function.Call<int>(Hash.GET_PED_DRAWABLE_VARIATION, ped, 3);
            D4 = Function.Call<int>(Hash.GET_PED_DRAWABLE_VARIATION, ped, 4);
            D5 = Function.Call<int>(Hash.GET_PED_DRAWABLE_VARIATION, ped, 5);
            D6 = Function.Call<int>(Hash.GET_PED_DRAWABLE_VARIATION, ped, 6);
            D7 = Function.Call<int>(Hash.GET_PED_DRAWABLE_VARIATION, ped, 7);
            D8 = Function.Call<int>(Hash.GET_PED_DRAWABLE_VARIATION, ped, 8);
            D9 = Function.Call<int>(Hash.GET_PED_DRAWABLE_VARIATION, ped, 9);
            D10 = Function.Call<int>(Hash.GET_PED_DRAWABLE_VARIATION, ped, 10);
            D11 = Function.Call<int>(Hash.GET_PED_DRAWABLE_VARIATION, ped, 11);
            D12 = Function.Call<int>(Hash.GET_PED_PROP_INDEX, ped, 0);
            D13 = Function.Call<int>(Hash.GET_PED_PROP_INDEX, ped, 1);
            D14 = Function.Call<int>(Hash.GET_PED_PROP_INDEX, ped, 2);

            // T0 to T14 hold the matching texture for each of those slots and anchors, so each D
            // and T pair restores one piece of clothing or one prop.
            T0 = Function.Call<int>(Hash.GET_PED_TEXTURE_VARIATION, ped, 0);
            T1 = Function.Call<int>(Hash.GET_PED_TEXTURE_VARIATION, ped, 1);
            T2 = Function.Call<int>(Hash.GET_PED_TEXTURE_VARIATION, ped, 2);
            T3 = Function.Call<int>(Hash.GET_PED_TEXTURE_VARIATION, ped, 3);
            T4 = Function.Call<int>(Hash.GET_PED_TEXTURE_VARIATION, ped, 4);
            T5 = Function.Call<int>(Hash.GET_PED_TEXTURE_VARIATION, ped, 5);
            T6 = Function.Call<int>(Hash.GET_PED_TEXTURE_VARIATION, ped, 6);
            T7 = Function.Call<int>(Hash.GET_PED_TEXTURE_VARIATION, ped, 7);
            T8 = Function.Call<int>(Hash.GET_PED_TEXTURE_VARIATION, ped, 8);
            T9 = Function.Call<int>(Hash.GET_PED_TEXTURE_VARIATION, ped, 9);
            T10 = Function.Call<int>(Hash.GET_PED_TEXTURE_VARIATION, ped, 10);
            T11 = Function.Call<int>(Hash.GET_PED_TEXTURE_VARIATION, ped, 11);
            T12 = Function.Call<int>(Hash.GET_PED_PROP_TEXTURE_INDEX, ped, 0);
            T13 = Function.Call<int>(Hash.GET_PED_PROP_TEXTURE_INDEX, ped, 1);
            T14 = Function.Call<int>(Hash.GET_PED_PROP_TEXTURE_INDEX, ped, 2);
        }


    }
}
