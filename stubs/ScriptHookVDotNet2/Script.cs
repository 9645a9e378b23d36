/*
 * Stand-in for Script Hook V .NET's v2 API and the game it runs in, written from what the
 * PolandV script calls. It is a plain in-memory world: nothing is drawn and no AI runs. Entities
 * and blips stay until they are deleted, Script.Wait only moves the game clock on, and the Host
 * class below is the game's side, which GameHost and the tests drive.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GTA.Math;

namespace GTA
{
    public abstract class Script
    {
        public event EventHandler Tick;
        public event EventHandler Aborted;

        public static void Wait(int ms)
        {
            Game.GameTime += ms;
        }

        internal void raiseTick()
        {
            this.Tick?.Invoke(this, EventArgs.Empty);
        }

        internal void raiseAborted()
        {
            this.Aborted?.Invoke(this, EventArgs.Empty);
        }
    }

    public sealed class Player
    {
        public Ped Character { get; internal set; }
    }

    public static class Game
    {
        public static Player Player => Host.player;
        public static int GameTime { get; internal set; }

        public static int GenerateHash(string input)
        {
            return input.ToLowerInvariant().GetHashCode();
        }

        // Nothing is drawn here, so a fade has nothing to darken.
        public static void FadeScreenIn(int time)
        {
        }

        public static void FadeScreenOut(int time)
        {
        }

        public static bool IsControlJustPressed(int index, Control control)
        {
            return Host.pressed.Contains(control);
        }

        public static void DisableControlThisFrame(int index, Control control)
        {
            Host.pressed.Remove(control);
        }
    }

    public static class UI
    {
        public static void Notify(string message)
        {
            Host.Notifications.Add(message);
        }

        public static void ShowHelpMessage(string message)
        {
            Host.HelpText = message;
        }
    }

    /// <summary>
    /// The game's side: it runs the scripts' frames, takes key presses and tells what the world
    /// holds.
    /// </summary>
    public static class Host
    {
        internal static readonly List<Entity> entities = new List<Entity>();
        internal static readonly List<Blip> blips = new List<Blip>();
        internal static readonly HashSet<string> models = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        internal static readonly HashSet<string> textures = new HashSet<string>();
        internal static readonly HashSet<Control> pressed = new HashSet<Control>();
        internal static readonly Random random = new Random();
        internal static readonly Player player = new Player();
        internal static string helpparts;

        public static readonly HashSet<string> Ipls = new HashSet<string>();
        public static readonly HashSet<string> MissingModels = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        public static readonly List<string> Notifications = new List<string>();
        public static readonly List<Vector3> Markers = new List<Vector3>();
        public static string HelpText { get; internal set; }

        public static IEnumerable<Prop> Props => entities.OfType<Prop>();
        public static IEnumerable<Ped> Peds => entities.OfType<Ped>();
        public static IEnumerable<Vehicle> Vehicles => entities.OfType<Vehicle>();
        public static IEnumerable<Blip> Blips => blips;

        static Host()
        {
            Reset();
        }

        /// <summary>
        /// Empties the world and puts a new player on foot at the origin.
        /// </summary>
        public static void Reset()
        {
            entities.Clear();
            blips.Clear();
            models.Clear();
            textures.Clear();
            pressed.Clear();
            Ipls.Clear();
            MissingModels.Clear();
            Game.GameTime = 0;
            Game.Player.Character = World.CreatePed("player_zero", new Vector3(0f, 0f, 0f), 0f);
        }

        /// <summary>
        /// The control counts as just pressed during the next frame only.
        /// </summary>
        public static void Press(Control control)
        {
            pressed.Add(control);
        }

        /// <summary>
        /// One frame: what the last frame showed is cleared, then each script's Tick is raised.
        /// </summary>
        public static void Tick(params Script[] scripts)
        {
            HelpText = null;
            Notifications.Clear();
            Markers.Clear();
            foreach (Script script in scripts)
            {
                script.raiseTick();
            }
            pressed.Clear();
        }

        /// <summary>
        /// Stops the scripts, as a reload of the scripts or leaving the game does.
        /// </summary>
        public static void Abort(params Script[] scripts)
        {
            foreach (Script script in scripts)
            {
                script.raiseAborted();
            }
        }
    }
}
