/*
 * Spawns a delivery truck at one of five fixed roadside points in turn, and runs the entry points
 * for the low-end apartments. truckrnd resets its counters, advances the shared index nxt and
 * hands the chosen point to spawntruck. spawntruck builds the vehicle, driver, blip and attached
 * props into the shared fields truck, blp1, shootprop and truckplist. lowints passes every door to
 * aptdoor, which draws markers, performs the start-up spawn while dotp is set, and on a key press
 * fills outpos, outhed1, aptnumber and stage. Entry relies on IsControlJustPressed, which reports
 * a press only on the frame it happens, so lowints has to run each tick.
 */
using GTA;
using GTA.Math;
using GTA.Native;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;


namespace PolandV
{
	public partial class PolandV : Script
	{		
		/// <summary>
		/// Picks the next truck stop and spawns the truck there; it returns nothing, and its result
		/// is the new truck plus the cleared counters trucktimer and lpl.
		/// </summary>
		void truckrnd()
		{
			// The timer is cleared first, so whatever counts it restarts from the moment this stop
			// is chosen.
			trucktimer = 0;
			
			// A value of -1 means no stop has been chosen yet, so only the first call takes a
			// random start from the native; later calls step from the previous stop.
			if(nxt == -1)
			nxt = Function.Call<int>(Hash.GET_RANDOM_INT_IN_RANGE, 0, 4); 
			else
			{
				// Stepping wraps after 4: a value of 4 or more becomes 10, which the next line
				// turns into 0. Starting at 3 the stops run 3, 4, 0, 1 and so on. A negative value
				// other than -1 only counts up by one per call.
				if(nxt >= 4)nxt = 10; else nxt++;
			}
			if(nxt == 10)nxt = 0;
			// After stepping, nxt lies in 0 to 4 for any start from -1 up, and each value has one
			// case. A negative nxt below -1 matches no case, so no truck spawns until repeated
			// calls raise it to 0.
			switch(nxt)
			{
				case 0:
				// Each case passes a world point and a heading in degrees, which spawntruck
				// applies as rotation about Z.
				spawntruck(new Vector3(5342.9917f, -5192.236f, 83.0123f), 80.9862f, true);
				break;
				
				case 1:
				spawntruck(new Vector3(4409.924f, -4967.265f, 111.7999f), -95.7848f, true);
				break;
				
				case 2:
				spawntruck(new Vector3(3949.822f, -5043.731f, 110.3399f), 79.3531f, true);
				break;
				
				case 3:
				spawntruck(new Vector3(3527.3704f, -4849.25f, 111.9509f), -175.9774f, true);
				break;
				
				case 4:
				spawntruck(new Vector3(3219.3647f, -4829.543f, 111.982f), 50.0577f, true);
				break;
			}
			// lpl is cleared only after the truck and its props exist, so it always restarts
			// alongside a fresh truck.
			lpl = 0;
		}
		
		/// <summary>
		/// Handles one apartment door: the door's point, the heading for the start-up spawn and the
		/// apartment number. Every door runs the ini spawn check, the marker and the entry
		/// prompt on each call.
		/// </summary>
		void aptdoor(Vector3 door, float heading, int number)
		{
		// dotp is cleared only when a door matches the setting. While no door matches, for example
		// with a setting of 55, the ini value is read and parsed again for every door on every
		// call. int.Parse throws a FormatException if the setting is not an integer.
		if(dotp)
		{
			if(number == int.Parse(ini.Read("Spawn At Low-End Apt", "Settings")))
			{
					dotp = false;
					// The player is placed 1.0 below the door point, the same height as the marker
					// base drawn below.
					Game.Player.Character.Position = new Vector3(door.X, door.Y, door.Z - 1.0f);
					Game.Player.Character.Heading = heading;
			}
		}
			// DistanceTo measures in three dimensions, so height counts. A door one floor above or
			// below, about 4 units away, still falls inside the 30.5 marker range.
			if(Game.Player.Character.Position.DistanceTo(door) < 30.5f){
				// The marker has zero direction and rotation and a scale of 0.5 on each axis,
				// drawn at the same lowered height as the spawn.
				World.DrawMarker(MarkerType.VerticalCylinder, new Vector3(door.X, door.Y,door.Z - 1.0f), new Vector3(0,0,0), new Vector3(0,0,0), new Vector3(0.5f, 0.5f, 0.5f), System.Drawing.Color.FromArgb(30, 144, 255));
				
				// The prompt needs the player within 1.5 of the door and on foot. A player sitting
				// in a vehicle at the door gets only the marker.
				if(Game.Player.Character.Position.DistanceTo(door) < 1.5f && !Game.Player.Character.IsInVehicle())
				{
					Displayexit("Press ~INPUT_CONTEXT~ to enter.");
					// A press counts only on the frame it happens, so one press writes the fields
					// once rather than on each frame the key is held.
					if(Game.IsControlJustPressed(2, GTA.Control.Context))
					{
						// The heading passed in is replaced here. The stored exit heading is
						// always 180, whichever door is used, and heading only affects the start-up
						// spawn above.
						heading = 180.0f;
						outhed1 = heading;
						// Saves the door as the exit point and the apartment number in aptnumber.
						// Stage 40 is the state other code acts on after entry.
						outpos = door;
						stage = 40;
						aptnumber = number;
					}
				}
			}
		}
		
		/// <summary>
		/// Lists every low-end apartment door with its number. The numbers must be unique, because
		/// both the ini spawn setting and aptnumber identify a door by number alone. They jump from 54
		/// to 59, so a setting of 55 to 58 never matches a door.
		/// </summary>
		void lowints()
		{					
			// Doors that share X and Y differ by about 4 units in Z per floor: door 1 is at
			// 111.16, door 3 at 115.47 and door 5 at 119.47. The 1.5 range in aptdoor therefore
			// picks a single floor, while markers show on every floor within 30.5.
			aptdoor(new Vector3(4381.666f, -5064.693f, 111.1636f), 07.198866f, 1);
			aptdoor(new Vector3(4386.698f, -5066.862f, 111.6173f), 264.1286f, 2);
			aptdoor(new Vector3(4381.715f, -5064.627f, 115.4743f), 347.4521f, 3);
			aptdoor(new Vector3(4386.577f, -5066.808f, 115.4743f), 269.4998f, 4);
			aptdoor(new Vector3(4381.689f, -5064.736f, 119.4687f), 354.4684f, 5);
			aptdoor(new Vector3(4386.358f, -5066.751f, 119.4687f), 264.8229f, 6);
			aptdoor(new Vector3(4394.442f, -5186.014f, 111.8871f), 160.3672f, 7);
			aptdoor(new Vector3(4396.808f, -5181.348f, 116.0868f), 249.2345f, 8);
			aptdoor(new Vector3(4394.411f, -5186.125f, 116.0868f), 155.864f, 9);
			aptdoor(new Vector3(4394.429f, -5186.167f, 120.0813f), 179.2491f, 10);
			aptdoor(new Vector3(4396.832f, -5181.335f, 120.0813f), 269.5017f, 11);
			aptdoor(new Vector3(4406.926f, -5223.109f, 111.3579f), 151.7062f, 12);
			aptdoor(new Vector3(4406.919f, -5223.07f, 119.1264f), 172.7517f, 13);
			aptdoor(new Vector3(4406.867f, -5223.001f, 115.1319f), 195.791f, 14);
			aptdoor(new Vector3(4358.017f, -5242.177f, 110.4726f), 8.70421f, 15);
			aptdoor(new Vector3(4355.709f, -5246.776f, 110.2943f), 101.6411f, 16);
			aptdoor(new Vector3(4357.929f, -5242.133f, 114.3885f), 348.2628f, 17);
			aptdoor(new Vector3(4355.641f, -5246.787f, 114.3885f), 94.62479f, 18);
			aptdoor(new Vector3(4355.684f, -5246.725f, 118.383f), 96.35665f, 19);
			aptdoor(new Vector3(4357.929f, -5242.214f, 118.383f), 359.6951f, 20);
			aptdoor(new Vector3(4372.446f, -5267.626f, 111.1888f), 160.3102f, 21);
			aptdoor(new Vector3(4374.342f, -5262.959f, 111.1888f), 262.6883f, 22);
			aptdoor(new Vector3(4374.537f, -5262.978f, 115.3885f), 258.4449f, 23);
			aptdoor(new Vector3(4372.373f, -5267.69f, 115.3885f), 165.5941f, 24);
			aptdoor(new Vector3(4372.407f, -5267.719f, 119.0779f), 165.5932f, 25);
			aptdoor(new Vector3(4374.4f, -5262.963f, 119.383f), 253.4207f, 26);
			aptdoor(new Vector3(4416.9f, -5258.148f, 110.845f), 268.7525f, 27);
			aptdoor(new Vector3(4412.256f, -5255.853f, 110.9854f), 18.49268f, 28);
			aptdoor(new Vector3(4412.252f, -5255.824f, 118.6392f), 0.477197f, 29);
			aptdoor(new Vector3(4416.941f, -5257.69f, 118.6392f), 244.5012f, 30);
			aptdoor(new Vector3(4412.246f, -5255.778f, 114.6447f), 318.9902f, 31);
			aptdoor(new Vector3(4416.955f, -5257.8f, 114.6447f), 265.2905f, 32);
			aptdoor(new Vector3(4418.543f, -5283.818f, 119.054f), 280.102f, 33);
			aptdoor(new Vector3(4416.502f, -5288.612f, 119.054f), 175.0387f, 34);
			aptdoor(new Vector3(4416.257f, -5288.555f, 115.0595f), 203.7947f, 35);
			aptdoor(new Vector3(4418.677f, -5283.898f, 115.0595f), 284.1731f, 36);
			aptdoor(new Vector3(4418.758f, -5283.764f, 110.9343f), 233.5909f, 37);
			aptdoor(new Vector3(4416.562f, -5288.509f, 110.8598f), 142.5592f, 38);
			aptdoor(new Vector3(4426.588f, -5202.534f, 118.5264f), 1.866283f, 39);
			aptdoor(new Vector3(4426.729f, -5202.592f, 114.5319f), 10.00811f, 40);
			aptdoor(new Vector3(4426.766f, -5202.712f, 110.8467f), 20.57506f, 41);
			aptdoor(new Vector3(4490.785f, -5080.083f, 111.5015f), 299.3311f, 42);
			aptdoor(new Vector3(4485.455f, -5078.93f, 111.6947f), 37.55149f, 43);
			aptdoor(new Vector3(4485.652f, -5078.983f, 115.6934f), 10.35457f, 44);
			aptdoor(new Vector3(4490.684f, -5080.028f, 115.6934f), 275.8588f, 45);
			aptdoor(new Vector3(4490.74f, -5080.083f, 119.6879f), 275.9458f, 46);
			aptdoor(new Vector3(4485.439f, -5078.98f, 119.6879f), 9.489183f, 47);
			aptdoor(new Vector3(4342.38f, -5173.963f, 119.4288f), 81.43002f, 48);
			aptdoor(new Vector3(4341.706f, -5180.825f, 119.7438f), 88.3588f, 49);
			aptdoor(new Vector3(4342.592f, -5174.074f, 115.4215f), 82.46886f, 50);
			aptdoor(new Vector3(4341.822f, -5180.823f, 115.4006f), 86.79922f, 51);
			aptdoor(new Vector3(4342.704f, -5174.1f, 111.1441f), 84.98013f, 52);
			// Door 53 is only about 0.12 from door 50 (differences 0.113, 0.042 and 0.012 on X, Y
			// and Z), so both prompt together. On a press both write their numbers, and the later
			// call, 53, is the one left in aptnumber.
			aptdoor(new Vector3(4342.479f, -5174.032f, 115.4098f), 79.6965f, 53);
			aptdoor(new Vector3(4341.703f, -5180.742f, 111.1331f), 104.381f, 54);
			aptdoor(new Vector3(4334.887f, -5048.488f, 109.8111f), 95.28428f, 59);
			aptdoor(new Vector3(4339.572f, -5050.743f, 110.0597f), 218.5352f, 60);
			aptdoor(new Vector3(4377.166f, -5026.284f, 111.1283f), 186.2293f, 61);
			aptdoor(new Vector3(4377.037f, -5026.347f, 115.1362f), 180.4268f, 62);
			aptdoor(new Vector3(4385.089f, -5026.97f, 115.1473f), 167.261f, 63);
			aptdoor(new Vector3(4385.117f, -5026.842f, 119.1117f), 170.638f, 64);
			aptdoor(new Vector3(4377.1f, -5026.252f, 119.3568f), 185.4491f, 65);
			aptdoor(new Vector3(4576.252f, -5098.648f, 110.1024f), 317.97f, 66);
			aptdoor(new Vector3(4570.976f, -5099.129f, 110.1067f), 29.59982f, 67);
			aptdoor(new Vector3(4571.037f, -5099.128f, 114.119f), 28.12676f, 68);
			aptdoor(new Vector3(4576.039f, -5098.482f, 114.0754f), 294.237f, 69);
			aptdoor(new Vector3(4594.289f, -5095.143f, 114.1114f), 322.9932f, 70);
			aptdoor(new Vector3(4597.222f, -5099.313f, 114.1164f), 256.0406f, 71);
			aptdoor(new Vector3(4597.264f, -5099.324f, 110.1153f), 251.5373f, 72);
			aptdoor(new Vector3(4594.366f, -5095.184f, 110.1179f), 323.687f, 73);
			aptdoor(new Vector3(4661.356f, -5123.701f, 104.6596f), 273.5382f, 74);
			aptdoor(new Vector3(4660.981f, -5116.82f, 104.715f), 241.2314f, 75);
			aptdoor(new Vector3(4661.005f, -5117.047f, 108.7176f), 290.342f, 76);
			aptdoor(new Vector3(4661.454f, -5123.622f, 108.6989f), 264.3583f, 77);
			aptdoor(new Vector3(4661.162f, -5123.74f, 112.6961f), 263.6658f, 78);
			aptdoor(new Vector3(4660.835f, -5116.801f, 112.724f), 259.9418f, 79);
			aptdoor(new Vector3(4699.43f, -5153.023f, 105.3891f), 275.7065f, 80);
			aptdoor(new Vector3(4694.369f, -5151.208f, 105.1785f), 8.383749f, 81);
			aptdoor(new Vector3(4694.469f, -5151.192f, 109.3018f), 19.21058f, 82);
			aptdoor(new Vector3(4699.307f, -5152.845f, 109.2894f), 276.6602f, 83);
			aptdoor(new Vector3(4699.205f, -5153.077f, 113.2975f), 278.8254f, 84);
			aptdoor(new Vector3(4694.492f, -5151.338f, 113.2919f), 25.53401f, 85);
			aptdoor(new Vector3(4712.917f, -5151.957f, 113.8209f), 295.2829f, 86);
			aptdoor(new Vector3(4710.875f, -5156.624f, 113.8264f), 190.7398f, 87);
			aptdoor(new Vector3(4702.274f, -5166.362f, 111.442f), 191.6904f, 88);
			aptdoor(new Vector3(4702.139f, -5166.358f, 115.406f), 190.0452f, 89);
			aptdoor(new Vector3(4697.927f, -5164.408f, 115.4478f), 84.02933f, 90);
			aptdoor(new Vector3(4697.561f, -5164.262f, 111.4653f), 117.5482f, 91);
			aptdoor(new Vector3(4702.223f, -5166.226f, 107.234f), 204.0751f, 92);
			aptdoor(new Vector3(4713.269f, -5122.836f, 111.0686f), 187.3612f, 93);
			aptdoor(new Vector3(4715.094f, -5118.053f, 111.0745f), 285.0622f, 94);
			aptdoor(new Vector3(4715.104f, -5117.939f, 107.0814f), 251.4571f, 95);
			aptdoor(new Vector3(4713.126f, -5122.842f, 107.0848f), 204.1677f, 96);
			aptdoor(new Vector3(4749.66f, -5109.131f, 107.1358f), 296.2406f, 97);
			aptdoor(new Vector3(4749.684f, -5115.706f, 111.279f), 266.707f, 98);
			aptdoor(new Vector3(4749.491f, -5109.044f, 111.241f), 274.5029f, 99);
			aptdoor(new Vector3(4749.464f, -5109.172f, 115.2569f), 272.6843f, 100);
			aptdoor(new Vector3(4749.505f, -5115.853f, 115.2557f), 270.0867f, 101);
			aptdoor(new Vector3(4749.267f, -5176.437f, 111.2485f), 181.3634f, 102);
			aptdoor(new Vector3(4749.275f, -5176.577f, 115.1951f), 189.5927f, 103);
			aptdoor(new Vector3(4751.152f, -5171.818f, 115.2407f), 295.7819f, 104);
			aptdoor(new Vector3(4750.98f, -5171.845f, 111.2376f), 283.2234f, 105);
			aptdoor(new Vector3(4751.18f, -5171.773f, 107.4687f), 273.35f, 106);
			aptdoor(new Vector3(4749.3f, -5176.576f, 107.267f), 192.1927f, 107);
			aptdoor(new Vector3(4711.509f, -5022.887f, 107.8546f), 37.15253f, 108);
			aptdoor(new Vector3(4713.848f, -5027.515f, 107.7529f), 147.9309f, 109);
			aptdoor(new Vector3(4713.956f, -5027.463f, 111.5996f), 146.3716f, 110);
			aptdoor(new Vector3(4711.687f, -5023.002f, 111.5962f), 59.93051f, 111);
			aptdoor(new Vector3(4732.972f, -5056.133f, 115.8937f), 183.701f, 112);
			aptdoor(new Vector3(4739.784f, -5056.993f, 115.8977f), 193.0561f, 113);
			aptdoor(new Vector3(4739.703f, -5057.016f, 111.8925f), 185.6947f, 114);
			aptdoor(new Vector3(4733.025f, -5056.37f, 111.9036f), 179.1111f, 115);
			aptdoor(new Vector3(4733.118f, -5056.04f, 107.7309f), 181.0162f, 116);
			aptdoor(new Vector3(4739.846f, -5057.093f, 107.9855f), 173.7403f, 117);
			aptdoor(new Vector3(4667.646f, -5016.297f, 114.0672f), 102.1089f, 118);
			aptdoor(new Vector3(4672.471f, -5017.647f, 114.0579f), 206.3059f, 119);
			aptdoor(new Vector3(4672.654f, -5017.703f, 110.0785f), 186.6449f, 120);
			aptdoor(new Vector3(4667.551f, -5016.349f, 110.0617f), 97.0852f, 121);
			aptdoor(new Vector3(4440.165f, -4998.658f, 116.5487f), 12.95051f, 122);
			aptdoor(new Vector3(4437.932f, -5003.343f, 116.5199f), 95.75341f, 123);
			aptdoor(new Vector3(4437.853f, -5003.208f, 112.6198f), 90.20969f, 124);
			aptdoor(new Vector3(4440.07f, -4998.548f, 112.8308f), 353.9813f, 125);
			aptdoor(new Vector3(3601.372f, -4891.334f, 111.5726f), 340.8141f, 126);
			aptdoor(new Vector3(3595.057f, -4888.921f, 111.5708f), 349.4758f, 127);
			aptdoor(new Vector3(3595.125f, -4888.846f, 115.7181f), 352.7672f, 128);
			aptdoor(new Vector3(3601.393f, -4891.462f, 115.7514f), 349.6494f, 129);
			aptdoor(new Vector3(3601.373f, -4891.719f, 120.0028f), 346.7913f, 130);
			aptdoor(new Vector3(3595.052f, -4888.923f, 119.7898f), 346.7913f, 131);
			aptdoor(new Vector3(3571.367f, -4880.251f, 119.7862f), 342.3742f, 132);
			aptdoor(new Vector3(3565.053f, -4877.81f, 119.7957f), 348.524f, 133);
			aptdoor(new Vector3(3564.911f, -4877.878f, 115.7966f), 335.7055f, 134);
			aptdoor(new Vector3(3571.465f, -4880.286f, 115.7933f), 346.1859f, 135);
			aptdoor(new Vector3(3452.544f, -4892.651f, 111.8205f), 191.5488f, 136);
			aptdoor(new Vector3(3452.56f, -4892.841f, 115.9691f), 176.5649f, 137);
			aptdoor(new Vector3(3455.256f, -4888.613f, 115.9733f), 292.1083f, 138);
			aptdoor(new Vector3(3455.146f, -4888.643f, 119.9694f), 268.8094f, 139);
			aptdoor(new Vector3(3452.544f, -4892.935f, 119.9786f), 180.8092f, 140);
			aptdoor(new Vector3(3471.907f, -4936.373f, 119.6814f), 267.6839f, 141);
			aptdoor(new Vector3(3467.439f, -4933.761f, 119.6931f), 347.1092f, 142);
			aptdoor(new Vector3(3467.487f, -4933.694f, 115.6743f), 348.0621f, 143);
			aptdoor(new Vector3(3471.842f, -4936.297f, 115.6782f), 263.96f, 144);
			aptdoor(new Vector3(3471.744f, -4936.369f, 111.4742f), 284.7478f, 145);
			aptdoor(new Vector3(3467.445f, -4933.904f, 111.4974f), 344.9448f, 146);
			aptdoor(new Vector3(3205.794f, -4723.564f, 112.2749f), 340.4409f, 147);
			aptdoor(new Vector3(3203.865f, -4728.369f, 112.2665f), 112.787f, 148);
			aptdoor(new Vector3(3203.739f, -4728.187f, 116.4728f), 101.2668f, 149);
			aptdoor(new Vector3(3205.854f, -4723.616f, 116.4688f), 359.7546f, 150);
			aptdoor(new Vector3(3205.854f, -4723.685f, 120.4597f), 1.57337f, 151);
			aptdoor(new Vector3(3203.833f, -4728.322f, 120.4442f), 68.52769f, 152);
			aptdoor(new Vector3(5425.846f, -5190.65f, 79.76508f), 140.2206f, 153);
			aptdoor(new Vector3(5430.222f, -5187.671f, 79.77934f), 236.137f, 154);
			aptdoor(new Vector3(5430.104f, -5187.695f, 83.76426f), 241.1369f, 155);
			aptdoor(new Vector3(5426.203f, -5190.364f, 83.77395f), 146.1896f, 156);
			aptdoor(new Vector3(5475.973f, -5179.048f, 78.62931f), 353.3727f, 157);
			aptdoor(new Vector3(5474.696f, -5183.814f, 82.48457f), 101.0647f, 158);
			aptdoor(new Vector3(5476.055f, -5179.229f, 82.47077f), 07.317204f, 159);
			aptdoor(new Vector3(5476.074f, -5179.004f, 86.46178f), 29.21411f, 160);
			aptdoor(new Vector3(5474.779f, -5184.037f, 86.46229f), 88.48671f, 161);
			aptdoor(new Vector3(5474.535f, -5183.96f, 79.07999f), 89.03416f, 162);
			aptdoor(new Vector3(5438.884f, -5106.705f, 79.47005f), 194.3213f, 163);
			aptdoor(new Vector3(5434.429f, -5104.802f, 79.46348f), 121.4267f, 164);
			aptdoor(new Vector3(5439.013f, -5106.619f, 83.44844f), 182.2492f, 165);
			aptdoor(new Vector3(5434.104f, -5104.827f, 83.43003f), 82.09163f, 166);
		}
		
		
		/// <summary>
		/// Builds one truck facing heading, with a driver, a blip and five attached props. Nothing
		/// earlier is removed here, so a second call overwrites truck, blp1 and shootprop with the
		/// new objects.
		/// </summary>
		void spawntruck(Vector3 pos, float heading, bool c = true)
		{
			// The heading goes into the Z component of the rotation vector, and the truck is
			// created unlocked.
			spawnvehicle2("mule3", pos, new Vector3(0,0,heading), VehicleLockStatus.Unlocked);
			// The new vehicle is kept in truck, and every later step here works on that copy.
			truck = tveh;
			// tped is read straight after this call, so it must hold the ped just spawned. The ped
			// starts 20 units above the truck point, and SetIntoVehicle then moves it into the
			// driver seat.
			spawnpedtolist("s_m_m_ups_02", new Vector3(pos.X, pos.Y, pos.Z + 20f), 0f, false, false, WeaponHash.Unarmed, false, false);
			tped.SetIntoVehicle(truck, VehicleSeat.Driver);
			truck.AddBlip();
			truck.CurrentBlip.Sprite = (BlipSprite)616;
			truck.CurrentBlip.Color = BlipColor.Red;
			truck.CurrentBlip.Name = "Biedronka Truck";
			// With IsShortRange set, the blip appears on the minimap only when the player is near
			// the truck.
			truck.CurrentBlip.IsShortRange = true;
			
			// Every prop follows the same steps: it is spawned into proplist, attached, added to
			// truckplist and removed from proplist, so it ends up in truckplist only. temproprdr
			// is overwritten by each spawn, so each prop's steps must finish before the next
			// spawn.
			spawnproptolistrdr("h4_prop_sign_omega", new Vector3(0,0,0), new Vector3(0,0,0), true, false, proplist);
			// The two signs mirror each other, at X offsets of -1.3 and +1.3 with yaw -90 and +90,
			// one on each side of the truck.
			temproprdr.AttachTo(truck, 0, new Vector3(-1.3f, -1f, 1.4f), new Vector3(0,0,-90));
			truckplist.Add(temproprdr);
			proplist.Remove(temproprdr);
			// Collision is turned off on both signs.
			temproprdr.HasCollision = false;
			
			spawnproptolistrdr("h4_prop_sign_omega", new Vector3(0,0,0), new Vector3(0,0,0), true, false, proplist);
			temproprdr.AttachTo(truck, 0, new Vector3(1.3f, -1f, 1.4f), new Vector3(0,0,90));
			truckplist.Add(temproprdr);
			proplist.Remove(temproprdr);
			temproprdr.HasCollision = false;
		
			// The spawn point here repeats the attach offset but is read as a world position.
			// AttachTo then places the crate relative to the truck, and the crate keeps its
			// collision.
			spawnproptolistrdr("hei_prop_crate_stack_01", new Vector3(-0.64f, 0.83f, 0.41f), new Vector3(0,0,0), true, false, proplist);
			temproprdr.AttachTo(truck, 0, new Vector3(-0.64f, 0.83f, 0.41f), new Vector3(0,0,0));
			truckplist.Add(temproprdr);
			proplist.Remove(temproprdr);
			
			spawnproptolistrdr("ch_prop_ch_service_trolley_01a", new Vector3(0.61f, 1.12f, -0.19f), new Vector3(0,0,0), true, false, proplist);
			temproprdr.AttachTo(truck, 0, new Vector3(0.61f, 1.12f, -0.19f), new Vector3(0,0,0));
			truckplist.Add(temproprdr);
			proplist.Remove(temproprdr);
			// blp1 keeps the first trolley, which stays visible and keeps its collision.
			blp1 = temproprdr;
				
			// The last trolley sits 3.7 units along the truck's negative Y and 0.9 up. It is
			// hidden and has no collision, and shootprop keeps it.
			spawnproptolistrdr("ch_prop_ch_service_trolley_01a", new Vector3(0, -3.7f, 0.9f), new Vector3(0,0,0), true, false, proplist);
			temproprdr.AttachTo(truck, 0, new Vector3(0, -3.7f, 0.9f), new Vector3(0,0,0));
			truckplist.Add(temproprdr);
			proplist.Remove(temproprdr);
			temproprdr.IsVisible = false;
			temproprdr.HasCollision = false;
			shootprop = temproprdr;
		}
		
		}
}
