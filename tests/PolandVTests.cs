/*
 * xUnit tests run the PolandV script against the static Host world. Each test writes
 * scripts/PolandV.ini, resets Host, creates the script and drives it with Host.Tick. Host.Press
 * queues a control for the following tick, and Host.Abort ends the script. The checks read what
 * Host records: props, peds, vehicles, blips, loaded IPLs and the help text shown.
 */
using System.IO;
using System.Linq;
using GTA;
using GTA.Math;
using Xunit;

// The game's world is one static stand-in, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class PolandVTests
{
    /// <summary>
    /// Entrance of apartment 7. Spawning and leaving both put the player one unit below it on Z.
    /// </summary>
    static readonly Vector3 door7 = new Vector3(4394.442f, -5186.014f, 111.8871f);

    // A new world, the ini asking for apartment apt, and the script's first tick.
    static PolandV.PolandV start(int apt)
    {
        // The ini is written before the script is created and ticked, so its first tick sees the
        // apartment number passed in.
        Directory.CreateDirectory("scripts");
        File.WriteAllText("scripts/PolandV.ini", "[Settings]\nSpawn At Low-End Apt=" + apt + "\n");
        Host.Reset();
        PolandV.PolandV script = new PolandV.PolandV();
        Host.Tick(script);
        return script;
    }

    /// <summary>
    /// Compares names exactly, and every blip with that name counts, so duplicates add up.
    /// </summary>
    static int blips(string name)
    {
        return Host.Blips.Count(b => b.Name == name);
    }

    /// <summary>
    /// The truck's five stops, in order. The move test expects index (spot + 1) % 5, so the last
    /// stop wraps to the first (4 goes to 0).
    /// </summary>
    static readonly Vector3[] truckspots =
    {
        new Vector3(5342.9917f, -5192.236f, 83.0123f), new Vector3(4409.924f, -4967.265f, 111.7999f),
        new Vector3(3949.822f, -5043.731f, 110.3399f), new Vector3(3527.3704f, -4849.25f, 111.9509f),
        new Vector3(3219.3647f, -4829.543f, 111.982f),
    };

    [Fact]
    public void FirstTickBuildsTheTown()
    {
        start(1);
        // Only a lower bound is checked, because the exact number of props is not fixed here.
        Assert.True(Host.Props.Count() > 100);
        Assert.Contains(Host.Peds, p => p.Model.Name == "s_m_y_cop_01");
        Assert.Contains(Host.Peds, p => p.Model.Name.StartsWith("a_"));
        Assert.Equal(4, blips("Gang Hideout Mission"));
        Assert.Equal(2, blips("Police Station"));
        Assert.Equal(1, blips("Train Station"));
        Assert.Equal(5, blips("Zabka"));
        Assert.Equal(1, blips("Biedronka"));
        Assert.Equal(25, blips("Apartments"));
        Blip truck = Assert.Single(Host.Blips, b => b.Name == "Biedronka Truck");
        Assert.Contains(truck.Position, truckspots);
        Assert.Contains("prologue01", Host.Ipls);
        Assert.Contains("prologuerd_lod", Host.Ipls);
        // A model that is not in the game's archives: its attached copy is not made, and the prop
        // before it is not attached in its place.
        Host.Reset();
        // A missing model fails IsInCdImage, so Model.Request never adds it to the loaded models.
        Host.MissingModels.Add("prop_police_door_l");
        Host.Tick(new PolandV.PolandV());
        Assert.DoesNotContain(Host.Props, p => p.AttachedTo == p);
    }

    [Fact]
    public void FirstTickSpawnsThePlayerAtTheIniDoor()
    {
        start(7);
        Ped player = Game.Player.Character;
        // Positions and headings are compared with exact float equality, so the script must use
        // these exact values.
        Assert.Equal(new Vector3(door7.X, door7.Y, door7.Z - 1f), player.Position);
        Assert.Equal(160.3672f, player.Heading);
    }

    [Fact]
    public void DoorPromptShowsOnFootOnly()
    {
        PolandV.PolandV script = start(7);
        Assert.Equal("Press ~INPUT_CONTEXT~ to enter.", Host.HelpText);
        // The car is placed on the door itself and SetIntoVehicle moves the player to the car, so
        // the position stays the same and only being in a vehicle changes.
        Game.Player.Character.SetIntoVehicle(World.CreateVehicle("club", door7, 0f), VehicleSeat.Driver);
        Host.Tick(script);
        Assert.Null(Host.HelpText);
    }

    [Fact]
    public void ContextAtADoorEntersTheApartmentAndContextInsideLeavesIt()
    {
        PolandV.PolandV script = start(7);
        // The press is queued before the tick that should act on it. One press enters the
        // apartment and the next one leaves it.
        Host.Press(GTA.Control.Context);
        Host.Tick(script);
        Assert.Equal(new Vector3(261.4586f, -998.8196f, -99.00863f), Game.Player.Character.Position);
        Assert.Equal("Press ~INPUT_CONTEXT~ to exit.", Host.HelpText);
        Host.Press(GTA.Control.Context);
        Host.Tick(script);
        Assert.Equal(new Vector3(door7.X, door7.Y, door7.Z - 1f), Game.Player.Character.Position);
        // Leaving sets the heading to 180, not the 160.3672 used at spawn.
        Assert.Equal(180f, Game.Player.Character.Heading);
    }

    [Fact]
    public void AfterItsWaitTheTruckGivesWayToOneAtTheNextSpot()
    {
        PolandV.PolandV script = start(1);
        Vehicle truck = (Vehicle)Host.Blips.Single(b => b.Name == "Biedronka Truck").Entity;
        Ped driver = truck.Driver;
        Prop[] props = Host.Props.Where(p => p.AttachedTo == truck).ToArray();
        Assert.Equal(5, props.Length);
        // If the stop were not found, IndexOf would give -1 and the expected stop would be index
        // 0. The check on the first tick makes sure the truck sits on a listed stop.
        int spot = System.Array.IndexOf(truckspots, truck.Position);
        // 18000 ticks are run to outlast the truck's wait.
        for (int i = 0; i < 18000; i++)
        {
            Host.Tick(script);
        }
        Blip next = Assert.Single(Host.Blips, b => b.Name == "Biedronka Truck");
        Assert.Equal(truckspots[(spot + 1) % 5], next.Position);
        // The old truck, its driver and its five attached props must all be deleted, not just
        // hidden.
        Assert.False(truck.Exists());
        Assert.False(driver.Exists());
        Assert.DoesNotContain(props, p => p.Exists());
    }

    [Fact]
    public void AbortedTakesAwayEverythingTheScriptBuilt()
    {
        PolandV.PolandV script = start(1);
        Host.Abort(script);
        Assert.Empty(Host.Props);
        // Equal compares the whole sequence, so the player must be the only ped left.
        Assert.Equal(new[] { Game.Player.Character }, Host.Peds);
        Assert.Empty(Host.Vehicles);
        Assert.Empty(Host.Blips);
    }

    [Fact]
    public void PoliceCarStandsBesideThePoliceStationWithACopDriving()
    {
        start(1);
        Vehicle car = Host.Vehicles.Single(v => v.Model.Name == "police3");
        // Allows up to 3 units of distance, so the car's exact placement beside the station may
        // vary.
        Assert.True(car.Position.DistanceTo(new Vector3(4680.92f, -5092.75f, 105.02f)) < 3f);
        Assert.Equal("s_m_y_cop_01", car.Driver.Model.Name);
    }

    [Fact]
    public void IniFileReadsAKeyFromItsOwnSectionOnly()
    {
        // The spaces around "=" in the Settings line check that keys and values are trimmed. A
        // missing key or a missing section both read as an empty string.
        File.WriteAllText("test.ini", "[Other]\nkey=other\n[Settings]\nkey = 5\n");
        PolandV.IniFile ini = new PolandV.IniFile("test.ini");
        Assert.Equal("5", ini.Read("key", "Settings"));
        Assert.Equal("other", ini.Read("key", "Other"));
        Assert.Equal("", ini.Read("missing", "Settings"));
        Assert.Equal("", ini.Read("key", "Missing"));
    }
}
