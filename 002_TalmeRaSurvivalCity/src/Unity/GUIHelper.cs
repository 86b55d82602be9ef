/*
 * Saves GUI.changed on a stack and clears it for a scoped check, then restores it while reporting
 * whether anything inside changed, so checks can nest.
 */
using System.Collections.Generic;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    static class GUIHelper
    {
        private static Stack<bool> guiValues = new Stack<bool>();
        public static void BeginChangeCheck()
        {
            guiValues.Push(GUI.changed);
            GUI.changed = false;
        }

        public static bool EndChangeCheck()
        {
            var result = GUI.changed;
            GUI.changed = guiValues.Pop();
            return result;
        }
    }
}
