/*
 * Keeps a game-world script running for the GTA scripting library. The constructor hooks a
 * per-tick handler and a shutdown handler. On the first tick the handler builds the town through
 * poland. On every tick after that it runs lowints, counts ticks toward replacing the truck and
 * the props attached to it, and moves the player into and out of an interior according to the
 * shared stage field. The town is built before any per-tick work runs, because the one-time branch
 * comes first in onTick, and clearall runs when the script is aborted.
 */
using GTA;
using GTA.Math;
using GTA.Native;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Media;
using System.Windows.Forms;

namespace PolandV
{
    public partial class PolandV : Script
    {
        /// <summary>
        /// The lists declared here collect peds, props, vehicles and blips so they can be handled
        /// as groups; the only list this handler touches is truckplist, which it empties.
        /// </summary>
        private List<Ped> allies = new List<Ped>();
        /// <summary>
        /// The two relationship-style names are kept as fields so every use refers to the same
        /// text.
        /// </summary>
        private string allyrel = "polandgood";
        private string badrel = "polandbad";
        private bool enemsexist = false;
        private int T2 = -1;
        private int T13 = -1;
        private int T14 = -1;
        private bool dharman = true;
        private bool fucker = true;
        private int taai2 = -1;
        private bool bruhallow = true;
        private bool afetblaahahaha = true;
        private bool canspawn = false;
        private bool oncetroll = true;
        private bool lootingdisabled = false;
        private int returnint = 0;
        private bool daw = false;
        private bool key3agg = false;
        private bool isspeaking = false;
        private int returntrollint = 0;
        private bool pridebool = false;
        private int helpttext = -1;
        private bool gashurt = false;
        private bool alreadydoe = false;
        /// <summary>
        /// The eight hack fields together hold each value from 0 to 7 exactly once (1, 4, 0, 2, 3,
        /// 6, 7, 5 for one to eight), so no two of them share a value.
        /// </summary>
        private int hackeight = 5;
        private List<int> lindexlist = new List<int>();
        private List<int> lindexphaselist2 = new List<int>();
        private List<int> lindexphaselist = new List<int>();
        private int hackseven = 7;
        private int hacksix = 6;
        private int hackfive = 3;
        private int hackfour = 2;
        private int hackthree = 0;
        private bool inc = false;
        private bool delc = false;
        private int hacktwo = 4;
        private Color cayogreen = Color.LawnGreen;
        private int hackone = 1;
        private float spriteXselect = 0.326f;
        private List<int> dindexlist = new List<int>();
        private float spriteYselect = 0.358f;
        private bool cashtrollyanimt2active = true;
        private bool lootcam = false;
        private int cashanimttrolly2index = -1;
        private bool backingasstr1 = false;
        /// <summary>
        /// The eight cayos strings name slices of one texture set, and the slice numbers are not in
        /// field order: cayos1 is slice 02, cayos3 is slice 01.
        /// </summary>
        private string cayos1 = "fingerprint_hacking_minigame_fingerprints_01_slice_02";
        private string cayos2 = "fingerprint_hacking_minigame_fingerprints_01_slice_05";
        private List<Prop> lobaylist = new List<Prop>();
        private string cayos3 = "fingerprint_hacking_minigame_fingerprints_01_slice_01";
        private int dbai = -1;
        private string cayos4 = "fingerprint_hacking_minigame_fingerprints_01_slice_03";
        private bool haskeys = false;
        private bool isdepolist = false;
        private List<Prop> depolist = new List<Prop>();
        private string cayos5 = "fingerprint_hacking_minigame_fingerprints_01_slice_04";
        private string cayos6 = "fingerprint_hacking_minigame_fingerprints_01_slice_07";
        private bool discams = true;
        private string cayos7 = "fingerprint_hacking_minigame_fingerprints_01_slice_08";
        private bool cockactive = false;
        private string cayos8 = "fingerprint_hacking_minigame_fingerprints_01_slice_06";
        private int tl1i = -1;
        private bool v4l = false;
        private bool v3l = false;
        private bool twostageanim = false;
        private bool use2 = false;
        private bool usped = false;
        private int simpleanim = -1;
        private bool dualanim = true;
        private bool pae = false;
        private bool depo22done = false;
        private float tablerangefloat2 = 0.45f;
        private bool firstanimationforcayodone = false;
        private float bagrangefloat2 = 0.4f;
        private bool cashnuts = false;
        private bool key1agg = false;
        private bool twopr = false;
        private bool trolleylooting1active = true;
        private bool backingass2 = false;
        private int deleteswitch = -1;
        private bool ssb = false;
        private bool speakthatshit = false;
        private bool drillingboxesactive = true;
        private int cashanimt1index2 = -1;
        private List<Prop> permlist = new List<Prop>();
        private int displaytextcashindex = -1;
        private List<Ped> coppeds = new List<Ped>();
        private List<Prop> proplist = new List<Prop>();
        private List<Prop> proplist2 = new List<Prop>();
        private List<Prop> attatchlist = new List<Prop>();
        private List<Blip> objblips = new List<Blip>();
        private List<Blip> objblips2 = new List<Blip>();
        private List<Ped> pedlist = new List<Ped>();
        private List<Ped> ganglist = new List<Ped>();
        private bool nextnocollision = false;
        private List<Vehicle> vehlist = new List<Vehicle>();
        private List<Ped> intpeds = new List<Ped>();
        private List<Vehicle> vehlist2 = new List<Vehicle>();
        private bool deco = false;
        private bool copsin = false;
        private int mai2 = -1;
        private int ccsai = -1;
        private int cashtablelooting1index2 = -1;
        private int tii = -1;
        private bool deb = false;
        private int bdai = -1;
        private List<Ped> interiorpeds = new List<Ped>();
        private Camera _maincam;
        private bool rspwn = false;
        private int gateshotcount = 0;
        private bool townbuilt = false;
        private int trcks = 0;
        private bool heistactive = false;
        private bool insattack = true;
        private int hei = -1;
        private bool opd = false;
        private bool sidelooted = false;
        private bool bhacked = false;
        private int nwoti = 0;
        private int ntime = 1;
        /// <summary>
        /// stage drives the interior flow in onTick: 40 asks for entry, 41 means the player is
        /// inside, and 1 is what the exit sets it to.
        /// </summary>
        private int stage = 0;
        private bool atl = true;
        private string componenttype = "Head";
        private int ctimer = 1;
        private string ped1model = "cs_barry";
        private string ped2model = "cs_barry";
        private string ped3model = "cs_barry";
        private string arole = "Crowd Control";
        private string brole = "Crowd Control";
        private string crole = "Crowd Control";
        private int evt = -1;
        private bool cowone = true;
        private int iint = 0;
        private int ptrolly = -1;
        private bool depo2done = false;
        private bool depo3done = false;
        private float pedViewingAngle = 130f;
        private float pedRangeVision = 30f;
        private bool wpb = false;
        private bool bad = false;
        private bool madurolocked = false;
        private int enemctimes = 0;
        private bool tbool1 = false;
        private bool tbool2 = false;
        private bool tbool3 = false;
        private bool tbool4 = false;
        private bool inc2 = false;
        private bool inc4 = false;
        private bool inc3 = false;
        private int nxt = -1;
        private bool iit = false;
        private bool pg1 = false;
        private bool pg2 = false;
        private bool pg3 = false;
        private bool pg4 = false;
        private bool l2 = false;
        private List<Prop> truckplist = new List<Prop>();
        /// <summary>
        /// lpl is set to 2 just before truckrnd rebuilds the truck.
        /// </summary>
        private int lpl = 0;
        private bool isinside = false;
        private bool atta = true;
        private int wnts = -1;
        private bool je = false;
        private bool fcars = false;
        private bool eqg = false;
        private bool dotp = true;
        private bool randomidle = false;
        private int mis = -1;
        /// <summary>
        /// MainCam only reads _maincam and never creates or assigns a camera itself.
        /// </summary>
        private Camera MainCam
        {
            get
            {
                return this._maincam;
            }
        }
        private WeaponHash cg;
        private Blip objblip22;
        private Blip objblip2;
        private string vmodel4;
        private string vmodel3;
        private Prop vlp3;
        private Prop vlp4;
        private Blip vl3b;
        private Blip vl4b;
        private bool slp;
        private int D0;
        private int D1;
        private int D2;
        private int D3;
        private int D4;
        private int D5;
        private int D6;
        private int D7;
        private int D8;
        private int D9;
        private int D10;
        private int D11;
        private int D12;
        private int D13;
        private int D14;
        private int T0;
        private int T1;
        private int T3;
        private int T4;
        private int T5;
        private int T6;
        private int T7;
        private int T8;
        private int T9;
        private int T10;
        private int T11;
        private int T12;
        private Vehicle ddd;
        private bool tbool5;
        private bool timeranimationactive2;
        private int demoncoren2;
        private int drillingintthings;
        private string ttype2;
        private string ttype3;
        private int bvec2;
        private int bvec1;
        private Blip vaultt1blip;
        private string vaultcontstring2;
        private int drilltimer;
        private int playerentercashtrollyp2;
        private float cashspeedfloat;
        private int dindexphasenum;
        private int timerindexanim2;
        private int allahsidc;
        private int adsafsdfs;
        private bool gerome;
        private Prop drillmodelprop;
        private int avicci;
        private int randomcashammount;
        private Ped allahd2;
        private Prop termp;
        private bool camalerted;
        private string drillpatern;
        private int randreward;
        private bool onlyonced;
        private Prop lootbagprop;
        private bool onwdri;
        private string vaultcontstring3;
        private Blip depoblip;
        private int whichint;
        private Prop handcashpropasd;
        private int animationindexint;
        private int grindsoundint;
        private Prop drillproploq;
        private int second2;
        private bool da;
        private int mouthtimer;
        private int tlt;
        private int tem3;
        private int whib;
        private Prop key1;
        private Prop vlp5;
        private SoundPlayer soundPlayer;
        private string vmodel2;
        private string vmodel;
        private int lindexnumber;
        private Ped ofped;
        private int heil;
        private int preloadcashtrollyp2;
        private Vector3 loottpos;
        private string vaultcontstring;
        private int camtime;
        private int saindex;
        private Prop paep;
        private Prop vaultt1prop;
        private Vector3 sapos;
        private int jetswitch;
        private bool cleartasks;
        private Blip cam9b;
        private Blip cam8b;
        private Vector3 sarot;
        private string animindexi;
        private string panimi;
        private string proanimi;
        private Prop temprop;
        private bool delsimpphone;
        private float jetp;
        private Prop depobocprop22;
        private int millinttake;
        private string colorcash;
        private int totalchecker;
        private Ped sped;
        private Prop lapt;
        private string panimi2;
        private int playergrabcashREALtrollyt1;
        private int lindexphasenum;
        private string cashorgoldanimtable22;
        private int totaltimechecker;
        private string proanimi2;
        private int gateshotcount2;
        private int gateshotcount3;
        private int playergrabcashtrollyt2;
        private Vehicle pveh;
        private int cashanimt1int;
        private Prop handcashprop;
        private Prop hosep;
        private Vector3 upperpanel;
        private int playergrabcasht1;
        private string cashorgoldanimtable21;
        private Blip crateb;
        private int pr2;
        private Prop laptopprop;
        private Prop depobocprop2;
        private Blip cashtable1blip2;
        private int takeint;
        private int take100int;
        private UIText testText;
        private bool animover;
        private int bi;
        private Ped tellerped;
        private bool cam9;
        private string textlooting;
        private Prop bagprop;
        private bool case20ofdisplay;
        private UIText cashmenu;
        private int removestufftimer;
        private WeaponHash gun;
        private Prop cashprop2;
        private int playerentercasht1;
        private int totaltake;
        private int lootcollected;
        private Blip termb;
        private Prop shootprop;
        private Prop blp1;
        private Prop blp2;
        private Prop vlp1;
        private Prop vlp2;
        private int playerexitcasht1;
        private Prop cashprop1;
        private Vehicle tveh;
        private Ped tped;
        private Prop temproprdr;
        private int lastpropindex;
        private bool isnz;
        /// <summary>
        /// outhed1 is the heading given to the player on leaving the interior, so they face the
        /// direction stored with the exit spot.
        /// </summary>
        private float outhed1;
        private float outhed2;
        private int gtimer;
        private Vehicle tveh2;
        private Vehicle tveh4;
        private Vehicle tveh5;
        private Blip objblip;
        private Blip cokeb;
        private Blip cashb;
        private bool enw;
        private int wept;
        private bool cam8;
        private int demoncoren;
        private int atime;
        private int btime;
        private int ctime;
        private string tmh;
        private bool upstolen;
        private Blip termoutb;
        private string endistext;
        private Prop cpdoor;
        private Prop g2;
        private Prop g3;
        private bool g1f;
        private bool g2f;
        private bool g3f;
        private bool vlooted;
        private bool b1l;
        private bool b2l;
        private string sidemodel;
        private int wnt;
        private int loc;
        /// <summary>
        /// outpos is where the exit places the player, lowered by one unit on Z first.
        /// </summary>
        private Vector3 outpos;
        private Vector3 bck;
        private bool uy;
        private Prop rootprop;
        private Prop vdoor;
        private bool v1l;
        private bool v2l;
        private Blip sideb;
        private Blip vl1b;
        private Blip vl2b;
        private Blip bl1b;
        private Blip bl2b;
        private bool vlspawned;
        private string bmodel;
        private int playergrabcashREALtrollyt2;
        private int playerexittrollycasht2;
        private string grabbers;
        private bool cowering;
        private bool tellopening;
        private int bhacktime;
        private Vehicle pchop;
        /// <summary>
        /// trucktimer counts onTick calls; the replacement branch in onTick fires once it reaches
        /// 18000.
        /// </summary>
        private int trucktimer;
        private bool ped1enabled;
        private bool ped2enabled;
        private bool ped3enabled;
        private int lasthour;
        private int timer;
        private bool pedsspawned;
        private Ped copped;
        private Blip plb;
        private Ped tped3;
        private int pedtrollyindex1;
        private int pedtrollyindex2;
        private Vector3 pedtrollypos;
        private float pedtrollyrot;
        private int pedlootindex;
        private Ped looter;
        private int whichtrolley;
        private Prop pedloottrollyprop;
        private Prop bagprop2;
        private Prop handcashpropasd2;
        private string vaultcontstring22;
        private string grabbers2;
        private int pedtrollyindexc;
        private int pldt;
        private int tohostages;
        private Prop depobocprop222;
        private Blip objblip222;
        private Prop depobocprop;
        private bool ownscard;
        private UIText ttx;
        private UIText timerx;
        private int timer2;
        private Ped tped2;
        /// <summary>
        /// truck is read for its driver and deleted when trucktimer fires, so it must be assigned
        /// before that branch runs.
        /// </summary>
        private Vehicle truck;
        private bool dissight;
        private Ped tped4;
        private Ped tped5;
        private Ped tped6;
        private Ped tped7;
        private Blip vlb5;
        private float gr;
        private Vehicle usjetv;
        private Ped driver;
        private int aptnumber;
        private bool rsp;
        /// <summary>
        /// The settings path is relative, so it resolves against the game's working directory
        /// rather than this file's location.
        /// </summary>
        private IniFile ini = new IniFile("scripts\\PolandV.ini");
        private List<Prop> proplist3 = new List<Prop>();
        private List<Prop> tplist = new List<Prop>();
        /// <summary>
        /// Subscribing in the constructor means both handlers are attached as soon as the script
        /// instance is created; onTick then runs on each script tick and OnShutdown when the script
        /// is aborted.
        /// </summary>
        public PolandV()
        {
            this.Tick += this.onTick;
            this.Aborted += this.OnShutdown;
        }

        /// <summary>
        /// Runs once per script tick. It does one-time setup, per-tick work, truck replacement on a
        /// tick count, and the interior state machine, in that order.
        /// </summary>
        private void onTick(object sender, EventArgs e)
        {
            // The town is built once, on the first tick.
            if (!this.townbuilt)
            {
                // The flag is set before poland runs, so a later tick never builds the town a
                // second time, even while poland is still working.
                this.townbuilt = true;
                this.poland();
            }
            // lowints runs on every tick, including the first one, right after the town is built.
            this.lowints();
            // After about five minutes at 60 frames a second, the truck, its driver and its props
            // go, and truckrnd builds the next one at the next spot.
            this.trucktimer++;
            if (this.trucktimer >= 18000)
            {
                // The driver is read into a local while the truck still exists, because the truck
                // is deleted a few lines later and the driver has to be removed separately.
                Ped truckdriver = this.truck.Driver;
                // Each attached truck prop is deleted only if propexist accepts it, so props
                // already gone do not stop the loop from reaching the rest.
                foreach (Prop p in this.truckplist)
                {
                    if (this.propexist(p))
                    {
                        p.Delete();
                    }
                }
                this.truckplist.Clear();
                // Driver and truck are each checked before deletion, so either one can already be
                // gone without stopping the other from being removed.
                if (this.propexist(truckdriver))
                {
                    truckdriver.Delete();
                }
                if (this.propexist(this.truck))
                {
                    this.truck.Delete();
                }
                // lpl and the emptied truckplist are both set before truckrnd runs, so the rebuild
                // starts from an empty prop list.
                this.lpl = 2;
                // truckrnd builds the replacement truck.
                this.truckrnd();
            }
            // stage 40: a door was used, so the player goes into the low-end apartment.
            Vector3 lowapt = new Vector3(261.4586f, -998.8196f, -99.00863f);
            // entered records whether this tick handled the entry, so the exit check below can
            // tell a fresh arrival from a player who was already inside.
            bool entered = this.stage == 40;
            if (entered)
            {
                // fade(false) with 500 ms, then waiting the same 500 ms, lets the screen finish
                // its transition before the teleport, so the jump in position is not seen.
                this.fade(false, 500);
                // Script.Wait pauses only this script, so the game keeps rendering while the fade
                // runs.
                Script.Wait(500);
                // tp moves the player to the fixed interior coordinates as given, with no height
                // offset, unlike the exit, which lowers Z by one.
                this.tp(lowapt.X, lowapt.Y, lowapt.Z);
                this.fade(true, 500);
                // Setting stage to 41 on the same tick lets the exit block below run at once; the
                // player stands at distance near zero from lowapt, so the prompt shows straight
                // away.
                this.stage = 41;
            }
            // stage 41: inside, the way out is where the player came in. The press that entered
            // does not also leave.
            if (this.stage == 41 && Game.Player.Character.Position.DistanceTo(lowapt) < 1.5f)
            {
                // Displayexit is called on every tick the player stays within 1.5 units, so the
                // prompt stays up only while they stand near the exit spot.
                this.Displayexit("Press ~INPUT_CONTEXT~ to exit.");
                if (!entered && Game.IsControlJustPressed(2, GTA.Control.Context))
                {
                    this.fade(false, 500);
                    Script.Wait(500);
                    // The exit Z is outpos.Z minus 1.0, so an outpos at height 30.0 places the
                    // player at 29.0.
                    this.tp(this.outpos.X, this.outpos.Y, this.outpos.Z - 1.0f);
                    // Heading is set after the teleport, so it applies to the player at the new
                    // position.
                    Game.Player.Character.Heading = this.outhed1;
                    this.fade(true, 500);
                    // stage is set to 1 rather than 40 or 41, so neither interior branch runs
                    // again until something sets stage back to 40.
                    this.stage = 1;
                }
            }
        }

        /// <summary>
        /// Runs when the script is aborted, so whatever clearall removes does not stay in the world
        /// after the script stops.
        /// </summary>
        private void OnShutdown(object sender, EventArgs e)
        {
            this.clearall();
        }
    }
}
