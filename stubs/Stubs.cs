// Plain stand-ins for BepInEx, Unity and the game, and BepInEx's Harmony member, handing on to Lib.Harmony.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace HarmonyLib
{
    public static class HarmonyExtensions
    {
        extension(Harmony)
        {
            public static Harmony CreateAndPatchAll(Assembly assembly)
            {
                Harmony harmony = new Harmony(Guid.NewGuid().ToString());
                harmony.PatchAll(assembly);
                return harmony;
            }
        }
    }
}

namespace BepInEx
{
    public class BepInPlugin : Attribute
    {
        /// <summary>
        /// Arguments are dropped in this stub, unlike BepInEx, which keeps them as GUID, Name and
        /// Version.
        /// </summary>
        public BepInPlugin(string guid, string name, string version)
        {
        }
    }

    public abstract class BaseUnityPlugin : UnityEngine.MonoBehaviour
    {
    }
}

namespace UnityEngine
{
    public class Object
    {
    }

    public class MonoBehaviour : Object
    {
    }

    public static class Time
    {
        /// <summary>
        /// Settable here, unlike Unity, where Time.time is read-only.
        /// </summary>
        public static float time { get; set; }
    }
}

public class Player
{
    public List<Food> m_foods = new List<Food>();

    public class Food
    {
        public float m_time;

        public bool CanEatAgain()
        {
            return m_time < 60f;
        }
    }
}

public class Hud
{
    public List<float> m_foodAlphas = new List<float>();

    public void UpdateFood(Player player)
    {
        m_foodAlphas.Clear();
        foreach (Player.Food food in player.m_foods)
        {
            m_foodAlphas.Add(food.CanEatAgain() ? 0.5f + MathF.Sin(UnityEngine.Time.time * 10f) * 0.5f : 1f);
        }
    }
}
