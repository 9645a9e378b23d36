/*
 * Stand-in for Script Hook V .NET's GTA.Native: see Script.cs. The Hash values are this
 * stand-in's own. The natives below act on the in-memory world; every other one is accepted and
 * does nothing.
 */
using System;
using GTA.Math;

namespace GTA.Native
{
    public enum Hash : ulong
    {
        ADD_TEXT_COMPONENT_SUBSTRING_PLAYER_NAME, BEGIN_TEXT_COMMAND_DISPLAY_HELP, DOES_BLIP_EXIST,
        DOES_ENTITY_EXIST, DRAW_SPRITE, END_TEXT_COMMAND_DISPLAY_HELP, GET_PED_DRAWABLE_VARIATION,
        GET_PED_PROP_INDEX, GET_PED_PROP_TEXTURE_INDEX, GET_PED_TEXTURE_VARIATION,
        GET_RANDOM_INT_IN_RANGE, HAS_STREAMED_TEXTURE_DICT_LOADED,
        IS_IPL_ACTIVE, IS_PED_IN_PARACHUTE_FREE_FALL, LOAD_STREAM, REQUEST_ANIM_DICT, REQUEST_IPL,
        REQUEST_SCRIPT_AUDIO_BANK, REQUEST_STREAMED_TEXTURE_DICT, SET_AUDIO_FLAG, SET_ENTITY_COORDS,
        SET_PED_COMBAT_ATTRIBUTES, SET_PED_COMPONENT_VARIATION, SET_PED_FLEE_ATTRIBUTES,
        SET_PED_KEEP_TASK, SET_PED_PROP_INDEX, SET_PED_SEEING_RANGE, SET_SYNCHRONIZED_SCENE_RATE,
        SET_VEHICLE_DOORS_LOCKED, TRIGGER_MUSIC_EVENT
    }

    public enum WeaponHash
    {
        Unarmed, Pistol, AssaultRifle, CompactRifle, MG, PumpShotgun, CarbineRifle, CarbineRifleMk2,
        CombatMG, SpecialCarbineMk2, AdvancedRifle
    }

    public sealed class InputArgument
    {
        internal readonly object value;

        private InputArgument(object value)
        {
            this.value = value;
        }

        /// <summary>
        /// Only these six types convert in this stub, while the library also takes others such as
        /// uint and double.
        /// </summary>
        public static implicit operator InputArgument(int value) => new InputArgument(value);
        public static implicit operator InputArgument(float value) => new InputArgument(value);
        public static implicit operator InputArgument(bool value) => new InputArgument(value);
        public static implicit operator InputArgument(string value) => new InputArgument(value);
        public static implicit operator InputArgument(Entity value) => new InputArgument(value);
        public static implicit operator InputArgument(Blip value) => new InputArgument(value);

        internal float number => Convert.ToSingle(this.value);
    }

    public static class Function
    {
        public static void Call(Hash hash, params InputArgument[] arguments)
        {
            invoke(hash, arguments);
        }

        public static T Call<T>(Hash hash, params InputArgument[] arguments)
        {
            object result = invoke(hash, arguments);
            return result is T ? (T)result : default(T);
        }

        private static object invoke(Hash hash, InputArgument[] a)
        {
            switch (hash)
            {
                case Hash.DOES_ENTITY_EXIST:
                    return a[0].value is Entity && ((Entity)a[0].value).Exists();
                case Hash.DOES_BLIP_EXIST:
                    return a[0].value is Blip && ((Blip)a[0].value).Exists();
                case Hash.GET_RANDOM_INT_IN_RANGE:
                    return Host.random.Next((int)a[0].number, (int)a[1].number);
                case Hash.REQUEST_IPL:
                    Host.Ipls.Add((string)a[0].value);
                    break;
                case Hash.IS_IPL_ACTIVE:
                    return Host.Ipls.Contains((string)a[0].value);
                case Hash.REQUEST_STREAMED_TEXTURE_DICT:
                    Host.textures.Add((string)a[0].value);
                    break;
                // A requested dictionary counts as loaded at once in this stub, while the game
                // streams it in over later frames, so a wait loop on this check never repeats
                // here.
                case Hash.HAS_STREAMED_TEXTURE_DICT_LOADED:
                    return Host.textures.Contains((string)a[0].value);
                case Hash.SET_ENTITY_COORDS:
                    ((Entity)a[0].value).Position = new Vector3(a[1].number, a[2].number, a[3].number);
                    break;
                case Hash.BEGIN_TEXT_COMMAND_DISPLAY_HELP:
                    Host.helpparts = "";
                    break;
                case Hash.ADD_TEXT_COMPONENT_SUBSTRING_PLAYER_NAME:
                    Host.helpparts += (string)a[0].value;
                    break;
                case Hash.END_TEXT_COMMAND_DISPLAY_HELP:
                    Host.HelpText = Host.helpparts;
                    break;
            }
            return null;
        }
    }
}
