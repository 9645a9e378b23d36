/* Stand-in for Script Hook V .NET's world types: see Script.cs. */
using System;
using System.Drawing;
using System.Linq;
using GTA.Math;
using GTA.Native;

namespace GTA
{
    public enum Control { Context, Phone }
    public enum BlipSprite { Enemy = 1 }
    public enum BlipColor { White, Red, Green, Blue }
    public enum VehicleLockStatus { Unlocked, Locked }
    public enum VehicleSeat { Driver }
    public enum AnimationFlags { Loop = 1 }
    public enum MarkerType { VerticalCylinder }
    public enum IntersectOptions { Everything = -1 }

    public static class World
    {
        /// <summary>
        /// The dynamic and placeOnGround flags are ignored here, so the prop stays exactly at the
        /// given position; Script Hook V .NET drops it to the ground when asked.
        /// </summary>
        public static Prop CreateProp(Model model, Vector3 position, Vector3 rotation, bool dynamic, bool placeOnGround)
        {
            return add(new Prop(), model, position, rotation);
        }

        public static Ped CreatePed(Model model, Vector3 position, float heading)
        {
            return add(new Ped(), model, position, new Vector3(0f, 0f, heading));
        }

        public static Vehicle CreateVehicle(Model model, Vector3 position, float heading)
        {
            return add(new Vehicle(), model, position, new Vector3(0f, 0f, heading));
        }

        public static Blip CreateBlip(Vector3 position)
        {
            return new Blip(null, position);
        }

        public static Vehicle[] GetNearbyVehicles(Vector3 position, float radius)
        {
            return Host.Vehicles.Where(v => v.Position.DistanceTo(position) <= radius).ToArray();
        }

        // This world has no geometry, so a ray hits nothing.
        public static RaycastResult Raycast(Vector3 source, Vector3 target, IntersectOptions options)
        {
            return new RaycastResult();
        }

        public static void DrawMarker(MarkerType type, Vector3 position, Vector3 direction, Vector3 rotation, Vector3 scale, Color color)
        {
            Host.Markers.Add(position);
        }

        private static T add<T>(T entity, Model model, Vector3 position, Vector3 rotation) where T : Entity
        {
            entity.Model = model;
            entity.Position = position;
            entity.Rotation = rotation;
            Host.entities.Add(entity);
            return entity;
        }
    }

    public struct RaycastResult
    {
        public bool DitHitEntity { get; }
        public Entity HitEntity { get; }
    }

    public struct Model
    {
        public Model(string name)
        {
            this.Name = name;
        }

        public string Name { get; }
        public bool IsValid => !string.IsNullOrEmpty(this.Name);
        public bool IsInCdImage => this.IsValid && !Host.MissingModels.Contains(this.Name);
        public bool IsLoaded => Host.models.Contains(this.Name);

        /// <summary>
        /// Marks the model loaded at once and never uses the timeout, whereas Script Hook V .NET
        /// waits for the game to stream the model in, up to that timeout.
        /// </summary>
        public void Request(int timeout)
        {
            if (this.IsInCdImage)
            {
                Host.models.Add(this.Name);
            }
        }

        public static implicit operator Model(string name)
        {
            return new Model(name);
        }

        public static bool operator ==(Model left, Model right)
        {
            return string.Equals(left.Name, right.Name, StringComparison.OrdinalIgnoreCase);
        }

        public static bool operator !=(Model left, Model right)
        {
            return !(left == right);
        }

        public override bool Equals(object obj)
        {
            return obj is Model && this == (Model)obj;
        }

        public override int GetHashCode()
        {
            return Game.GenerateHash(this.Name ?? "");
        }
    }

    public abstract class Entity
    {
        public Model Model { get; internal set; }
        public Vector3 Position { get; set; }
        public Vector3 Rotation { get; set; }
        public bool HasCollision { get; set; } = true;
        public bool FreezePosition { get; set; }
        public bool IsVisible { get; set; } = true;
        public int LodDistance { get; set; }
        public Blip CurrentBlip { get; private set; }
        public Entity AttachedTo { get; private set; }

        public float Heading
        {
            get { return this.Rotation.Z; }
            set { this.Rotation = new Vector3(this.Rotation.X, this.Rotation.Y, value); }
        }

        // Heading 0 faces north (+Y) and grows anticlockwise.
        public Vector3 ForwardVector
        {
            get
            {
                double radians = this.Heading * System.Math.PI / 180.0;
                return new Vector3((float)-System.Math.Sin(radians), (float)System.Math.Cos(radians), 0f);
            }
        }

        public bool Exists()
        {
            return Host.entities.Contains(this);
        }

        public void Delete()
        {
            Host.entities.Remove(this);
            this.CurrentBlip?.Remove();
        }

        public Blip AddBlip()
        {
            this.CurrentBlip = new Blip(this, this.Position);
            return this.CurrentBlip;
        }

        /// <summary>
        /// Only records the parent: bone, offset and rotation are ignored and Position does not
        /// follow the parent, unlike in the game, where the attached entity moves with it.
        /// </summary>
        public void AttachTo(Entity entity, int boneIndex, Vector3 position, Vector3 rotation)
        {
            this.AttachedTo = entity;
        }

        public void Detach()
        {
            this.AttachedTo = null;
        }
    }

    public sealed class Prop : Entity
    {
    }

    public sealed class Vehicle : Entity
    {
        public VehicleLockStatus LockStatus { get; set; }
        public Ped Driver => Host.Peds.FirstOrDefault(p => p.CurrentVehicle == this);
    }

    public sealed class Ped : Entity
    {
        public Tasks Task { get; } = new Tasks();
        public WeaponCollection Weapons { get; } = new WeaponCollection();
        public Vehicle CurrentVehicle { get; private set; }
        public int RelationshipGroup { get; set; }

        public bool IsInVehicle()
        {
            return this.CurrentVehicle != null && this.CurrentVehicle.Exists();
        }

        public void SetIntoVehicle(Vehicle vehicle, VehicleSeat seat)
        {
            this.CurrentVehicle = vehicle;
            this.Position = vehicle.Position;
        }

        // Clothes are not modelled here.
        public void RandomizeOutfit()
        {
        }
    }

    // No AI runs here, so a task is taken and nothing follows.
    public sealed class Tasks
    {
        public void UseMobilePhone()
        {
        }

        public void FightAgainstHatedTargets(float radius)
        {
        }

        public void PlayAnimation(string animDict, string animName, float speed, int duration, AnimationFlags flags)
        {
        }
    }

    // Weapons are not modelled here.
    public sealed class WeaponCollection
    {
        public void Give(WeaponHash weapon, int ammo, bool equipNow, bool isAmmoLoaded)
        {
        }

        public void Select(WeaponHash weapon)
        {
        }
    }

    public sealed class Blip
    {
        private readonly Vector3 position;

        internal Blip(Entity entity, Vector3 position)
        {
            this.Entity = entity;
            this.position = position;
            Host.blips.Add(this);
        }

        public Entity Entity { get; }
        public Vector3 Position => this.Entity != null ? this.Entity.Position : this.position;
        public BlipSprite Sprite { get; set; }
        public BlipColor Color { get; set; }
        public string Name { get; set; }
        public bool ShowRoute { get; set; }
        public bool IsShortRange { get; set; }
        public float Scale { get; set; } = 1f;

        public bool Exists()
        {
            return Host.blips.Contains(this);
        }

        public void Remove()
        {
            Host.blips.Remove(this);
        }
    }

    public sealed class Camera
    {
    }

    public sealed class UIText
    {
    }
}
