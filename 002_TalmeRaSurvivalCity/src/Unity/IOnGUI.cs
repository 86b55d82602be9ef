/*
 * Exposes a parameterless OnGUIEvent that any code can subscribe to.
 */
using System;

namespace TalmeRa.SurvivalCity.Unity
{
    public interface IOnGUI
    {
        event System.Action OnGUIEvent;
    }
}
