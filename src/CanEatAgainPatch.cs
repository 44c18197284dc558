using BepInEx;
using HarmonyLib;
using System.Collections.Generic;
using System.Reflection;
using System.Reflection.Emit;
using UnityEngine;
using Object = UnityEngine.Object;

namespace LetMeEat
{
    [BepInPlugin("Welrelin.bepinex.plugins.LetMeEat.CanEat", "LetMeEat", "1.0.0.0")]
    [HarmonyPatch(typeof(Player.Food))]
    [HarmonyPatch("CanEatAgain")]
    public class CanEatAgain_Patch : BaseUnityPlugin
    {
        private void Awake()
        {
			// Applies both patch classes in this assembly.
			Harmony.CreateAndPatchAll(Assembly.GetExecutingAssembly());
        }
        /// <summary>
        /// Replaces the whole body of CanEatAgain with "return true" and discards the original
        /// instructions, so eating is allowed in every case.
        /// </summary>
        private static IEnumerable<CodeInstruction> Transpiler(IEnumerable<CodeInstruction> instructions)
        {
            return new List<CodeInstruction>()
            {
                new CodeInstruction(OpCodes.Ldc_I4_1),
                new CodeInstruction(OpCodes.Ret)
            };
        }
    }

    [HarmonyPatch(typeof(Hud))]
    [HarmonyPatch("UpdateFood")]
    public static class UpdateFood_Patch
    {
        private static IEnumerable<CodeInstruction> Transpiler(IEnumerable<CodeInstruction> instructions)
        {
            List<CodeInstruction> il = new List<CodeInstruction>(instructions);

            for (int i = 0; i < il.Count; i++)
            {
                // Keeps i + 2 inside the list.
                if (i <= il.Count - 3)
                {
                    if (il[i].opcode == OpCodes.Ldc_R4)
                    {
                        if (il[i + 1].opcode == OpCodes.Call)
                        {
                            if (il[i + 2].opcode == OpCodes.Ldc_R4)
                            {
                                // Zeroes only the first float constant that follows the pattern
                                // float load, call, float load; the break leaves any later match
                                // unchanged.
                                il[i + 2].operand = 0f;
                                break;
                            }
                        }
                    }
                }
            }
            return il;
        }
    }
}
