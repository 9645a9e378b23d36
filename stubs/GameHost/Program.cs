/*
 * Stand-in for GTA V running Script Hook V .NET, the host that loads the script. It loads
 * scripts/PolandV.dll from its own folder, which is also the working folder, as the game's is,
 * creates each Script in it and reads commands from standard input:
 *   tick [N]                          raise Tick N times (one frame each)
 *   goto X Y Z                        move the player on foot
 *   press CONTROL                     that control is just pressed on the next tick
 *   list props|peds|vehicles|blips    each one with its model or name and position
 *   status                            the player, what the world holds and the last tick's output
 *   abort                             raise Aborted, as a script reload or leaving the game does
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using GTA;
using GTA.Math;

static class Program
{
    static void Main()
    {
        string folder = AppDomain.CurrentDomain.BaseDirectory;
        Directory.SetCurrentDirectory(folder);
        Script[] scripts = Assembly.LoadFrom(Path.Combine(folder, "scripts", "PolandV.dll")).GetTypes()
            .Where(t => t.IsSubclassOf(typeof(Script)) && !t.IsAbstract)
            .Select(t => (Script)Activator.CreateInstance(t)).ToArray();
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            string[] words = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            try
            {
                if (words.Length > 0)
                {
                    run(words, scripts);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("error: " + e);
            }
        }
    }

    static void run(string[] words, Script[] scripts)
    {
        switch (words[0])
        {
            case "tick":
                for (int i = words.Length > 1 ? int.Parse(words[1]) : 1; i > 0; i--)
                {
                    Host.Tick(scripts);
                }
                break;
            case "goto":
                Game.Player.Character.Position = new Vector3(number(words[1]), number(words[2]), number(words[3]));
                break;
            case "press":
                Host.Press((GTA.Control)Enum.Parse(typeof(GTA.Control), words[1], true));
                break;
            case "list":
                IEnumerable<Entity> entities =
                    words[1] == "props" ? Host.Props :
                    words[1] == "peds" ? (IEnumerable<Entity>)Host.Peds :
                    words[1] == "vehicles" ? Host.Vehicles : null;
                IEnumerable<string> rows = entities != null
                    ? entities.Select(e => e.Model.Name + " " + e.Position)
                    : Host.Blips.Select(b => b.Name + " " + b.Position);
                Console.WriteLine(string.Join(Environment.NewLine, rows));
                break;
            case "status":
                Ped player = Game.Player.Character;
                Console.WriteLine("player: " + player.Position + " heading " + player.Heading.ToString(CultureInfo.InvariantCulture));
                Console.WriteLine("props: " + Host.Props.Count() + ", peds: " + Host.Peds.Count() + ", vehicles: " + Host.Vehicles.Count() + ", blips: " + Host.Blips.Count() + ", active IPLs: " + Host.Ipls.Count);
                Console.WriteLine("help text: " + (Host.HelpText ?? "none"));
                Console.WriteLine("notifications: " + string.Join(" | ", Host.Notifications));
                Console.WriteLine("markers: " + string.Join(", ", Host.Markers));
                break;
            case "abort":
                Host.Abort(scripts);
                break;
            default:
                Console.WriteLine("commands: tick [N], goto X Y Z, press CONTROL, list props|peds|vehicles|blips, status, abort");
                break;
        }
    }

    static float number(string word)
    {
        return float.Parse(word, CultureInfo.InvariantCulture);
    }
}
