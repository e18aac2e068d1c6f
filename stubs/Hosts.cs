// Stand-ins for BepInEx, UnityEngine, Rain World (with its HookGen On.* hooks) and RWF.
using System;

namespace BepInEx
{
    public class BepInPlugin : Attribute { public BepInPlugin(string GUID, string Name, string Version) { } }
    public class BaseUnityPlugin { }
}

namespace UnityEngine
{
    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
        public static Vector2 zero;
        /// <summary>
        /// Unlike Unity's Vector2.Lerp, which clamps t to 0..1, this stub does not clamp, so a t
        /// outside that range extrapolates.
        /// </summary>
        public static Vector2 Lerp(Vector2 a, Vector2 b, float t) { return new Vector2(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t); }
    }
    public static class Debug { public static void LogException(Exception exception) { Console.Error.WriteLine(exception); } }
}

public class RainWorld { }

namespace On
{
    public static class RainWorld
    {
        public delegate void orig_OnModsInit(global::RainWorld self);
        public delegate void hook_OnModsInit(orig_OnModsInit orig, global::RainWorld self);
        public static hook_OnModsInit OnModsInit;
    }
}

namespace On.RWCustom { public static class Custom { } }

namespace RWF
{
    public class FunkinMenu
    {
        public static Action<FunkinMenu, int> OnBeatHit;
        public static Action<FunkinMenu> OnUpdate;
        public static Action<FunkinMenu, Swagshit.Note> OnPlayerHit, OnEnemyHit;
        public Song SONG = new Song();
        public Character boyfriend = new Character(), dad = new Character();
        public int camBounceSpeed = 4;
    }
    public class Song { public string Name; }
    public class Character { public UnityEngine.Vector2 spriteOffset; public string curAnim = "idle"; }
}

namespace RWF.Swagshit { public class Note { } }
