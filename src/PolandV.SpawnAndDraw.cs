/*
 * Helper methods of the partial PolandV script class that the rest of the class calls to put
 * things into the game world and draw screen elements. The spawn helpers pause the script with
 * Script.Wait until models load and entities exist. They then keep the new entity in shared fields
 * (temproprdr, tveh, tped, objblip) and add it to lists chosen by flags such as lpl, l2, atl, bad,
 * atta and isdepolist, so those flags must be set before each call. spawnattatchedprop builds on
 * spawnproptolistrdr by reading temproprdr right after it returns. Each drawing helper draws one
 * sprite for the current frame, or requests its texture dictionary when it is not loaded yet, so
 * it must be called every frame and shows nothing until the dictionary is ready.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Media;
using GTA;
using GTA.Native;
using GTA.Math;
using System.Drawing;



namespace PolandV
{
    public partial class PolandV : Script
    {

        /// <summary>
        /// Shows the given text in the help box. It starts a help text command with the "STRING"
        /// format and inserts text as a single substring, so literal text is shown without a
        /// text-label lookup.
        /// </summary>
        private void Displayexit(string text)
        {
            Function.Call(Hash.BEGIN_TEXT_COMMAND_DISPLAY_HELP, "STRING");
            Function.Call(Hash.ADD_TEXT_COMPONENT_SUBSTRING_PLAYER_NAME, text);
            Function.Call(Hash.END_TEXT_COMMAND_DISPLAY_HELP, 0, 0, 1, -1);
        }

        /// <summary>
        /// Sets up the shared state that the table-looting sequence reads. It resets cashnuts and
        /// backingass2, turns lootcam on, stores the loot prop, its blip and its label, then picks
        /// the animation dictionary, clip and distances by label. It only sets fields; nothing
        /// plays until other code reads them.
        /// </summary>
        private void createtablelootingscene(Prop loot, Blip blip, string text)
        {
            this.cashnuts = false;
            this.lootcam = true;
            this.backingass2 = false;
            this.cashtable1blip2 = blip;
            this.textlooting = text;
            this.cashprop2 = loot;
            // The comparison is exact and case-sensitive. "Gold" and "Drives" take the gold
            // branch, while anything else, including "gold", "Cash" or a null text, falls to the
            // cash branch without an exception.
            if (text == "Gold" || text == "Drives")
            {
                // Gold-style loot uses tighter distances than cash: 0.33 and 0.36 against 0.45 and
                // 0.4.
                this.tablerangefloat2 = 0.33f;
                this.bagrangefloat2 = 0.36f;
                this.cashorgoldanimtable22 = "grab_gold";
                this.cashorgoldanimtable21 = "anim@scripted@heist@ig1_table_grab@gold@male@";
            }
            else
            {
                this.tablerangefloat2 = 0.45f;
                this.bagrangefloat2 = 0.4f;
                this.cashorgoldanimtable22 = "grab_cash";
                this.cashorgoldanimtable21 = "anim@scripted@heist@ig1_table_grab@cash@male@";
            }
            // Every call restarts cashtablelooting1index2 at 30, whichever loot type was chosen.
            this.cashtablelooting1index2 = 30;
        }

        /// <summary>
        /// Moves the player's character to the given world position at once. Nothing here searches
        /// for the ground, so z must already be the wanted height.
        /// </summary>
        private void tp(float x, float y, float z)
        {
            Function.Call(Hash.SET_ENTITY_COORDS, Game.Player.Character, x, y, z);
        }

        /// <summary>
        /// Puts the bag on (on is true) or takes it off by changing one clothing component of the
        /// player's ped. SET_PED_COMPONENT_VARIATION takes ped, component, drawable, texture and
        /// palette, so the branches differ only in component and drawable.
        /// </summary>
        private void eqbag(bool on)
        {
            if (on)
            {
                // The strings are converted to Model for the comparison. The three story-character
                // models use a different component slot, and every other model, add-on peds
                // included, takes this first branch.
                if (Game.Player.Character.Model != "player_zero" && Game.Player.Character.Model != "player_two" && Game.Player.Character.Model != "player_one")
                {

                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[]
                                  {
            Game.Player.Character,
            5,
            45,
            0,
            2
                                  });
                }
                else
                {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[]
                                  {
            Game.Player.Character,
            9,
            1,
            0,
            2
                                  });
                }
            }
            else
            {
                // Taking the bag off sets drawable 0 on the same component used when putting it
                // on, so this model check must stay the same as the one above.
                if (Game.Player.Character.Model != "player_zero" && Game.Player.Character.Model != "player_two" && Game.Player.Character.Model != "player_one")
                {

                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[]{
            Game.Player.Character,
            5,
            0,
            0,
            2
                                  });
                }
                else
                {
                    Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[]
                                  {
            Game.Player.Character,
            9,
            0,
            0,
            2
                                  });
                }
            }
        }

        /// <summary>
        /// Draws the black timer-bar background sprite for one frame. Despite its name, parameter x
        /// is the vertical screen position; the horizontal centre is fixed at 0.85.
        /// </summary>
        private void TakeDrawSprite(float x = 0.97f)
        {
            float spriteX = 0.85f;
            float spriteY = x;
            // DRAW_SPRITE places the sprite by its centre in 0 to 1 screen units. With the default
            // 0.97 and height 0.04, the box spans 0.95 to 0.99 vertically and 0.745 to 0.955
            // horizontally.
            float width = 0.21f;
            float height = 0.04f;
            float rotation = 0f;
            // A white tint at full alpha leaves the texture's own colours unchanged.
            Color white = Color.White;
            // The sprite is drawn only once the "timerbars" dictionary is in memory. Otherwise the
            // dictionary is requested and nothing is drawn this frame, so the box appears a few
            // frames after the first call.
            bool loaded = Function.Call<bool>(Hash.HAS_STREAMED_TEXTURE_DICT_LOADED, "timerbars");
            if (loaded)
            {
                Function.Call(Hash.DRAW_SPRITE, new InputArgument[]
                              {
                "timerbars",
                "all_black_bg",
                spriteX,
                spriteY,
                width,
                height,
                rotation,
                white.R,
                white.G,
                white.B,
                white.A
                              });
                
            }
            else
            {
                Function.Call(Hash.REQUEST_STREAMED_TEXTURE_DICT, new InputArgument[]
                              {
                "timerbars",
                false
                              });
            }
        }

        /// <summary>
        /// Creates a map blip at pos and keeps it in objblip, replacing the previous one, so
        /// callers that need the blip must read objblip right after the call. The int sprite is
        /// cast directly to BlipSprite.
        /// </summary>
        private void spawnblip(Vector3 pos, string name, int sprite, BlipColor color, bool isshortrange, bool showroute, bool addtolist, List<Blip> list)
        {
            this.objblip = World.CreateBlip(pos);
            this.objblip.Sprite = (BlipSprite)sprite;
            this.objblip.Color = color;
            this.objblip.Name = name;
            this.objblip.ShowRoute = showroute;
            this.objblip.IsShortRange = isshortrange;
            // When addtolist is set, the blip goes to objblips2 if l2 is true and to objblips
            // otherwise.
            if (addtolist)
            {
                if (this.l2)
                {
                    this.objblips2.Add(this.objblip);
                    return;
                }
                this.objblips.Add(this.objblip);
            }
        }

        /// <summary>
        /// Loads a prop model, creates the prop at pos and rot, waits until it exists, and applies
        /// collision, freeze and LOD. It then adds the prop to the passed list and to other lists
        /// picked by shared flags, and leaves it in temproprdr for the caller.
        /// </summary>
        private void spawnproptolistrdr(string modelname, Vector3 pos, Vector3 rot, bool freeze, bool collision, List<Prop> list)
        {
            // Only this pillar model is spawned 0.2 higher than asked; for example, z 30.0 becomes
            // 30.2.
            if (modelname == "prop_skid_pillar_01")
            {
                pos = new Vector3(pos.X, pos.Y, pos.Z + 0.2f);
            }
            Model model = new Model(modelname);
            // Request waits up to 10000 ms. If the model is not valid or not in the game archives,
            // the method does nothing and temproprdr keeps whatever it held before.
            model.Request(10000);
            if (model.IsValid && model.IsInCdImage)
            {
                this.temproprdr = null;
                // Holds the script in 50 ms steps until the model is loaded, with no upper limit.
                while (!model.IsLoaded)
                {
                    Script.Wait(50);
                }
                // The two false arguments create a non-dynamic prop that is not moved down to the
                // ground, so pos is used exactly.
                this.temproprdr = World.CreateProp(model, pos, rot, false, false);
                // Waits until the game reports that the entity exists before any property is set
                // on it.
                while (!Function.Call<bool>(Hash.DOES_ENTITY_EXIST, new InputArgument[]
	            {
		            this.temproprdr
	            }))
                {
                    Script.Wait(50);
                }
                if (this.deco)
                {
                    Script.Wait(100);
                }
                // nextnocollision wins: when it is set, collision ends up off even if collision
                // was true.
                this.temproprdr.HasCollision = collision;
                if (this.nextnocollision)
                {
                    this.temproprdr.HasCollision = false;
                }
                this.temproprdr.FreezePosition = freeze;
                // Lobby pillars go to lobaylist only while stage is below 107.
                if (modelname == "ch_prop_ch_lobay_pillar" && this.stage < 107)
                {
                    this.lobaylist.Add(this.temproprdr);
                }
                if (this.isdepolist)
                {
                    this.depolist.Add(this.temproprdr);
                }
                // The prop can also be in depolist, lobaylist and one lpl list. If list is the
                // same list that lpl picks, the prop is added to it twice.
                list.Add(this.temproprdr);
                // lastpropindex gets the new prop's index in list. Because the prop was just
                // appended, this equals the old count: a list that held 3 items gives 3.
                this.lastpropindex = list.IndexOf(this.temproprdr);
                this.temproprdr.LodDistance = 999;
                // lpl picks one more tracking list: 0 is proplist, 1 is proplist2, 2 is truckplist
                // and 4 is proplist3. Any other value adds the prop to no further list.
                switch (this.lpl)
                {
                    case 0:
                        this.proplist.Add(this.temproprdr);
                        break;
                    case 1:
                        this.proplist2.Add(this.temproprdr);
                        break;
                    case 2:
                        this.truckplist.Add(this.temproprdr);
                        break;
                    case 4:
                        this.proplist3.Add(this.temproprdr);
                        return;
                }
            }
        }
        /// <summary>
        /// Creates a vehicle of the given model at pos with heading 0 and waits until it exists. It
        /// then applies rot and the lock state, records the vehicle in tveh and vehlist2, and
        /// returns it.
        /// </summary>
        private Vehicle spawnvehicle2(Model name, Vector3 pos, Vector3 rot, VehicleLockStatus lockcar)
        {
            // Unlike the prop and ped helpers, no model request or wait for loading happens before
            // creation.
            Vehicle veh = World.CreateVehicle(name, pos, 0);
            while (!Function.Call<bool>(Hash.DOES_ENTITY_EXIST, new InputArgument[]
	        {
		        veh
	        })) 
            {
                Script.Wait(50); 
            }
            this.tveh = veh;
            // Setting the full rotation replaces the heading 0 given at creation.
            this.tveh.Rotation = rot;
            this.tveh.LockStatus = lockcar;
            this.vehlist2.Add(this.tveh);
            return this.tveh;
        }

        /// <summary>
        /// Spawns a frozen prop with collision and attaches it to parent. pos and rot are used
        /// twice: first as the world spawn point, then as the offset and rotation relative to
        /// parent.
        /// </summary>
        private void spawnattatchedprop(string model, Vector3 pos, Vector3 rot, Prop parent)
        {
            Prop last = this.temproprdr;
            // atta picks attatchlist, otherwise proplist2. The lpl-based filing inside the spawn
            // call still applies on top.
            if (this.atta)
            {
                this.spawnproptolistrdr(model, pos, rot, true, true, this.attatchlist);
            }
            else
            {
                this.spawnproptolistrdr(model, pos, rot, true, true, this.proplist2);
            }
            // temproprdr is the new prop only if its model loaded; otherwise nothing is attached.
            if (this.temproprdr == last)
            {
                return;
            }
            // The offset is in the parent's own space; for example, pos (0, 0, 1) places the prop
            // one unit along the parent's up axis at bone index 0.
            this.temproprdr.AttachTo(parent, 0, pos, rot);
            // Collision is set again after attaching: on, unless nextnocollision is set.
            if (this.nextnocollision)
            {
                this.temproprdr.HasCollision = false;
                return;
            }
            this.temproprdr.HasCollision = true;
        }

        /// <summary>
        /// Loads a ped model and creates the ped at pos facing heading. It can arm the ped and
        /// randomise or set its outfit, then stores it in tped and files it into lists chosen by
        /// atl, bad, interiorlist, randomidle and the model. If the model is invalid nothing is
        /// created, and tped keeps its previous ped.
        /// </summary>
        private void spawnpedtolist(string modelname, Vector3 pos, float heading, bool interiorlist, bool givegun, WeaponHash gun, bool equip, bool r = true)
        {
            // The names "tmh" and "tmh2" both resolve to the model name held in the tmh field.
            if (modelname == "tmh")
            {
                modelname = this.tmh;
            }
            if (modelname == "tmh2")
            {
                modelname = this.tmh;
            }
            Model model = new Model(modelname);
            model.Request(10000);
            if (model.IsValid && model.IsInCdImage)
            {
                // Request has already waited up to 10000 ms. These checks add at most 3 × 50 +
                // 2000 = 2150 ms more, after which the ped is created whether or not the model
                // reports loaded.
                if (!model.IsLoaded)
                {
                    Script.Wait(50);
                }
                if (!model.IsLoaded)
                {
                    Script.Wait(50);
                }
                if (!model.IsLoaded)
                {
                    Script.Wait(50);
                }
                if (!model.IsLoaded)
                {
                    Script.Wait(2000);
                }
                Ped ped = World.CreatePed(model, pos, heading);
                // Waits in 50 ms steps until the ped exists before touching its weapons or
                // outfit.
                while (!Function.Call<bool>(Hash.DOES_ENTITY_EXIST, new InputArgument[]
                {
	                ped
                }))
                {
                    Script.Wait(50);
                }
                if (givegun)
                {
                    // Gives the weapon with 999 ammo; equip decides whether it goes into the
                    // hand at once, and Select then makes it the current weapon either way.
                    ped.Weapons.Give(gun, 999, equip, true);
                    ped.Weapons.Select(gun);
                }
                // When r is true the clothing is randomised. When r is false the default
                // outfit stays, and the cop branch below can set it.
                if (r)
                {
                    ped.RandomizeOutfit();
                }
                this.tped = ped;
                // With atl on, peds that are not bad go to intpeds when interiorlist is set
                // and to pedlist otherwise. Bad peds are never added to these two lists.
                if (this.atl)
                {
                    if(!this.bad)
                    {
                        if (interiorlist)
                        {
                            this.intpeds.Add(ped);
                        }
                        else
                        {
                            this.pedlist.Add(ped);
                            // With randomidle set, pedlist peds get a random idle animation.
                            // GET_RANDOM_INT_IN_RANGE returns 0 to 7 here: values 0 to 5 pick
                            // a dictionary and clip, while 6 or 7 leave the ped without an
                            // animation, so about a quarter stand still.
                            if (this.randomidle)
                            {
                                int animChoice = Function.Call<int>(Hash.GET_RANDOM_INT_IN_RANGE, new InputArgument[]
                                {
	                                0,
	                                8
                                });
                                if (animChoice == 0)
                                {
                                    // The chosen names go into the shared fields
                                    // vaultcontstring and vaultcontstring2, so each spawn
                                    // overwrites the previous choice.
                                    this.vaultcontstring = "anim@amb@carmeet@checkout_car@";
                                    this.vaultcontstring2 = "smoke_male_c_base";
                                }
                                else
                                {
                                    if (animChoice == 1)
                                    {
                                        this.vaultcontstring = "anim@amb@carmeet@checkout_car@";
                                        this.vaultcontstring2 = "smoke_male_c_base";
                                    }
                                    else
                                    {
                                        if (animChoice == 2)
                                        {
                                            this.vaultcontstring = "anim@amb@carmeet@checkout_car@";
                                            this.vaultcontstring2 = "male_g_idle_a";
                                        }
                                        else
                                        {
                                            if (animChoice == 3)
                                            {
                                                this.vaultcontstring = "anim_heist@arcase_combined@";
                                                this.vaultcontstring2 = "male@standing@_call@_idle_a";
                                            }
                                            else
                                            {
                                                if (animChoice == 4)
                                                {
                                                    this.vaultcontstring = "anim_heist@arcase_combined@";
                                                    this.vaultcontstring2 = "ped_male@_stand_withdrink@_01a@_idles_idle_b";
                                                }
                                                else
                                                {
                                                    if (animChoice == 5)
                                                    {
                                                        this.vaultcontstring = "anim@amb@carmeet@checkout_car@";
                                                        this.vaultcontstring2 = "male_g_idle_a";
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                if (animChoice < 6)
                                {
                                    // Plays the chosen clip at blend speed 1 with duration -1
                                    // and the Loop flag, so it keeps repeating until another
                                    // task replaces it.
                                    this.tped.Task.PlayAnimation(this.vaultcontstring, this.vaultcontstring2, 1f, -1, AnimationFlags.Loop);
                                }
                            }
                        }
                    }
                    
                }
                // The cop outfit is set only when r is false, so it never runs after a
                // randomised outfit. These peds join coppeds whether or not atl is set.
                if (!r)
                {
                    if (modelname == "s_m_y_cop_01")
                    {
                        // Component 0 gets drawable 0, then component 3 gets drawable 0 or 1
                        // at random because the upper bound 2 is excluded. Both use palette 1.
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[]
            {
	            this.tped,
	            0,
	            0,
	            0,
	            1
            });
                        int torsoVariation = Function.Call<int>(Hash.GET_RANDOM_INT_IN_RANGE, new InputArgument[]
            {
	            0,
	            2
            });
                        Function.Call(Hash.SET_PED_COMPONENT_VARIATION, new InputArgument[]
            {
	            this.tped,
	            3,
	            torsoVariation,
	            0,
	            1
            });
                        this.coppeds.Add(this.tped);
                        
                    }
                }
                // Bad peds join the relationship group whose hash is built from the badrel
                // name, whether or not atl is set.
                if (this.bad)
                {
                    this.tped.RelationshipGroup = Game.GenerateHash(this.badrel);
                }
                
            }
        }

        /// <summary>
        /// Draws a full-screen sprite, centred at 0.5, 0.5 with size 1 × 1, and blocks the phone
        /// control for this frame. Both effects last one frame, so this must run every tick while
        /// the screen is shown.
        /// </summary>
        private void Backroundcayohacking(string textureDict, string textureName)
        {
            Game.DisableControlThisFrame(2, GTA.Control.Phone);
            float x = 0.5f;
            float y = 0.5f;
            float width = 1f;
            float height = 1f;
            float rotation = 0f;
            // The tint multiplies the texture colours, so white areas show as LawnGreen, and alpha
            // 255 keeps the sprite opaque.
            Color lawnGreen = Color.LawnGreen;
            bool loaded = Function.Call<bool>(Hash.HAS_STREAMED_TEXTURE_DICT_LOADED, textureDict);
            // Until the dictionary loads, the phone control is still blocked but nothing is drawn.
            if (loaded)
            {
                Function.Call(Hash.DRAW_SPRITE, new InputArgument[]
                                    {
                    textureDict,
                    textureName,
                    x,
                    y,
                    width,
                    height,
                    rotation,
                    lawnGreen.R,
                    lawnGreen.G,
                    lawnGreen.B,
                    lawnGreen.A
                                    });
            }
            else
            {
                Function.Call(Hash.REQUEST_STREAMED_TEXTURE_DICT, new InputArgument[]
                                    {
                        textureDict,
                        false
                                    });
            }
        }

        /// <summary>
        /// Draws one LawnGreen-tinted sprite centred at 0.63, 0.6 with size 0.25 × 0.5, covering x
        /// 0.505 to 0.755 and y 0.35 to 0.85. Like the other draw helpers, it draws for one frame
        /// or requests the dictionary instead.
        /// </summary>
        private void bigprint(string textureDict, string textureName)
        {
            float x = 0.63f;
            float y = 0.6f;
            float width = 0.25f;
            float height = 0.5f;
            float rotation = 0f;
            Color lawnGreen = Color.LawnGreen;
            bool loaded = Function.Call<bool>(Hash.HAS_STREAMED_TEXTURE_DICT_LOADED, textureDict);
            if (loaded)
            {
                Function.Call(Hash.DRAW_SPRITE, new InputArgument[]
                              {
                textureDict,
                textureName,
                x,
                y,
                width,
                height,
                rotation,
                lawnGreen.R,
                lawnGreen.G,
                lawnGreen.B,
                lawnGreen.A
                              });
            }
            else
            {
                Function.Call(Hash.REQUEST_STREAMED_TEXTURE_DICT, new InputArgument[]
                              {
                textureDict,
                false
                              });
            }
        }

        /// <summary>
        /// First of eight row bars in one column: centre x 0.326, width 0.24, height 0.07, tinted
        /// with the caller's colour including its alpha. This bar is centred at y 0.358, covering
        /// 0.323 to 0.393.
        /// </summary>
        private void cayobar1(string textureDict, string textureName, Color colora)
        {
            float x = 0.326f;
            float y = 0.358f;
            float width = 0.24f;
            float height = 0.07f;
            float rotation = 0f;
            Color lawnGreen = colora;
            bool loaded = Function.Call<bool>(Hash.HAS_STREAMED_TEXTURE_DICT_LOADED, textureDict);
            if (loaded)
            {
                Function.Call(Hash.DRAW_SPRITE, new InputArgument[]
                              {
                textureDict,
                textureName,
                x,
                y,
                width,
                height,
                rotation,
                lawnGreen.R,
                lawnGreen.G,
                lawnGreen.B,
                lawnGreen.A
                              });
            }
            else
            {
                Function.Call(Hash.REQUEST_STREAMED_TEXTURE_DICT, new InputArgument[]
                              {
                    textureDict,
                    false
                              });
            }
        }

        /// <summary>
        /// Second row at y 0.428, exactly 0.07 below cayobar1. That step equals the bar height, so
        /// the bars touch with no gap or overlap; this one covers 0.393 to 0.463.
        /// </summary>
        private void cayobar2(string textureDict, string textureName, Color colora)
        {
            float x = 0.326f;
            float y = 0.428f;
            float width = 0.24f;
            float height = 0.07f;
            float rotation = 0f;
            Color lawnGreen = colora;
            bool loaded = Function.Call<bool>(Hash.HAS_STREAMED_TEXTURE_DICT_LOADED, textureDict);
            if (loaded)
            {
                Function.Call(Hash.DRAW_SPRITE, new InputArgument[]
                                    {
                    textureDict,
                    textureName,
                    x,
                    y,
                    width,
                    height,
                    rotation,
                    lawnGreen.R,
                    lawnGreen.G,
                    lawnGreen.B,
                    lawnGreen.A
                                    });

            }
            else
            {
                Function.Call(Hash.REQUEST_STREAMED_TEXTURE_DICT, new InputArgument[]
                {
                textureDict,
                false
                });
            }
        }

        /// <summary>
        /// Third row at y 0.498, covering 0.463 to 0.533.
        /// </summary>
        private void cayobar3(string textureDict, string textureName, Color colora)
        {
            float x = 0.326f;
            float y = 0.498f;
            float width = 0.24f;
            float height = 0.07f;
            float rotation = 0f;
            Color lawnGreen = colora;
            bool loaded = Function.Call<bool>(Hash.HAS_STREAMED_TEXTURE_DICT_LOADED, textureDict);
            if (loaded)
            {
                Function.Call(Hash.DRAW_SPRITE, new InputArgument[]
                                    {
                    textureDict,
                    textureName,
                    x,
                    y,
                    width,
                    height,
                    rotation,
                    lawnGreen.R,
                    lawnGreen.G,
                    lawnGreen.B,
                    lawnGreen.A
                                    });
            }
            else
            {
                Function.Call(Hash.REQUEST_STREAMED_TEXTURE_DICT, new InputArgument[]{
                textureDict,
                false
                                    });
            }
        }

        /// <summary>
        /// Fourth row at y 0.568, covering 0.533 to 0.603.
        /// </summary>
        private void cayobar4(string textureDict, string textureName, Color colora)
        {
            float x = 0.326f;
            float y = 0.568f;
            float width = 0.24f;
            float height = 0.07f;
            float rotation = 0f;
            Color lawnGreen = colora;
            bool loaded = Function.Call<bool>(Hash.HAS_STREAMED_TEXTURE_DICT_LOADED, textureDict);
            if (loaded)
            {
                Function.Call(Hash.DRAW_SPRITE, new InputArgument[]
                                    {
                    textureDict,
                    textureName,
                    x,
                    y,
                    width,
                    height,
                    rotation,
                    lawnGreen.R,
                    lawnGreen.G,
                    lawnGreen.B,
                    lawnGreen.A
                                    });
            }
            else
            {
                Function.Call(Hash.REQUEST_STREAMED_TEXTURE_DICT, new InputArgument[]
                                    {
                    textureDict,
                    false
                                    });
            }
        }

        /// <summary>
        /// Fifth row at y 0.638, covering 0.603 to 0.673.
        /// </summary>
        private void cayobar5(string textureDict, string textureName, Color colora)
        {
            float x = 0.326f;
            float y = 0.638f;
            float width = 0.24f;
            float height = 0.07f;
            float rotation = 0f;
            Color lawnGreen = colora;
            bool loaded = Function.Call<bool>(Hash.HAS_STREAMED_TEXTURE_DICT_LOADED, textureDict);
            if (loaded)
            {
                Function.Call(Hash.DRAW_SPRITE, new InputArgument[]
                              {
                    textureDict,
                    textureName,
                    x,
                    y,
                    width,
                    height,
                    rotation,
                    lawnGreen.R,
                    lawnGreen.G,
                    lawnGreen.B,
                    lawnGreen.A
                              });
            }
            else
            {
                Function.Call(Hash.REQUEST_STREAMED_TEXTURE_DICT, new InputArgument[]
                {
                    textureDict,
                    false
                });
            }
        }

        /// <summary>
        /// Sixth row at y 0.708, covering 0.673 to 0.743.
        /// </summary>
        private void cayobar6(string textureDict, string textureName, Color colora)
        {
            float x = 0.326f;
            float y = 0.708f;
            float width = 0.24f;
            float height = 0.07f;
            float rotation = 0f;
            Color lawnGreen = colora;
            bool loaded = Function.Call<bool>(Hash.HAS_STREAMED_TEXTURE_DICT_LOADED, textureDict);
            if (loaded)
            {
                Function.Call(Hash.DRAW_SPRITE, new InputArgument[]
                                    {
                    textureDict,
                    textureName,
                    x,
                    y,
                    width,
                    height,
                    rotation,
                    lawnGreen.R,
                    lawnGreen.G,
                    lawnGreen.B,
                    lawnGreen.A
                              });
            }
            else
            {
                Function.Call(Hash.REQUEST_STREAMED_TEXTURE_DICT, new InputArgument[]{
                    textureDict,
                    false
                              });
            }
        }

        /// <summary>
        /// Seventh row at y 0.778, covering 0.743 to 0.813.
        /// </summary>
        private void cayobar7(string textureDict, string textureName, Color colora)
        {
            float x = 0.326f;
            float y = 0.778f;
            float width = 0.24f;
            float height = 0.07f;
            float rotation = 0f;
            Color lawnGreen = colora;
            bool loaded = Function.Call<bool>(Hash.HAS_STREAMED_TEXTURE_DICT_LOADED, textureDict);
            if (loaded)
            {
                Function.Call(Hash.DRAW_SPRITE, new InputArgument[]
                              {
                    textureDict,
                    textureName,
                    x,
                    y,
                    width,
                    height,
                    rotation,
                    lawnGreen.R,
                    lawnGreen.G,
                    lawnGreen.B,
                    lawnGreen.A
                              });
            }
            else
            {
                Function.Call(Hash.REQUEST_STREAMED_TEXTURE_DICT, new InputArgument[]
                              {
                    textureDict,
                    false
                              });
            }
        }

        /// <summary>
        /// Eighth and lowest row at y 0.848, covering 0.813 to 0.883. Moving any one bar means
        /// shifting the others by the same 0.07 step to keep them touching.
        /// </summary>
        private void cayobar8(string textureDict, string textureName, Color colora)
        {
            float x = 0.326f;
            float y = 0.848f;
            float width = 0.24f;
            float height = 0.07f;
            float rotation = 0f;
            Color lawnGreen = colora;
            bool loaded = Function.Call<bool>(Hash.HAS_STREAMED_TEXTURE_DICT_LOADED, textureDict);
            if (loaded)
            {
                Function.Call(Hash.DRAW_SPRITE, new InputArgument[]
                                    {
                    textureDict,
                    textureName,
                    x,
                    y,
                    width,
                    height,
                    rotation,
                    lawnGreen.R,
                    lawnGreen.G,
                    lawnGreen.B,
                    lawnGreen.A
                              });
            }
            else
            {
                Function.Call(Hash.REQUEST_STREAMED_TEXTURE_DICT, new InputArgument[]
                              {
                    textureDict,
                    false
                              });
            }
        }
    }
}
