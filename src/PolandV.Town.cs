/*
 * Builds a town in the game world in one long pass that blocks until it is done. It sets eqg and
 * requests interior and map IPL groups. It then waits up to eight seconds for the last requested
 * IPL to report active. After that it spawns buildings, lights, doors, signs, walls and furniture
 * into proplist, adds labelled blips into objblips and finally calls plpeds. Most multi-part
 * structures share one pattern: spawn a standalone anchor, copy temproprdr into rootprop, then
 * place more pieces at small offsets from it. The shared fields temproprdr and objblip are read
 * straight after the spawn call whose result is wanted, so those pairs must stay together and in
 * order.
 */
using GTA;
using GTA.Math;
using GTA.Native;
using System.Windows.Forms;

namespace PolandV
{
    public partial class PolandV : Script
    {
        /// <summary>
        /// Takes no arguments and returns nothing. Every effect goes through shared fields (eqg,
        /// timer, rootprop, temproprdr, vl1b to vl4b) and through the lists proplist and objblips.
        /// It calls Script.Wait partway through, so it must run from script code that is allowed to
        /// yield. It does not return until the wait loop has ended and every spawn and blip call
        /// below has run.
        /// </summary>
        private void poland()
        {
            // eqg is set before any request or spawn. It is therefore already true for the whole
            // build, including the wait loop below, where the script yields for up to eight
            // seconds.
            eqg = true;
            // These two interior IPL requests, and the stairs and flags after them, come before
            // the map IPL list and before the wait loop. They go ahead without waiting for the
            // prologue map to report active.
            Function.Call(Hash.REQUEST_IPL, "m25_1_int_tycoon_studio_mid");
            Function.Call(Hash.REQUEST_IPL, "hi@m25_1_int_tycoon_studio_mid");
            // Every standalone prop in this method goes through spawnproptolistrdr with a model
            // name, a world position, a rotation vector whose z part is the heading in degrees,
            // true, true and proplist. Changing the flags or the list for one call therefore makes
            // that prop differ from all the others.
            spawnproptolistrdr("prop_air_stair_03", new Vector3(4730.262f, -5140.553f, 104.092f), new Vector3(0f, 0f, -3.364f), true, true, proplist);
            // This stair and the one below share nearly the same heading, about 87.7 degrees, and
            // sit about 23 units apart along y. The first stair, at heading -3.364, is turned
            // roughly 90 degrees from them.
            spawnproptolistrdr("prop_air_stair_03", new Vector3(4734.7f, -5169.688f, 104.6857f), new Vector3(0f, 0f, 87.6507f), true, true, proplist);
            spawnproptolistrdr("prop_air_stair_03", new Vector3(4735.003f, -5146.484f, 104.1859f), new Vector3(0f, 0f, 87.7853f), true, true, proplist);
            // Nine flags use the same model. Most of them share the heading -175.6509, and several
            // share a height: 118.4006 for the first pair and 115.9403 for the three flags at x
            // 4638 to 4707.
            spawnproptolistrdr("prop_flag_eu", new Vector3(3922.1743f, -5044.834f, 118.4006f), new Vector3(0f, 0f, -175.6509f), true, true, proplist);
            spawnproptolistrdr("prop_flag_eu", new Vector3(3924.269f, -5058.513f, 118.4006f), new Vector3(0f, 0f, -175.6509f), true, true, proplist);
            spawnproptolistrdr("prop_flag_eu", new Vector3(3190.375f, -4848.006f, 123.587f), new Vector3(0f, 0f, -175.6509f), true, true, proplist);
            spawnproptolistrdr("prop_flag_eu", new Vector3(4638.574f, -5069.295f, 115.9403f), new Vector3(0f, 0f, -175.6509f), true, true, proplist);
            spawnproptolistrdr("prop_flag_eu", new Vector3(4663.5723f, -5056.115f, 115.9403f), new Vector3(0f, 0f, -175.6509f), true, true, proplist);
            spawnproptolistrdr("prop_flag_eu", new Vector3(4707.5986f, -5055.999f, 115.9403f), new Vector3(0f, 0f, -175.6509f), true, true, proplist);
            // This flag and the pair at x 4397 to 4399 carry a y rotation of 19 or 39 degrees. The
            // y rotation is the only thing that sets them apart from the untilted flags above. The
            // flag on this line also has its own heading of 99.558.
            spawnproptolistrdr("prop_flag_eu", new Vector3(4785.257f, -5092.692f, 115.1966f), new Vector3(0f, 19f, 99.558f), true, true, proplist);
            spawnproptolistrdr("prop_flag_eu", new Vector3(4397.3965f, -5149.331f, 119.4574f), new Vector3(0f, 39f, -175.6509f), true, true, proplist);
            spawnproptolistrdr("prop_flag_eu", new Vector3(4399.098f, -5135.518f, 119.4574f), new Vector3(0f, 39f, -175.6509f), true, true, proplist);

            // Each map group is requested as a base name followed, where one exists, by its _lod
            // companion, for example prologue01 then prologue01_lod. REQUEST_IPL only asks the
            // game to load a group. Nothing here checks the groups one by one.
            Function.Call(Hash.REQUEST_IPL, "plg_01");
            Function.Call(Hash.REQUEST_IPL, "prologue01");
            Function.Call(Hash.REQUEST_IPL, "prologue01_lod");
            Function.Call(Hash.REQUEST_IPL, "prologue01c");
            Function.Call(Hash.REQUEST_IPL, "prologue01c_lod");
            Function.Call(Hash.REQUEST_IPL, "prologue01d");
            Function.Call(Hash.REQUEST_IPL, "prologue01d_lod");
            Function.Call(Hash.REQUEST_IPL, "prologue01f");
            Function.Call(Hash.REQUEST_IPL, "prologue01f_lod");
            Function.Call(Hash.REQUEST_IPL, "prologue01g");
            Function.Call(Hash.REQUEST_IPL, "prologue01h");
            Function.Call(Hash.REQUEST_IPL, "prologue01h_lod");
            Function.Call(Hash.REQUEST_IPL, "prologue01i");
            Function.Call(Hash.REQUEST_IPL, "prologue01i_lod");
            Function.Call(Hash.REQUEST_IPL, "prologue01j");
            Function.Call(Hash.REQUEST_IPL, "prologue01j_lod");
            Function.Call(Hash.REQUEST_IPL, "prologue01k");
            Function.Call(Hash.REQUEST_IPL, "prologue01k_lod");
            Function.Call(Hash.REQUEST_IPL, "prologue01z");
            Function.Call(Hash.REQUEST_IPL, "prologue01z_lod");
            // The plg_02 to plg_06 headers each open a block of prologue names in numeric order.
            // The wait loop depends on none of them, only on the final name in the whole list.
            Function.Call(Hash.REQUEST_IPL, "plg_02");
            Function.Call(Hash.REQUEST_IPL, "prologue02");
            Function.Call(Hash.REQUEST_IPL, "prologue02_lod");
            Function.Call(Hash.REQUEST_IPL, "plg_03");
            Function.Call(Hash.REQUEST_IPL, "prologue03");
            Function.Call(Hash.REQUEST_IPL, "prologue03_lod");
            Function.Call(Hash.REQUEST_IPL, "prologue03b");
            Function.Call(Hash.REQUEST_IPL, "prologue03b_lod");
            Function.Call(Hash.REQUEST_IPL, "prologue03_grv_dug");
            Function.Call(Hash.REQUEST_IPL, "prologue03_grv_dug_lod");
            Function.Call(Hash.REQUEST_IPL, "prologue03b");
            Function.Call(Hash.REQUEST_IPL, "prologue0_grv_torch");
            // This block also requests the des_potree start and end groups between the prologue04
            // names. These are requested in the same pass as the rest and are not checked
            // separately.
            Function.Call(Hash.REQUEST_IPL, "plg_04");
            Function.Call(Hash.REQUEST_IPL, "prologue04");
            Function.Call(Hash.REQUEST_IPL, "prologue04_lod");
            Function.Call(Hash.REQUEST_IPL, "prologue04b");
            Function.Call(Hash.REQUEST_IPL, "prologue04b_lod");
            Function.Call(Hash.REQUEST_IPL, "prologue04_cover");
            Function.Call(Hash.REQUEST_IPL, "des_potree_end");
            Function.Call(Hash.REQUEST_IPL, "des_potree_start");
            Function.Call(Hash.REQUEST_IPL, "des_potree_start_lod");
            Function.Call(Hash.REQUEST_IPL, "plg_05");
            Function.Call(Hash.REQUEST_IPL, "prologue05");
            Function.Call(Hash.REQUEST_IPL, "prologue05_lod");
            Function.Call(Hash.REQUEST_IPL, "prologue05b");
            Function.Call(Hash.REQUEST_IPL, "prologue05b_lod");
            Function.Call(Hash.REQUEST_IPL, "plg_06");
            Function.Call(Hash.REQUEST_IPL, "prologue06");
            Function.Call(Hash.REQUEST_IPL, "prologue06_lod");
            Function.Call(Hash.REQUEST_IPL, "prologue06b");
            Function.Call(Hash.REQUEST_IPL, "prologue06b_lod");
            Function.Call(Hash.REQUEST_IPL, "prologue06_int");
            Function.Call(Hash.REQUEST_IPL, "prologue06_int_lod");
            Function.Call(Hash.REQUEST_IPL, "prologue06_pannel");
            Function.Call(Hash.REQUEST_IPL, "prologue06_pannel_lod");
            Function.Call(Hash.REQUEST_IPL, "prologue_m2_door");
            Function.Call(Hash.REQUEST_IPL, "prologue_m2_door_lod");
            Function.Call(Hash.REQUEST_IPL, "plg_occl_00");
            Function.Call(Hash.REQUEST_IPL, "prologue_occl");
            Function.Call(Hash.REQUEST_IPL, "plg_rd");
            Function.Call(Hash.REQUEST_IPL, "prologuerd");
            Function.Call(Hash.REQUEST_IPL, "prologuerdb");
            Function.Call(Hash.REQUEST_IPL, "prologuerd_lod");

            //Prologue minimap
            Function.Call((Hash)0x9133955F1A2DA957, true);
            // timer holds an absolute deadline in game milliseconds, not a duration. With
            // Game.GameTime at 120000 it becomes 128000, and the loop compares the live game time
            // against that value.
            timer = Game.GameTime + 8000;
            // The loop stops as soon as prologuerd_lod reports active or the deadline passes,
            // whichever comes first. If the group never becomes active, the loop still gives up
            // after about 8000 ms and the build continues. Nothing records which of the two exits
            // was taken.
            while (!Function.Call<bool>(Hash.IS_IPL_ACTIVE, "prologuerd_lod") && Game.GameTime < timer)
            {
                // Script.Wait(10) hands control back for about ten milliseconds on each pass. This
                // lets the game advance and load the requested groups while the condition is
                // polled, instead of the loop spinning on a frozen game state.
                Script.Wait(10);
            }
            // First use of the anchor pattern. This lf_house_17_ is read back through temproprdr
            // into rootprop. Two more lf_house_17_ pieces are placed relative to it at (0, 15, 0)
            // and (0, 16, -4), each is detached and frozen, and then the anchor itself is deleted.
            // The anchor only serves to position the two copies.
            spawnproptolistrdr("lf_house_17_", new Vector3(4366.792f, -5206.646f, 109.7873f), new Vector3(0f, 0f, 173.4225f), true, true, proplist);
            // temproprdr is read here, directly after the spawn call, so rootprop takes whatever
            // that call left in it. A spawn placed between these two lines would change which prop
            // becomes the anchor.
            rootprop = temproprdr;
            spawnattatchedprop("lf_house_17_", new Vector3(0f, 15f, 0f), new Vector3(0f, 0f, 0f), rootprop);
            // Detach and FreezePosition act on temproprdr as it stands after spawnattatchedprop
            // returns. Both steps run before rootprop.Delete, so each copy is already standalone
            // and frozen when its anchor is removed.
            temproprdr.Detach();
            temproprdr.FreezePosition = true;
            spawnattatchedprop("lf_house_17_", new Vector3(0f, 16f, -4f), new Vector3(0f, 0f, 0f), rootprop);
            temproprdr.Detach();
            temproprdr.FreezePosition = true;
            rootprop.Delete();
            spawnproptolistrdr("lf_house_16_", new Vector3(4409.2256f, -5175.777f, 109.95f), new Vector3(0f, 0f, -92.5318f), true, true, proplist);
            spawnproptolistrdr("db_apart_01_", new Vector3(4379.971f, -5257.294f, 109.7025f), new Vector3(0f, 0f, 174.7358f), true, true, proplist);
            spawnproptolistrdr("db_apart_01_", new Vector3(4406.5493f, -5250.285f, 108.9587f), new Vector3(0f, 0f, -95.0978f), true, true, proplist);
            spawnproptolistrdr("db_apart_01_", new Vector3(4424.1074f, -5278.128f, 109.3735f), new Vector3(0f, 0f, 174.9883f), true, true, proplist);
            spawnproptolistrdr("db_apart_01_", new Vector3(4349.971f, -5252.294f, 108.7025f), new Vector3(0f, 0f, -7.2652f), true, true, proplist);
            spawnproptolistrdr("db_apart_10_", new Vector3(4370.018f, -5167.117f, 110.7525f), new Vector3(0f, 0f, 84.0414f), true, true, proplist);
            rootprop = temproprdr;
            spawnattatchedprop("db_apart_10_", new Vector3(14f, 0f, 0f), new Vector3(0f, 0f, 0f), rootprop);
            spawnattatchedprop("db_apart_01_", new Vector3(1.27f, 5.95f, -13f), new Vector3(0f, 0f, 0f), rootprop);
            spawnattatchedprop("db_apart_01_", new Vector3(12.27f, 5.95f, -13f), new Vector3(0f, 0f, 0f), rootprop);
            spawnproptolistrdr("db_apart_10_", new Vector3(4429.329f, -5124.013f, 109.7737f), new Vector3(0f, 0f, 171.0002f), true, true, proplist);
            rootprop = temproprdr;
            spawnattatchedprop("db_apart_10_", new Vector3(14f, 0f, 0f), new Vector3(0f, 0f, 0f), rootprop);
            spawnattatchedprop("db_apart_01_", new Vector3(1.27f, 5.95f, -13f), new Vector3(0f, 0f, 0f), rootprop);
            spawnattatchedprop("db_apart_01_", new Vector3(12.27f, 5.95f, -13f), new Vector3(0f, 0f, 0f), rootprop);
            spawnproptolistrdr("db_apart_10_", new Vector3(4410.6323f, -5137.058f, 110.2087f), new Vector3(0f, 0f, -97.9352f), true, true, proplist);
            rootprop = temproprdr;
            spawnattatchedprop("db_apart_10_", new Vector3(14f, 0f, 0f), new Vector3(0f, 0f, 0f), rootprop);
            spawnattatchedprop("db_apart_01_", new Vector3(1.27f, 5.95f, -13f), new Vector3(0f, 0f, 0f), rootprop);
            spawnattatchedprop("db_apart_01_", new Vector3(12.27f, 5.95f, -13f), new Vector3(0f, 0f, 0f), rootprop);
            spawnproptolistrdr("prop_fountain1", new Vector3(4400.9556f, -5278.339f, 109.7214f), new Vector3(0f, 0f, -2.1731f), true, true, proplist);
            // These db_apart_01_ blocks are standalone. Each is placed in world coordinates and is
            // not attached to any anchor, so moving one does not move the others.
            spawnproptolistrdr("db_apart_01_", new Vector3(4402.381f, -5175.813f, 110.4008f), new Vector3(0f, 0f, 172.8875f), true, true, proplist);
            spawnproptolistrdr("db_apart_01_", new Vector3(4414.919f, -5212.85f, 109.4459f), new Vector3(0f, 0f, 172.5937f), true, true, proplist);
            spawnproptolistrdr("db_apart_01_", new Vector3(4418.6226f, -5212.85f, 121.8459f), new Vector3(0f, 0f, -7.4073f), true, true, proplist);
            spawnproptolistrdr("db_apart_01_", new Vector3(4418.6226f, -5212.85f, 108.8459f), new Vector3(0f, 0f, -7.4073f), true, true, proplist);
            spawnproptolistrdr("db_apart_02_", new Vector3(4373.65f, -5126.296f, 109.3055f), new Vector3(0f, 0f, -6.4255f), true, true, proplist);
            spawnproptolistrdr("db_apart_02_", new Vector3(4362.9395f, -5132.102f, 109.3055f), new Vector3(0f, 0f, -96.4251f), true, true, proplist);
            spawnproptolistrdr("db_apart_01_", new Vector3(4478.8022f, -5075.008f, 110.0074f), new Vector3(0f, 0f, -81.9274f), true, true, proplist);
            spawnproptolistrdr("db_apart_01_", new Vector3(4457.8276f, -5080.767f, 109.7729f), new Vector3(0f, 0f, -0.8171f), true, true, proplist);
            spawnproptolistrdr("db_apart_01_", new Vector3(4474.803f, -5071.691f, 122.3853f), new Vector3(0f, 0f, 97.3891f), true, true, proplist);
            spawnproptolistrdr("db_apart_01_", new Vector3(4474.803f, -5062.961f, 109.6855f), new Vector3(0f, 0f, -84.6109f), true, true, proplist);
            spawnproptolistrdr("db_apart_01_", new Vector3(4494.957f, -5119.32f, 108.8492f), new Vector3(0f, 0f, -78.572f), true, true, proplist);
            // The db_apart_03_ anchor gets one db_apart_01_ at (-2.5, -21.4, 0), turned -90
            // degrees from the anchor. The pair keeps that angle whatever heading the anchor is
            // given.
            spawnproptolistrdr("db_apart_03_", new Vector3(4379.8696f, -5038.254f, 109.284f), new Vector3(0f, 0f, -3.9989f), true, true, proplist);
            rootprop = temproprdr;
            spawnattatchedprop("db_apart_01_", new Vector3(-2.5f, -21.4f, 0f), new Vector3(0f, 0f, -90f), rootprop);

            spawnproptolistrdr("lf_house_16_", new Vector3(4343.1343f, -5101.915f, 109.8549f), new Vector3(0f, 0f, -98.3518f), true, true, proplist);
            spawnproptolistrdr("lf_house_09_", new Vector3(4417.476f, -5057.73f, 110.1639f), new Vector3(0f, 0f, 86.7616f), true, true, proplist);
            // This db_apart_02_ sits almost on the x and y of the lf_house_09_ above it but 11.5
            // units lower, at z 98.6767 against 110.1639.
            spawnproptolistrdr("db_apart_02_", new Vector3(4419.0244f, -5056.619f, 98.6767f), new Vector3(0f, 0f, -2.7874f), true, true, proplist);
            // Enclosing layout around a db_apart_10_ anchor. A second db_apart_10_ is placed 22.4
            // units back and turned 180 degrees. Two db_apart_02_ are placed 23.5 units to the
            // side at y -0.3 and -22.3, which is 22 apart, each turned -90 degrees and lowered
            // 0.7.
            spawnproptolistrdr("db_apart_10_", new Vector3(4666.643f, -5095.682f, 104.1715f), new Vector3(0f, 0f, 93.8682f), true, true, proplist);
            rootprop = temproprdr;
            spawnattatchedprop("db_apart_10_", new Vector3(0f, -22.4f, 0f), new Vector3(0f, 0f, -180f), rootprop);
            spawnattatchedprop("db_apart_02_", new Vector3(-23.5f, -0.3f, -0.7f), new Vector3(0f, 0f, -90f), rootprop);
            spawnattatchedprop("db_apart_02_", new Vector3(-23.5f, -22.3f, -0.7f), new Vector3(0f, 0f, -90f), rootprop);
            // This block and the next share y, differ by 0.5 in x and have headings 96.8557 and
            // -89.1443, which differ by 186 degrees. The two copies of the model face nearly
            // opposite ways at almost the same spot.
            spawnproptolistrdr("db_apart_01_", new Vector3(4640.024f, -5106.208f, 103.5858f), new Vector3(0f, 0f, 96.8557f), true, true, proplist);
            spawnproptolistrdr("db_apart_01_", new Vector3(4639.5234f, -5106.208f, 103.385796f), new Vector3(0f, 0f, -89.1443f), true, true, proplist);
            spawnproptolistrdr("db_apart_01_", new Vector3(4592.2827f, -5087.437f, 104.7572f), new Vector3(0f, 0f, -125.8665f), true, true, proplist);
            spawnproptolistrdr("db_apart_01_", new Vector3(4563.2827f, -5097.437f, 104.7572f), new Vector3(0f, 0f, -63.8658f), true, true, proplist);
            spawnproptolistrdr("db_apart_02_", new Vector3(4648.5527f, -5042.204f, 104.9218f), new Vector3(0f, 0f, 167.0873f), true, true, proplist);
            spawnproptolistrdr("db_apart_01_", new Vector3(4679.094f, -5022.15f, 104.7114f), new Vector3(0f, 0f, 94.2054f), true, true, proplist);
            spawnproptolistrdr("db_apart_10_", new Vector3(4625.855f, -5046.167f, 106.026f), new Vector3(0f, 0f, 76.5159f), true, true, proplist);
            spawnproptolistrdr("db_apart_01_", new Vector3(4714.4785f, -5035.46f, 102.2438f), new Vector3(0f, 0f, 44.0249f), true, true, proplist);
            spawnproptolistrdr("db_apart_02_", new Vector3(4736.203f, -5064.159f, 106.2744f), new Vector3(0f, 0f, -96.8969f), true, true, proplist);
            spawnproptolistrdr("db_apart_02_", new Vector3(4736.203f, -5064.159f, 93.7744f), new Vector3(0f, 0f, -96.8969f), true, true, proplist);
            spawnproptolistrdr("db_apart_02_", new Vector3(4750.517f, -5065.96f, 93.7744f), new Vector3(0f, 0f, -96.8969f), true, true, proplist);
            spawnproptolistrdr("db_apart_01_", new Vector3(4720.4707f, -5112.16f, 101.7245f), new Vector3(0f, 0f, 176.8331f), true, true, proplist);
            spawnproptolistrdr("db_apart_01_", new Vector3(4718.2183f, -5146.066f, 104.4739f), new Vector3(0f, 0f, 176.3978f), true, true, proplist);
            spawnproptolistrdr("db_apart_01_", new Vector3(4708.256f, -5171.672f, 106.0843f), new Vector3(0f, 0f, 86.6093f), true, true, proplist);
            spawnproptolistrdr("db_apart_01_", new Vector3(4708.256f, -5171.672f, 93.7845f), new Vector3(0f, 0f, 86.6093f), true, true, proplist);
            spawnproptolistrdr("db_apart_01_", new Vector3(4688.2886f, -5146.225f, 103.9349f), new Vector3(0f, 0f, -90.5059f), true, true, proplist);
            spawnproptolistrdr("db_apart_02_", new Vector3(4778.308f, -5110.588f, 105.8506f), new Vector3(0f, 0f, -179.3775f), true, true, proplist);
            spawnproptolistrdr("db_apart_02_", new Vector3(4756.983f, -5111.793f, 105.9359f), new Vector3(0f, 0f, -0.3793f), true, true, proplist);
            spawnproptolistrdr("db_apart_02_", new Vector3(4778.108f, -5110.588f, 117.7506f), new Vector3(0f, 0f, -179.3775f), true, true, proplist);
            spawnproptolistrdr("db_apart_02_", new Vector3(4778.308f, -5110.388f, 93.9506f), new Vector3(0f, 0f, -179.3775f), true, true, proplist);
            spawnproptolistrdr("db_apart_10_", new Vector3(4404.7236f, -4952.735f, 110.5459f), new Vector3(0f, 0f, -5.9902f), true, true, proplist);
            rootprop = temproprdr;
            spawnattatchedprop("db_apart_10_", new Vector3(14f, 0f, 0f), new Vector3(0f, 0f, 0f), rootprop);
            spawnattatchedprop("db_apart_01_", new Vector3(1.27f, 5.95f, -13f), new Vector3(0f, 0f, 0f), rootprop);
            spawnattatchedprop("db_apart_01_", new Vector3(12.27f, 5.95f, -13f), new Vector3(0f, 0f, 0f), rootprop);
            spawnproptolistrdr("db_apart_01_", new Vector3(4432.2993f, -5008.813f, 107.1946f), new Vector3(0f, 0f, -6.2828f), true, true, proplist);
            // Three tiers of the same db_apart_02_ at one x and heading. The z steps are uneven,
            // 107.701 to 117.6009 and then to 129.5008, which is about 9.9 and then 11.9.
            spawnproptolistrdr("db_apart_02_", new Vector3(4433.8726f, -4981.442f, 107.701f), new Vector3(0f, 0f, -95.6925f), true, true, proplist);
            spawnproptolistrdr("db_apart_02_", new Vector3(4433.8726f, -4981.342f, 117.6009f), new Vector3(0f, 0f, -95.6925f), true, true, proplist);
            spawnproptolistrdr("db_apart_02_", new Vector3(4433.8726f, -4981.442f, 129.5008f), new Vector3(0f, 0f, -95.6925f), true, true, proplist);
            spawnproptolistrdr("lf_house_01_", new Vector3(4322.477f, -5101.2886f, 109.8232f), new Vector3(0f, 0f, -6.4384f), true, true, proplist);
            spawnproptolistrdr("db_apart_02_", new Vector3(4344.2637f, -5151.927f, 109.9247f), new Vector3(0f, 0f, -95.7493f), true, true, proplist);
            // Another three-tier stack: z 110.0872, 122.0872 and 134.0872, exactly 12 apart. The
            // Apartment 13 blip later sits above the top tier, at z 146.7388.
            spawnproptolistrdr("db_apart_02_", new Vector3(4334.6475f, -5177.486f, 110.0872f), new Vector3(0f, 0f, 174.9713f), true, true, proplist);
            spawnproptolistrdr("db_apart_02_", new Vector3(4334.6475f, -5177.486f, 122.0872f), new Vector3(0f, 0f, 174.9713f), true, true, proplist);
            spawnproptolistrdr("db_apart_02_", new Vector3(4334.6475f, -5177.486f, 134.0872f), new Vector3(0f, 0f, 174.9713f), true, true, proplist);
            // Street and building lights are all standalone world placements. Their heights follow
            // the local ground, from about 103 to 115, rather than one fixed value.
            spawnproptolistrdr("prop_streetlight_01", new Vector3(4388.324f, -5082.162f, 110.0023f), new Vector3(0f, 0f, 56.569f), true, true, proplist);
            spawnproptolistrdr("prop_streetlight_14a", new Vector3(4392.1772f, -5041.555f, 110.2619f), new Vector3(0f, 0f, -7.642f), true, true, proplist);
            spawnproptolistrdr("prop_streetlight_01", new Vector3(4411.3135f, -5039.175f, 110.495f), new Vector3(0f, 0f, -89.9572f), true, true, proplist);
            spawnproptolistrdr("prop_streetlight_01", new Vector3(4503.6104f, -5088.917f, 109.5647f), new Vector3(0f, 0f, -28.5775f), true, true, proplist);
            spawnproptolistrdr("prop_streetlight_01", new Vector3(4513.354f, -5105.864f, 109.8259f), new Vector3(0f, 0f, -148.05f), true, true, proplist);
            spawnproptolistrdr("prop_streetlight_01", new Vector3(4572.3594f, -5075.198f, 109.5671f), new Vector3(0f, 0f, -109.0719f), true, true, proplist);
            spawnproptolistrdr("prop_streetlight_01", new Vector3(4560.5293f, -5060.351f, 109.5732f), new Vector3(0f, 0f, 49.431f), true, true, proplist);
            spawnproptolistrdr("prop_streetlight_01", new Vector3(4652.421f, -5070.559f, 104.8791f), new Vector3(0f, 0f, -47.0026f), true, true, proplist);
            spawnproptolistrdr("prop_ind_light_02c", new Vector3(4638.659f, -5069.216f, 105.447f), new Vector3(0f, 0f, -8.2545f), true, true, proplist);
            spawnproptolistrdr("prop_ind_light_02c", new Vector3(4707.488f, -5056.035f, 104.9603f), new Vector3(0f, 0f, 37.4791f), true, true, proplist);
            spawnproptolistrdr("prop_ind_light_02c", new Vector3(4741.696f, -5140.136f, 104.4003f), new Vector3(0f, 0f, 169f), true, true, proplist);
            spawnproptolistrdr("prop_ind_light_02c", new Vector3(4740.7227f, -5163.869f, 104.4003f), new Vector3(0f, 0f, 169f), true, true, proplist);
            spawnproptolistrdr("prop_ind_light_02c", new Vector3(4663.488f, -5056.035f, 104.9603f), new Vector3(0f, 0f, 37.4791f), true, true, proplist);
            spawnproptolistrdr("prop_ind_light_02c", new Vector3(4369.449f, -5102.298f, 109.2977f), new Vector3(0f, 0f, -159.6001f), true, true, proplist);
            spawnproptolistrdr("prop_ind_light_02c", new Vector3(4405.222f, -5117.052f, 109.77f), new Vector3(0f, 0f, -104.6244f), true, true, proplist);
            spawnproptolistrdr("prop_ind_light_02c", new Vector3(4411.8286f, -5057.268f, 110.0417f), new Vector3(0f, 0f, -158.6703f), true, true, proplist);
            spawnproptolistrdr("prop_streetlight_01", new Vector3(4457.373f, -5089.496f, 109.4596f), new Vector3(0f, 0f, -4.3251f), true, true, proplist);
            spawnproptolistrdr("prop_streetlight_01", new Vector3(4486.44f, -5121.928f, 109.5281f), new Vector3(0f, 0f, -84.0644f), true, true, proplist);
            spawnproptolistrdr("prop_streetlight_06", new Vector3(4727.1743f, -5088.753f, 105.9392f), new Vector3(0f, 0f, 149.0222f), true, true, proplist);
            spawnproptolistrdr("prop_streetlight_14a", new Vector3(4745.593f, -5090.741f, 106.4355f), new Vector3(0f, 0f, 121.7316f), true, true, proplist);
            // These two lights share model and heading but are placed 6 units apart in x and 7 in
            // y.
            spawnproptolistrdr("prop_streetlight_11b", new Vector3(4678.505f, -5088.864f, 103.3409f), new Vector3(0f, 0f, 177.3409f), true, true, proplist);
            spawnproptolistrdr("prop_streetlight_11b", new Vector3(4672.505f, -5095.864f, 103.1131f), new Vector3(0f, 0f, 177.3409f), true, true, proplist);
            spawnproptolistrdr("h4_prop_sign_omega_02", new Vector3(4387.575f, -5047.162f, 113.1091f), new Vector3(0f, 0f, 86.0819f), true, true, proplist);
            spawnproptolistrdr("prop_ch1_07_door_02l", new Vector3(4387.809f, -5045.625f, 110.1045f), new Vector3(0f, 0f, 86.659f), true, true, proplist);
            spawnproptolistrdr("prop_ch1_07_door_02l", new Vector3(4387.61f, -5049.229f, 110.1045f), new Vector3(0f, 180f, 86.659f), true, true, proplist);
            spawnproptolistrdr("h4_prop_club_glass_opaque", new Vector3(4387.6753f, -5047.313f, 110.6377f), new Vector3(0f, 0f, 86.0257f), true, true, proplist);
            spawnproptolistrdr("h4_prop_sign_omega_02", new Vector3(4374.1787f, -5168.188f, 113.8887f), new Vector3(0f, 0f, 84.0355f), true, true, proplist);
            spawnproptolistrdr("h4_prop_sign_omega_02", new Vector3(4364.3403f, -5172.573f, 114.0975f), new Vector3(0f, 0f, -5.979f), true, true, proplist);
            rootprop = temproprdr;
            spawnattatchedprop("h4_prop_sign_omega_02", new Vector3(4.8f, 0f, 0f), new Vector3(0f, 0f, 0f), rootprop);
            spawnproptolistrdr("apa_prop_heist_cutscene_doorb", new Vector3(4373.9663f, -5170.283f, 110.7742f), new Vector3(0f, 0f, 84.2104f), true, true, proplist);
            spawnproptolistrdr("prop_ind_light_02c", new Vector3(4383.721f, -5160.877f, 109.9424f), new Vector3(0f, 0f, 168.5923f), true, true, proplist);
            spawnproptolistrdr("prop_ch1_07_door_02l", new Vector3(4652.489f, -5096.123f, 103.83379f), new Vector3(0f, 0f, -172.1134f), true, true, proplist);
            spawnproptolistrdr("prop_ch1_07_door_02l", new Vector3(4656.118f, -5095.666f, 103.83379f), new Vector3(0f, 0f, 6.0548f), true, true, proplist);
            spawnproptolistrdr("h4_prop_sign_omega_02", new Vector3(4656.111f, -5095.665f, 105.746895f), new Vector3(0f, 0f, -173.1682f), true, true, proplist);
            spawnproptolistrdr("db_apart_02_", new Vector3(4718.577f, -5146.172f, 95.0782f), new Vector3(0f, 0f, -3.3759f), true, true, proplist);
            spawnproptolistrdr("h4_prop_sign_omega_02", new Vector3(4727.264f, -5137.564f, 111.7657f), new Vector3(0f, 0f, 86.4023f), true, true, proplist);
            spawnproptolistrdr("prop_ch1_07_door_02l", new Vector3(4727.346f, -5137.401f, 106.9153f), new Vector3(0f, 0f, 86.7087f), true, true, proplist);
            spawnproptolistrdr("prop_ch1_07_door_02l", new Vector3(4727.1313f, -5141.034f, 106.9153f), new Vector3(0f, 0f, -93.5911f), true, true, proplist);
            spawnproptolistrdr("db_apart_02_", new Vector3(4736.895f, -5165.09f, 95.1782f), new Vector3(0f, 0f, -2.3759f), true, true, proplist);
            spawnproptolistrdr("db_apart_01_", new Vector3(4756.347f, -5165.76f, 105.8978f), new Vector3(0f, 0f, 177.66f), true, true, proplist);
            // The db_apart_02_ anchor gets one copy 32 units back along its own y axis, turned the
            // same way, so the two stand in a line.
            spawnproptolistrdr("db_apart_02_", new Vector3(3570.1565f, -4871.77f, 110.4612f), new Vector3(0f, 0f, 69.6476f), true, true, proplist);
            rootprop = temproprdr;
            spawnattatchedprop("db_apart_02_", new Vector3(0f, -32f, 0f), new Vector3(0f, 0f, 0f), rootprop);
            // The db_apart_01_ anchor gets one copy 17 units along x and two copies turned 90
            // degrees at x 7, y 26 and y 43, which is 17 apart, lowered by 1 and 0.3.
            spawnproptolistrdr("db_apart_01_", new Vector3(3477.9841f, -4886.927f, 110.6263f), new Vector3(0f, 0f, 168.3529f), true, true, proplist);
            rootprop = temproprdr;
            spawnattatchedprop("db_apart_01_", new Vector3(17f, 0f, 0f), new Vector3(0f, 0f, 0f), rootprop);
            spawnattatchedprop("db_apart_01_", new Vector3(7f, 26f, -1f), new Vector3(0f, 0f, 90f), rootprop);
            spawnattatchedprop("db_apart_01_", new Vector3(7f, 43f, -0.3f), new Vector3(0f, 0f, 90f), rootprop);
            spawnproptolistrdr("prop_ind_light_02c", new Vector3(3878.1184f, -5069.394f, 100f), new Vector3(0f, 0f, 37.4791f), true, true, proplist);
            spawnproptolistrdr("prop_ind_light_02c", new Vector3(3889.1184f, -5065.394f, 100f), new Vector3(0f, 0f, 37.4791f), true, true, proplist);
            // A single copy 35.7 units along the anchor's y axis. It is the anchor's only attached
            // piece.
            spawnproptolistrdr("db_apart_01_", new Vector3(3897.1882f, -5056.909f, 102.2773f), new Vector3(0f, 0f, -168.9111f), true, true, proplist);
            rootprop = temproprdr;
            spawnattatchedprop("db_apart_01_", new Vector3(0f, 35.7f, 0f), new Vector3(0f, 0f, 0f), rootprop);
            spawnproptolistrdr("db_apart_01_", new Vector3(3865.1445f, -5048.302f, 102.1096f), new Vector3(0f, 0f, 9.4671f), true, true, proplist);
            spawnproptolistrdr("db_apart_01_", new Vector3(3877.6445f, -5108.301f, 101.8221f), new Vector3(0f, 0f, 9.3646f), true, true, proplist);
            spawnproptolistrdr("db_apart_10_", new Vector3(3912.3706f, -5054.064f, 110.1824f), new Vector3(0f, 0f, 100.204f), true, true, proplist);
            spawnproptolistrdr("db_apart_10_", new Vector3(3896.8555f, -5061.171f, 110.4824f), new Vector3(0f, 0f, -79.1961f), true, true, proplist);
            spawnproptolistrdr("db_apart_10_", new Vector3(3868.8506f, -5066.363f, 110.4824f), new Vector3(0f, 0f, 99.9273f), true, true, proplist);
            spawnproptolistrdr("db_apart_10_", new Vector3(3896.8555f, -5061.171f, 110.4824f), new Vector3(0f, 180f, -79.1961f), true, true, proplist);
            spawnproptolistrdr("db_apart_10_", new Vector3(3868.8506f, -5066.363f, 110.4824f), new Vector3(0f, 180f, 99.9273f), true, true, proplist);
            spawnproptolistrdr("prop_sub_frame_01c", new Vector3(3878.592f, -5041.193f, 110.1243f), new Vector3(0f, 0f, -169.6233f), true, true, proplist);
            spawnproptolistrdr("prop_rail_signals02", new Vector3(3874.8643f, -5045.498f, 108.9941f), new Vector3(0f, 0f, -169.3813f), true, true, proplist);
            // The rail signals come in pairs that share a position with roughly opposite headings.
            // At 3882.6238, -5017.637, for example, they use 78.6272 and -104.3727, which is about
            // 183 degrees apart, so each spot shows the model facing both ways.
            spawnproptolistrdr("prop_rail_signals04", new Vector3(3866.3477f, -5024.012f, 109.3708f), new Vector3(0f, 0f, -107.8221f), true, true, proplist);
            spawnproptolistrdr("prop_rail_signals04", new Vector3(3866.3477f, -5024.012f, 109.3708f), new Vector3(0f, 0f, 88.1775f), true, true, proplist);
            spawnproptolistrdr("prop_rail_signals04", new Vector3(3866.0474f, -5024.813f, 109.3708f), new Vector3(0f, 0f, 85.1774f), true, true, proplist);
            spawnproptolistrdr("prop_rail_signals04", new Vector3(3866.0474f, -5024.813f, 109.3708f), new Vector3(0f, 0f, -115.8224f), true, true, proplist);
            spawnproptolistrdr("prop_rail_signals04", new Vector3(3882.6238f, -5017.637f, 109.2922f), new Vector3(0f, 0f, 78.6272f), true, true, proplist);
            spawnproptolistrdr("prop_rail_signals04", new Vector3(3882.6238f, -5017.637f, 109.2922f), new Vector3(0f, 0f, -104.3727f), true, true, proplist);
            spawnproptolistrdr("prop_rail_signals04", new Vector3(3882.924f, -5016.836f, 109.2922f), new Vector3(0f, 0f, -98.5724f), true, true, proplist);
            spawnproptolistrdr("prop_rail_signals04", new Vector3(3882.824f, -5016.836f, 109.2922f), new Vector3(0f, 0f, 76.4274f), true, true, proplist);
            // Door pair about 2.8 units apart with the same heading. The second door is rolled
            // -180 degrees about y to mirror the first.
            spawnproptolistrdr("hei_prop_sync_door_09", new Vector3(4645.8716f, -5059.562f, 105.414f), new Vector3(0f, 0f, -13.0321f), true, true, proplist);
            spawnproptolistrdr("hei_prop_sync_door_09", new Vector3(4648.5767f, -5060.197f, 105.414f), new Vector3(0f, -180f, -13.0321f), true, true, proplist);

            // The same db_apart_02_ is stacked at z 110.787 and 122.6868, about 11.9 apart, with
            // identical x, y and heading.
            spawnproptolistrdr("db_apart_02_", new Vector3(3191.6423f, -4745.678f, 110.787f), new Vector3(0f, 0f, -95.7654f), true, true, proplist);
            spawnproptolistrdr("db_apart_02_", new Vector3(3191.6423f, -4745.678f, 122.6868f), new Vector3(0f, 0f, -95.7654f), true, true, proplist);
            spawnproptolistrdr("db_apart_01_", new Vector3(3190.0964f, -4774.683f, 110.6242f), new Vector3(0f, 0f, 85.3507f), true, true, proplist);
            spawnproptolistrdr("db_apart_01_", new Vector3(3182.0886f, -4787.195f, 110.6242f), new Vector3(0f, 0f, -95.6492f), true, true, proplist);
            spawnproptolistrdr("db_apart_01_", new Vector3(3171.5588f, -4855.311f, 111.1386f), new Vector3(0f, 0f, -94.7151f), true, true, proplist);
            // Sign, two doors about 2.73 units apart with headings -4.9617 and 174.8372, which are
            // opposite, and two pillars rolled 180 degrees about y at z 114.2448 above the doors.
            spawnproptolistrdr("h4_prop_sign_omega_02", new Vector3(3179.4905f, -4847.445f, 114.826805f), new Vector3(0f, 0f, 175.232f), true, true, proplist);
            spawnproptolistrdr("prop_kt1_10_mpdoor_r", new Vector3(3176.9138f, -4847.277f, 111.201096f), new Vector3(0f, 0f, -4.9617f), true, true, proplist);
            spawnproptolistrdr("prop_kt1_10_mpdoor_r", new Vector3(3179.6465f, -4847.448f, 111.201096f), new Vector3(0f, 0f, 174.8372f), true, true, proplist);
            spawnproptolistrdr("ch_prop_ch_lobay_pillar", new Vector3(3179.0208f, -4848.017f, 114.2448f), new Vector3(0f, 180f, 174.8537f), true, true, proplist);
            spawnproptolistrdr("ch_prop_ch_lobay_pillar", new Vector3(3177.249f, -4847.871f, 114.2448f), new Vector3(0f, 180f, 174.8537f), true, true, proplist);
            spawnproptolistrdr("db_apart_01_", new Vector3(3198.3206f, -4733.982f, 111.1153f), new Vector3(0f, 0f, -4.8148f), true, true, proplist);
            spawnproptolistrdr("ch_prop_ch_lobay_pillar", new Vector3(3916.5376f, -5052.564f, 110.2822f), new Vector3(0f, 0f, 99.7754f), true, true, proplist);
            rootprop = temproprdr;
            spawnattatchedprop("ch_prop_ch_lobay_pillar", new Vector3(-1.76f, 0f, 0f), new Vector3(0f, 0f, 0f), rootprop);
            spawnproptolistrdr("apa_prop_hei_bankdoor_new", new Vector3(3917.4885f, -5054.623f, 110.3042f), new Vector3(0f, 0f, 98.8394f), true, true, proplist);
            rootprop = temproprdr;
            spawnattatchedprop("apa_prop_hei_bankdoor_new", new Vector3(2.6f, 0f, 0f), new Vector3(0f, 0f, -180f), rootprop);

            // This one label string is passed to every apartment blip below, 25 calls, so changing
            // it renames all of them at once.
            string blippolice = "Apartments";
            spawnproptolistrdr("db_apart_01_", new Vector3(5444.884f, -5112.249f, 74.0964f), new Vector3(0f, 0f, 86.1943f), true, true, proplist);
            spawnproptolistrdr("db_apart_01_", new Vector3(5444.884f, -5112.2f, 86.249f), new Vector3(0f, 0f, 86.1943f), true, true, proplist);
            spawnproptolistrdr("db_apart_01_", new Vector3(5437.8184f, -5185.483f, 74.4205f), new Vector3(0f, 0f, 144.484f), true, true, proplist);
            spawnproptolistrdr("db_apart_01_", new Vector3(5469.905f, -5190.293f, 77.112f), new Vector3(0f, 0f, 2.2779f), true, true, proplist);
            spawnproptolistrdr("db_apart_01_", new Vector3(5456.2915f, -5194.498f, 78.112f), new Vector3(0f, 0f, 2.2779f), true, true, proplist);
            spawnproptolistrdr("db_apart_01_", new Vector3(5442.823f, -5190.288f, 86.6203f), new Vector3(0f, 0f, -34.5167f), true, true, proplist);
            spawnproptolistrdr("db_apart_02_", new Vector3(5428.64f, -5211.923f, 76.8613f), new Vector3(0f, 0f, -121.5347f), true, true, proplist);
            // Two db_apart_02_ copies are attached tilted 90 degrees about x, one turned -90 and
            // the other +90 about y, at (-9, -1, -6) and (10, 6, -6). The group is not upright
            // like the other buildings.
            spawnproptolistrdr("db_apart_02_", new Vector3(3301.7964f, -4938.379f, 109.9879f), new Vector3(0f, 0f, -96.1028f), true, true, proplist);
            rootprop = temproprdr;
            spawnattatchedprop("db_apart_02_", new Vector3(-9f, -1f, -6f), new Vector3(90f, -90f, 0f), rootprop);
            spawnattatchedprop("db_apart_02_", new Vector3(10f, 6f, -6f), new Vector3(90f, 90f, 0f), rootprop);
            spawnproptolistrdr("prop_police_door_l", new Vector3(3319.0674f, -4941.45f, 110.3627f), new Vector3(0f, 0f, 83.9275f), true, true, proplist);
            rootprop = temproprdr;
            spawnattatchedprop("prop_police_door_l", new Vector3(2.4f, 0f, 0f), new Vector3(0f, 0f, 180f), rootprop);
            spawnproptolistrdr("apa_prop_hei_bankdoor_new", new Vector3(4679.5117f, -5100.788f, 104.293304f), new Vector3(0f, 0f, -175.0795f), true, true, proplist);
            rootprop = temproprdr;
            spawnattatchedprop("apa_prop_hei_bankdoor_new", new Vector3(2.59f, 0f, 0f), new Vector3(0f, 0f, 180f), rootprop);
            // Row of pillars along the anchor's x axis at steps of about 1.7 to 1.77: 1.75, 3.45,
            // 5.15, 6.92 and so on up to 15.6301. Three more at x 16.6301 are turned 90 degrees
            // and run along y at 0, 1.77 and 3.47. The row turns a corner at the far end.
            spawnproptolistrdr("ch_prop_ch_lobay_pillar", new Vector3(5326.324f, -5195.557f, 81.7826f), new Vector3(0f, 0f, 90.6935f), true, true, proplist);
            rootprop = temproprdr;
            spawnattatchedprop("ch_prop_ch_lobay_pillar", new Vector3(1.75f, 0f, 0f), new Vector3(0f, 0f, 0f), rootprop);
            spawnattatchedprop("ch_prop_ch_lobay_pillar", new Vector3(3.45f, 0f, 0f), new Vector3(0f, 0f, 0f), rootprop);
            spawnattatchedprop("ch_prop_ch_lobay_pillar", new Vector3(5.15f, 0f, 0f), new Vector3(0f, 0f, 0f), rootprop);
            spawnattatchedprop("ch_prop_ch_lobay_pillar", new Vector3(6.92f, 0f, 0f), new Vector3(0f, 0f, 0f), rootprop);
            spawnattatchedprop("ch_prop_ch_lobay_pillar", new Vector3(8.62f, 0f, 0f), new Vector3(0f, 0f, 0f), rootprop);
            spawnattatchedprop("ch_prop_ch_lobay_pillar", new Vector3(10.39f, 0f, 0f), new Vector3(0f, 0f, 0f), rootprop);
            spawnattatchedprop("ch_prop_ch_lobay_pillar", new Vector3(12.15f, 0f, 0f), new Vector3(0f, 0f, 0f), rootprop);
            spawnattatchedprop("ch_prop_ch_lobay_pillar", new Vector3(13.9301f, 0f, 0f), new Vector3(0f, 0f, 0f), rootprop);
            spawnattatchedprop("ch_prop_ch_lobay_pillar", new Vector3(15.6301f, 0f, 0f), new Vector3(0f, 0f, 0f), rootprop);
            spawnattatchedprop("ch_prop_ch_lobay_pillar", new Vector3(16.6301f, 0f, 0f), new Vector3(0f, 0f, 90f), rootprop);
            spawnattatchedprop("ch_prop_ch_lobay_pillar", new Vector3(16.6301f, 1.77f, 0f), new Vector3(0f, 0f, 90f), rootprop);
            spawnattatchedprop("ch_prop_ch_lobay_pillar", new Vector3(16.6301f, 3.47f, 0f), new Vector3(0f, 0f, 90f), rootprop);
            // Two signs, one at heading 90.4497 and one at 179.9836, face about 90 degrees apart
            // near the pillar row. Their x differs by about 11.3 and their y by about 9.2.
            spawnproptolistrdr("h4_prop_sign_omega", new Vector3(5326.7856f, -5182.466f, 83.8226f), new Vector3(0f, 0f, 90.4497f), true, true, proplist);
            spawnproptolistrdr("h4_prop_sign_omega", new Vector3(5315.507f, -5173.236f, 84.6126f), new Vector3(0f, 0f, 179.9836f), true, true, proplist);
            spawnproptolistrdr("prop_ch1_07_door_02r", new Vector3(5326.856f, -5190.416f, 81.7881f), new Vector3(0f, 0f, 90.2342f), true, true, proplist);
            rootprop = temproprdr;
            spawnattatchedprop("prop_ch1_07_door_02r", new Vector3(3.66f, 0f, 0f), new Vector3(0f, 0f, 180f), rootprop);

            // The tower anchor is pitched 90 degrees about x. The copies then run along x at about
            // 17.1-unit steps: 17.1, -17.1, -34.1, -51.2 and -68.3. The -17.1 copy is raised 25.6
            // and the later ones 17.1, all turned 180.
            spawnproptolistrdr("ar_prop_ar_cp_tower4x_01a", new Vector3(4298.957f, -5070.799f, 103.105f), new Vector3(90f, 0f, 172.8086f), true, true, proplist);
            rootprop = temproprdr;
            spawnattatchedprop("ar_prop_ar_cp_tower4x_01a", new Vector3(17.1f, 0.1f, 0f), new Vector3(0f, 0f, 180f), rootprop);
            spawnattatchedprop("ar_prop_ar_cp_tower4x_01a", new Vector3(-17.1f, 0.1f, 25.6f), new Vector3(0f, 0f, 180f), rootprop);
            spawnattatchedprop("ar_prop_ar_cp_tower4x_01a", new Vector3(-34.1f, 0.1f, 17.1f), new Vector3(0f, 0f, 180f), rootprop);
            spawnattatchedprop("ar_prop_ar_cp_tower4x_01a", new Vector3(-51.2f, 0.1f, 17.1f), new Vector3(0f, 0f, 180f), rootprop);
            spawnattatchedprop("ar_prop_ar_cp_tower4x_01a", new Vector3(-68.3f, 0.1f, 17.1f), new Vector3(0f, 0f, 180f), rootprop);

            // Large block layout built from one db_apart_01_ anchor. The copies form rows along -y
            // and -x at z 0, with lower tiers at -8, -12 and -20. At y -132.3995, for example,
            // four copies turned 90 degrees step by 35 along x, from -9.6 to -114.5999.
            spawnproptolistrdr("db_apart_01_", new Vector3(4268.426f, -5043.697f, 110.2421f), new Vector3(0f, 0f, 172.7132f), true, true, proplist);
            rootprop = temproprdr;
            spawnattatchedprop("db_apart_01_", new Vector3(0f, -35f, 0f), new Vector3(0f, 0f, 180f), rootprop);
            spawnattatchedprop("db_apart_01_", new Vector3(-25.6001f, -60.8996f, 0f), new Vector3(0f, 0f, -90f), rootprop);
            spawnattatchedprop("db_apart_01_", new Vector3(-50.6001f, -1.18996f, 0f), new Vector3(0f, 0f, -180f), rootprop);
            spawnattatchedprop("db_apart_01_", new Vector3(0.1f, -35f, -12f), new Vector3(0f, 0f, 180f), rootprop);
            spawnattatchedprop("db_apart_01_", new Vector3(-25.5001f, -60.8996f, -12f), new Vector3(0f, 0f, -90f), rootprop);
            spawnattatchedprop("db_apart_01_", new Vector3(-50.500103f, -1.18996f, -12f), new Vector3(0f, 0f, -180f), rootprop);
            spawnattatchedprop("db_apart_01_", new Vector3(-59.5f, -76f, 0f), new Vector3(0f, 0f, -90f), rootprop);
            spawnattatchedprop("db_apart_01_", new Vector3(-94.5f, -76f, 0f), new Vector3(0f, 0f, -90f), rootprop);
            spawnattatchedprop("db_apart_01_", new Vector3(0f, -70f, 0f), new Vector3(0f, 0f, 0f), rootprop);
            spawnattatchedprop("db_apart_01_", new Vector3(0f, -105.8f, -8f), new Vector3(0f, 0f, 0f), rootprop);
            spawnattatchedprop("db_apart_01_", new Vector3(-9.6f, -132.3995f, -8f), new Vector3(0f, 0f, 90f), rootprop);
            spawnattatchedprop("db_apart_01_", new Vector3(-44.5999f, -132.3995f, -8f), new Vector3(0f, 0f, 90f), rootprop);
            spawnattatchedprop("db_apart_01_", new Vector3(-79.5999f, -132.3995f, -8f), new Vector3(0f, 0f, 90f), rootprop);
            spawnattatchedprop("db_apart_01_", new Vector3(-114.5999f, -132.3995f, -8f), new Vector3(0f, 0f, 90f), rootprop);
            spawnattatchedprop("db_apart_01_", new Vector3(0.1f, -70f, -12f), new Vector3(0f, 0f, 0f), rootprop);
            spawnattatchedprop("db_apart_01_", new Vector3(0.1f, -105.8f, -20f), new Vector3(0f, 0f, 0f), rootprop);
            spawnattatchedprop("db_apart_01_", new Vector3(-9.6f, -132.2995f, -20f), new Vector3(0f, 0f, 90f), rootprop);
            spawnattatchedprop("db_apart_01_", new Vector3(-44.4999f, -132.3995f, -20f), new Vector3(0f, 0f, 90f), rootprop);
            spawnattatchedprop("db_apart_01_", new Vector3(-79.4999f, -132.3995f, -20f), new Vector3(0f, 0f, 90f), rootprop);
            spawnattatchedprop("db_apart_01_", new Vector3(-114.4999f, -132.3995f, -20f), new Vector3(0f, 0f, 90f), rootprop);
            spawnproptolistrdr("db_apart_01_", new Vector3(4268.526f, -5043.697f, 122.2421f), new Vector3(0f, 0f, 172.7132f), true, true, proplist);
            rootprop = temproprdr;
            spawnattatchedprop("db_apart_01_", new Vector3(0f, -35f, 0f), new Vector3(0f, 0f, 180f), rootprop);
            spawnattatchedprop("db_apart_01_", new Vector3(-25.6001f, -60.8996f, 0f), new Vector3(0f, 0f, -90f), rootprop);
            spawnattatchedprop("db_apart_01_", new Vector3(-50.6001f, -1.18996f, 0f), new Vector3(0f, 0f, -180f), rootprop);
            spawnattatchedprop("db_apart_01_", new Vector3(-59.5f, -76f, 0f), new Vector3(0f, 0f, -90f), rootprop);
            spawnattatchedprop("db_apart_01_", new Vector3(-94.5f, -76f, 0f), new Vector3(0f, 0f, -90f), rootprop);

            // Wall panels pitched -90 degrees. The anchor plus seven copies form a grid of four
            // columns 10 apart, at 0, 10, 20 and 30, in two rows at 0 and -4.6, which makes eight
            // panels.
            spawnproptolistrdr("xs_prop_arena_wall_02a_sf", new Vector3(4270.1797f, -5064.322f, 110.3073f), new Vector3(-90f, 0f, -6.9633f), true, true, proplist);
            rootprop = temproprdr;
            spawnattatchedprop("xs_prop_arena_wall_02a_sf", new Vector3(10f, 0f, 0f), new Vector3(0f, 0f, 0f), rootprop);
            spawnattatchedprop("xs_prop_arena_wall_02a_sf", new Vector3(20f, 0f, 0f), new Vector3(0f, 0f, 0f), rootprop);
            spawnattatchedprop("xs_prop_arena_wall_02a_sf", new Vector3(30f, 0f, 0f), new Vector3(0f, 0f, 0f), rootprop);
            spawnattatchedprop("xs_prop_arena_wall_02a_sf", new Vector3(10f, 0f, -4.6f), new Vector3(0f, 0f, 0f), rootprop);
            spawnattatchedprop("xs_prop_arena_wall_02a_sf", new Vector3(20f, 0f, -4.6f), new Vector3(0f, 0f, 0f), rootprop);
            spawnattatchedprop("xs_prop_arena_wall_02a_sf", new Vector3(30f, 0f, -4.6f), new Vector3(0f, 0f, 0f), rootprop);
            spawnattatchedprop("xs_prop_arena_wall_02a_sf", new Vector3(0f, 0f, -4.6f), new Vector3(0f, 0f, 0f), rootprop);
            spawnproptolistrdr("xs_prop_arena_wall_02a_sf", new Vector3(4386.649f, -5025.365f, 110.3073f), new Vector3(-90f, 0f, 82.5151f), true, true, proplist);
            rootprop = temproprdr;
            spawnattatchedprop("xs_prop_arena_wall_02a_sf", new Vector3(10f, 0f, 0f), new Vector3(0f, 0f, 0f), rootprop);
            spawnattatchedprop("xs_prop_arena_wall_02a_sf", new Vector3(20f, 0f, 0f), new Vector3(0f, 0f, 0f), rootprop);
            spawnattatchedprop("xs_prop_arena_wall_02a_sf", new Vector3(30f, 0f, 0f), new Vector3(0f, 0f, 0f), rootprop);
            spawnattatchedprop("xs_prop_arena_wall_02a_sf", new Vector3(10f, 0f, -4.6f), new Vector3(0f, 0f, 0f), rootprop);
            spawnattatchedprop("xs_prop_arena_wall_02a_sf", new Vector3(20f, 0f, -4.6f), new Vector3(0f, 0f, 0f), rootprop);
            spawnattatchedprop("xs_prop_arena_wall_02a_sf", new Vector3(30f, 0f, -4.6f), new Vector3(0f, 0f, 0f), rootprop);
            spawnattatchedprop("xs_prop_arena_wall_02a_sf", new Vector3(0f, 0f, -4.6f), new Vector3(0f, 0f, 0f), rootprop);
            // This grid adds rows at -9.1 and -13.8, giving four columns by four rows of 16
            // panels. The row step is not even: 4.6, 4.5 and then 4.7.
            spawnproptolistrdr("xs_prop_arena_wall_02a_sf", new Vector3(4326.57f, -5054.64f, 110.1599f), new Vector3(-90f, 0f, -7.1026f), true, true, proplist);
            rootprop = temproprdr;
            spawnattatchedprop("xs_prop_arena_wall_02a_sf", new Vector3(10f, 0f, 0f), new Vector3(0f, 0f, 0f), rootprop);
            spawnattatchedprop("xs_prop_arena_wall_02a_sf", new Vector3(20f, 0f, 0f), new Vector3(0f, 0f, 0f), rootprop);
            spawnattatchedprop("xs_prop_arena_wall_02a_sf", new Vector3(30f, 0f, 0f), new Vector3(0f, 0f, 0f), rootprop);
            spawnattatchedprop("xs_prop_arena_wall_02a_sf", new Vector3(10f, 0f, -4.6f), new Vector3(0f, 0f, 0f), rootprop);
            spawnattatchedprop("xs_prop_arena_wall_02a_sf", new Vector3(20f, 0f, -4.6f), new Vector3(0f, 0f, 0f), rootprop);
            spawnattatchedprop("xs_prop_arena_wall_02a_sf", new Vector3(30f, 0f, -4.6f), new Vector3(0f, 0f, 0f), rootprop);
            spawnattatchedprop("xs_prop_arena_wall_02a_sf", new Vector3(0f, 0f, -4.6f), new Vector3(0f, 0f, 0f), rootprop);
            spawnattatchedprop("xs_prop_arena_wall_02a_sf", new Vector3(10f, 0f, -9.1f), new Vector3(0f, 0f, 0f), rootprop);
            spawnattatchedprop("xs_prop_arena_wall_02a_sf", new Vector3(20f, 0f, -9.1f), new Vector3(0f, 0f, 0f), rootprop);
            spawnattatchedprop("xs_prop_arena_wall_02a_sf", new Vector3(30f, 0f, -9.1f), new Vector3(0f, 0f, 0f), rootprop);
            spawnattatchedprop("xs_prop_arena_wall_02a_sf", new Vector3(0f, 0f, -9.1f), new Vector3(0f, 0f, 0f), rootprop);
            spawnattatchedprop("xs_prop_arena_wall_02a_sf", new Vector3(10f, 0f, -13.8f), new Vector3(0f, 0f, 0f), rootprop);
            spawnattatchedprop("xs_prop_arena_wall_02a_sf", new Vector3(20f, 0f, -13.8f), new Vector3(0f, 0f, 0f), rootprop);
            spawnattatchedprop("xs_prop_arena_wall_02a_sf", new Vector3(30f, 0f, -13.8f), new Vector3(0f, 0f, 0f), rootprop);
            spawnattatchedprop("xs_prop_arena_wall_02a_sf", new Vector3(0f, 0f, -13.8f), new Vector3(0f, 0f, 0f), rootprop);
            spawnproptolistrdr("db_apart_03_", new Vector3(4380.7954f, -4986.884f, 106.5364f), new Vector3(0f, 0f, -7.6369f), true, true, proplist);
            spawnproptolistrdr("db_apart_03_", new Vector3(4390.147f, -4963.018f, 109.7965f), new Vector3(0f, 0f, 172.8108f), true, true, proplist);
            spawnproptolistrdr("db_apart_03_", new Vector3(4357.391f, -4989.284f, 109.5364f), new Vector3(0f, 0f, -97.6365f), true, true, proplist);
            spawnproptolistrdr("db_apart_06_", new Vector3(4293.311f, -4996.822f, 110.2199f), new Vector3(0f, 0f, -7.4112f), true, true, proplist);
            // The nine industrial lights share z 107.2478 and heading -172.3429. Only x and y vary
            // between them.
            spawnproptolistrdr("prop_ind_light_01c", new Vector3(4311.482f, -4995.653f, 107.2478f), new Vector3(0f, 0f, -172.3429f), true, true, proplist);
            spawnproptolistrdr("prop_ind_light_01c", new Vector3(4336.482f, -4983.653f, 107.2478f), new Vector3(0f, 0f, -172.3429f), true, true, proplist);
            spawnproptolistrdr("prop_ind_light_01c", new Vector3(4361.482f, -4986.653f, 107.2478f), new Vector3(0f, 0f, -172.3429f), true, true, proplist);
            spawnproptolistrdr("prop_ind_light_01c", new Vector3(4318.482f, -5032.653f, 107.2478f), new Vector3(0f, 0f, -172.3429f), true, true, proplist);
            spawnproptolistrdr("prop_ind_light_01c", new Vector3(4312.482f, -5038.653f, 107.2478f), new Vector3(0f, 0f, -172.3429f), true, true, proplist);
            spawnproptolistrdr("prop_ind_light_01c", new Vector3(4327.4819f, -5056.653f, 107.2478f), new Vector3(0f, 0f, -172.3429f), true, true, proplist);
            spawnproptolistrdr("prop_ind_light_01c", new Vector3(4279.482f, -5021.653f, 107.2478f), new Vector3(0f, 0f, -172.3429f), true, true, proplist);
            spawnproptolistrdr("prop_ind_light_01c", new Vector3(4325.482f, -5061.653f, 107.2478f), new Vector3(0f, 0f, -172.3429f), true, true, proplist);
            spawnproptolistrdr("prop_ind_light_01c", new Vector3(4328.482f, -5034.653f, 107.2478f), new Vector3(0f, 0f, -172.3429f), true, true, proplist);

            spawnproptolistrdr("prop_streetlight_01", new Vector3(4358.667f, -4999.193f, 110.3471f), new Vector3(0f, 0f, -8.8249f), true, true, proplist);
            spawnproptolistrdr("prop_streetlight_01", new Vector3(4375.3335f, -4999.202f, 113.3471f), new Vector3(0f, 0f, -4.4316f), true, true, proplist);
            spawnproptolistrdr("prop_streetlight_01", new Vector3(4386.3335f, -5020.202f, 110.3471f), new Vector3(0f, 0f, 96.5673f), true, true, proplist);
            spawnproptolistrdr("prop_streetlight_01", new Vector3(4373.3335f, -5034.202f, 113.3471f), new Vector3(0f, 0f, -93.4325f), true, true, proplist);
            spawnproptolistrdr("prop_streetlight_01", new Vector3(4366.3335f, -5051.202f, 113.3471f), new Vector3(0f, 0f, 164.568f), true, true, proplist);
            spawnproptolistrdr("prop_streetlight_01", new Vector3(4358.3335f, -5058.202f, 115.3471f), new Vector3(0f, 0f, -85.4313f), true, true, proplist);
            spawnproptolistrdr("prop_skid_pillar_01", new Vector3(4304.02f, -5071.953f, 109.9004f), new Vector3(0f, 0f, -6.8846f), true, true, proplist);
            rootprop = temproprdr;
            spawnattatchedprop("prop_skid_pillar_01", new Vector3(-13.8f, 0f, 0f), new Vector3(0f, 0f, 0f), rootprop);
            spawnattatchedprop("prop_skid_pillar_01", new Vector3(-28.4001f, 0f, 0f), new Vector3(0f, 0f, 0f), rootprop);
            spawnattatchedprop("h4_prop_h4_fence_arches_x2_01a", new Vector3(-7.29f, 0.4f, 5.92f), new Vector3(0f, 0f, 0f), rootprop);
            spawnattatchedprop("h4_prop_h4_fence_arches_x2_01a", new Vector3(-21.59f, 0.4f, 5.92f), new Vector3(0f, 0f, 0f), rootprop);
            spawnattatchedprop("prop_skid_pillar_01", new Vector3(5f, 5f, 0f), new Vector3(0f, 0f, 90f), rootprop);
            spawnattatchedprop("prop_skid_pillar_01", new Vector3(-33.5f, 5f, 0f), new Vector3(0f, 0f, 270f), rootprop);
            spawnattatchedprop("prop_streetlight_01", new Vector3(-4.3f, 0.6f, 0f), new Vector3(0f, 0f, 0f), rootprop);
            spawnattatchedprop("prop_streetlight_01", new Vector3(-9.6f, 0.6f, 0f), new Vector3(0f, 0f, 0f), rootprop);
            spawnattatchedprop("prop_streetlight_01", new Vector3(-18.1f, 0.6f, 0f), new Vector3(0f, 0f, 0f), rootprop);
            spawnattatchedprop("prop_streetlight_01", new Vector3(-24.2001f, 0.6f, 0f), new Vector3(0f, 0f, 0f), rootprop);
            spawnattatchedprop("prop_streetlight_01", new Vector3(-32.7001f, 0.6f, 0f), new Vector3(0f, 0f, 0f), rootprop);
            spawnproptolistrdr("prop_skid_pillar_01", new Vector3(4356.9087f, -5061.262f, 109.9004f), new Vector3(0f, 0f, -7.1049f), true, true, proplist);
            rootprop = temproprdr;
            spawnattatchedprop("prop_skid_pillar_01", new Vector3(-13.8f, 0f, 0f), new Vector3(0f, 0f, 0f), rootprop);
            spawnattatchedprop("prop_skid_pillar_01", new Vector3(-28.4001f, 0f, 0f), new Vector3(0f, 0f, 0f), rootprop);
            spawnattatchedprop("h4_prop_h4_fence_arches_x2_01a", new Vector3(-7.29f, 0.4f, 5.92f), new Vector3(0f, 0f, 0f), rootprop);
            spawnattatchedprop("h4_prop_h4_fence_arches_x2_01a", new Vector3(-21.59f, 0.4f, 5.92f), new Vector3(0f, 0f, 0f), rootprop);
            spawnattatchedprop("prop_skid_pillar_01", new Vector3(5f, 5f, 0f), new Vector3(0f, 0f, 90f), rootprop);
            spawnattatchedprop("prop_skid_pillar_01", new Vector3(-33.5f, 5f, 0f), new Vector3(0f, 0f, 270f), rootprop);
            spawnattatchedprop("prop_streetlight_01", new Vector3(-4.3f, 0.6f, 0f), new Vector3(0f, 0f, 0f), rootprop);
            spawnattatchedprop("prop_streetlight_01", new Vector3(-9.6f, 0.6f, 0f), new Vector3(0f, 0f, 0f), rootprop);
            spawnattatchedprop("prop_streetlight_01", new Vector3(-18.1f, 0.6f, 0f), new Vector3(0f, 0f, 0f), rootprop);
            spawnattatchedprop("prop_streetlight_01", new Vector3(-24.2001f, 0.6f, 0f), new Vector3(0f, 0f, 0f), rootprop);
            spawnattatchedprop("prop_streetlight_01", new Vector3(-32.7001f, 0.6f, 0f), new Vector3(0f, 0f, 0f), rootprop);
            spawnproptolistrdr("db_apart_03_", new Vector3(4363.563f, -5057.318f, 109.3561f), new Vector3(0f, 0f, 172.4028f), true, true, proplist);
            spawnproptolistrdr("db_apart_01_", new Vector3(4368.8f, -5045.752f, 110.0519f), new Vector3(0f, 0f, 82.7395f), true, true, proplist);
            spawnproptolistrdr("db_apart_06_", new Vector3(4293.311f, -4996.822f, 110.2199f), new Vector3(0f, 0f, -7.4112f), true, true, proplist);
            spawnproptolistrdr("prop_table_para_comb_04", new Vector3(4380.2344f, -5004.398f, 110.303f), new Vector3(0f, 0f, -7.3085f), true, true, proplist);
            rootprop = temproprdr;
            spawnattatchedprop("prop_table_para_comb_04", new Vector3(-4f, 0f, 0f), new Vector3(0f, 0f, 0f), rootprop);
            spawnattatchedprop("prop_table_para_comb_04", new Vector3(-8f, 0f, 0f), new Vector3(0f, 0f, 0f), rootprop);
            spawnattatchedprop("prop_table_para_comb_04", new Vector3(-12f, 0f, 0f), new Vector3(0f, 0f, 0f), rootprop);
            spawnattatchedprop("prop_table_para_comb_04", new Vector3(-16f, 0f, 0f), new Vector3(0f, 0f, 0f), rootprop);
            spawnattatchedprop("prop_table_para_comb_04", new Vector3(-20f, 0f, 0f), new Vector3(0f, 0f, 0f), rootprop);
            spawnattatchedprop("prop_table_para_comb_04", new Vector3(-24f, 0f, 0f), new Vector3(0f, 0f, 0f), rootprop);
            spawnattatchedprop("prop_table_para_comb_04", new Vector3(-28f, 0f, 0f), new Vector3(0f, 0f, 0f), rootprop);
            spawnproptolistrdr("prop_table_para_comb_04", new Vector3(4307.0586f, -5049.984f, 110.4389f), new Vector3(0f, 0f, -97.2113f), true, true, proplist);
            rootprop = temproprdr;
            spawnattatchedprop("prop_table_para_comb_04", new Vector3(-4f, 0f, 0f), new Vector3(0f, 0f, 0f), rootprop);
            spawnattatchedprop("prop_table_para_comb_04", new Vector3(-8f, 0f, 0f), new Vector3(0f, 0f, 0f), rootprop);
            spawnattatchedprop("prop_table_para_comb_04", new Vector3(-12f, 0f, 0f), new Vector3(0f, 0f, 0f), rootprop);
            spawnattatchedprop("prop_table_para_comb_04", new Vector3(-16f, 0f, 0f), new Vector3(0f, 0f, 0f), rootprop);
            spawnattatchedprop("prop_table_para_comb_04", new Vector3(-20f, 0f, 0f), new Vector3(0f, 0f, 0f), rootprop);
            spawnattatchedprop("prop_table_para_comb_04", new Vector3(-24f, 0f, 0f), new Vector3(0f, 0f, 0f), rootprop);
            spawnattatchedprop("prop_table_para_comb_04", new Vector3(-28f, 0f, 0f), new Vector3(0f, 0f, 0f), rootprop);
            spawnproptolistrdr("prop_table_para_comb_04", new Vector3(4283.3477f, -5017.168f, 110.303f), new Vector3(0f, 0f, 82.5606f), true, true, proplist);
            rootprop = temproprdr;
            spawnattatchedprop("prop_table_para_comb_04", new Vector3(-4f, 0f, 0f), new Vector3(0f, 0f, 0f), rootprop);
            spawnattatchedprop("prop_table_para_comb_04", new Vector3(-8f, 0f, 0f), new Vector3(0f, 0f, 0f), rootprop);
            spawnattatchedprop("prop_table_para_comb_04", new Vector3(-12f, 0f, 0f), new Vector3(0f, 0f, 0f), rootprop);
            spawnattatchedprop("prop_table_para_comb_04", new Vector3(-16f, 0f, 0f), new Vector3(0f, 0f, 0f), rootprop);
            spawnattatchedprop("prop_table_para_comb_04", new Vector3(-20f, 0f, 0f), new Vector3(0f, 0f, 0f), rootprop);
            spawnattatchedprop("prop_table_para_comb_04", new Vector3(-24f, 0f, 0f), new Vector3(0f, 0f, 0f), rootprop);
            spawnattatchedprop("prop_table_para_comb_04", new Vector3(-28f, 0f, 0f), new Vector3(0f, 0f, 0f), rootprop);

            //Blips
            spawnblip(new Vector3(4503.46f, -5054.82f, 111.72f), "Gang Hideout Mission", 280, (BlipColor)52, true, false, true, objblips);
            // objblip is read right after each gang-hideout spawnblip, so vl1b to vl4b each hold
            // the blip from the call just above. These four are the only blips in this method
            // copied into their own fields.
            vl1b = objblip;
            spawnblip(new Vector3(3644.39f, -4901.42f, 112.24f), "Gang Hideout Mission", 280, (BlipColor)52, true, false, true, objblips);
            vl2b = objblip;
            spawnblip(new Vector3(3545.28f, -4676.63f, 114.18f), "Gang Hideout Mission", 280, (BlipColor)52, true, false, true, objblips);
            vl3b = objblip;
            spawnblip(new Vector3(3256f, -4687.27f, 112.87f), "Gang Hideout Mission", 280, (BlipColor)52, true, false, true, objblips);
            vl4b = objblip;
            // From here on the blips are passed to objblips but are not copied into any field. The
            // police and train station blips sit at the door pairs spawned earlier, for example
            // 4678.22, -5100.3 next to the bank door anchor at 4679.5117, -5100.788.
            spawnblip(new Vector3(4678.22f, -5100.3f, 105.27f), "Police Station", 60, BlipColor.White, true, false, true, objblips); //Criminal PD
            spawnblip(new Vector3(3319.58f, -4940.34f, 111.41f), "Police Station", 60, BlipColor.White, true, false, true, objblips); //Police PD
            spawnblip(new Vector3(3917.77f, -5053.27f, 111.28f), "Train Station", 795, BlipColor.White, true, false, true, objblips); //Train Station
            spawnblip(new Vector3(4388.41f, -5047.47f, 110.99f), "Zabka", 59, BlipColor.Green, true, false, true, objblips); //Zabka 4
            spawnblip(new Vector3(4374.47f, -5169.74f, 111.85f), "Zabka", 59, BlipColor.Green, true, false, true, objblips); //Zabka 1
            spawnblip(new Vector3(4654.17f, -5094.84f, 104.82f), "Zabka", 59, BlipColor.Green, true, false, true, objblips); //Zabka 2
            spawnblip(new Vector3(4727.89f, -5139.27f, 108.07f), "Zabka", 59, BlipColor.Green, true, false, true, objblips); //Zabka 3
            spawnblip(new Vector3(3178.39f, -4846.63f, 112.19f), "Zabka", 59, BlipColor.Green, true, false, true, objblips); //Zabka 5
            // This blip sits at 5327.31, -5188.64, beside the door anchor at 5326.856, -5190.416
            // and its pillar row.
            spawnblip(new Vector3(5327.31f, -5188.64f, 82.78f), "Biedronka", 59, BlipColor.Red, true, false, true, objblips); //Biedronka 1
            // The house blips lie near the lf_house_ props spawned earlier. House 3 at 4410.38,
            // -5054.22, for example, is about 7.9 units from the lf_house_09_ at 4417.476,
            // -5057.73.
            spawnblip(new Vector3(4341.71f, -5106.24f, 111.03f), "House", 40, BlipColor.White, true, false, true, objblips); //House 1
            spawnblip(new Vector3(4322.13f, -5092.67f, 111.36f), "House", 40, BlipColor.White, true, false, true, objblips); //House 2
            spawnblip(new Vector3(4410.38f, -5054.22f, 111.83f), "House", 40, BlipColor.White, true, false, true, objblips); //House 3
            // The apartment blips are placed well above street level, from about 101 to 147 in z,
            // near the top of the building stacks. Apartment 13, for example, sits about 12.7
            // above the highest db_apart_02_ tier at 134.0872.
            spawnblip(new Vector3(4366.16f, -5058.98f, 123.4039f), blippolice, 475, BlipColor.White, true, false, true, objblips); //Apartment 1
            spawnblip(new Vector3(4483.479f, -5072.025f, 136.3632f), blippolice, 475, BlipColor.White, true, false, true, objblips); //Apartment 2
            spawnblip(new Vector3(4567.764f, -5096.129f, 119.5564f), blippolice, 475, BlipColor.White, true, false, true, objblips); //Apartment 3
            spawnblip(new Vector3(4674.105f, -5125.833f, 116.871f), blippolice, 475, BlipColor.White, true, false, true, objblips); //Apartment 4
            spawnblip(new Vector3(4719.396f, -5155.832f, 119.9143f), blippolice, 475, BlipColor.White, true, false, true, objblips); //Apartment 5
            spawnblip(new Vector3(4758.242f, -5167.569f, 121.3728f), blippolice, 475, BlipColor.White, true, false, true, objblips); //Apartment 6
            spawnblip(new Vector3(4777.096f, -5111.102f, 130.7073f), blippolice, 475, BlipColor.White, true, false, true, objblips); //Apartment 7
            spawnblip(new Vector3(4714.894f, -5033.355f, 116.806f), blippolice, 475, BlipColor.White, true, false, true, objblips); //Apartment 8
            spawnblip(new Vector3(4740.795f, -5063.668f, 119.5311f), blippolice, 475, BlipColor.White, true, false, true, objblips); //Apartment 9
            spawnblip(new Vector3(3580.829f, -4874.855f, 123.9178f), blippolice, 475, BlipColor.White, true, false, true, objblips); //Apartment 10
            spawnblip(new Vector3(3466.403f, -4892.944f, 124.8982f), blippolice, 475, BlipColor.White, true, false, true, objblips); //Apartment 11
            spawnblip(new Vector3(3199.625f, -4728.005f, 125.9154f), blippolice, 475, BlipColor.White, true, false, true, objblips); //Apartment 12
            spawnblip(new Vector3(4336.599f, -5180.173f, 146.7388f), blippolice, 475, BlipColor.White, true, false, true, objblips); //Apartment 13
            spawnblip(new Vector3(4401.973f, -5173.57f, 124.8894f), blippolice, 475, BlipColor.White, true, false, true, objblips); //Apartment 14
            spawnblip(new Vector3(4402.657f, -5262.983f, 111.1881f), blippolice, 475, BlipColor.White, true, false, true, objblips); //Apartment 15
            spawnblip(new Vector3(4418.576f, -5218.379f, 135.8238f), blippolice, 475, BlipColor.White, true, false, true, objblips); //Apartment 16
            spawnblip(new Vector3(4719.396f, -5155.832f, 119.9143f), blippolice, 475, BlipColor.White, true, false, true, objblips); //Criminal Apartment 1
            spawnblip(new Vector3(4758.242f, -5167.569f, 121.3728f), blippolice, 475, BlipColor.White, true, false, true, objblips); //Criminal Apartment 2
            spawnblip(new Vector3(4777.096f, -5111.102f, 130.7073f), blippolice, 475, BlipColor.White, true, false, true, objblips); //Criminal Apartment 3
            spawnblip(new Vector3(4714.894f, -5033.355f, 116.806f), blippolice, 475, BlipColor.White, true, false, true, objblips); //Criminal Apartment 4
            spawnblip(new Vector3(4740.795f, -5063.668f, 119.5311f), blippolice, 475, BlipColor.White, true, false, true, objblips); //Criminal Apartment 5
            spawnblip(new Vector3(3580.829f, -4874.855f, 123.9178f), blippolice, 475, BlipColor.White, true, false, true, objblips); //Criminal Apartment 6
            spawnblip(new Vector3(3466.403f, -4892.944f, 124.8982f), blippolice, 475, BlipColor.White, true, false, true, objblips); //Criminal Apartment 7
            // These two blips point at the db_apart_01_ group around x 5437 to 5470, about 15 to
            // 26 units above those blocks' bases.
            spawnblip(new Vector3(5438.403f, -5113.88f, 101.6835f), blippolice, 475, BlipColor.White, true, false, true, objblips); //Polish Apartment 1
            spawnblip(new Vector3(5437.106f, -5197.349f, 100.5982f), blippolice, 475, BlipColor.White, true, false, true, objblips); //Polish Apartment 2

            // plpeds runs last, after the IPL wait and after every prop and blip call. Whatever it
            // does therefore runs with all of them already issued.
            plpeds();
        }
    }
}
