/*
 * Exposes a parameterless OnUpdateEvent that any code can subscribe to.
 */
using System;

namespace TalmeRa.SurvivalCity.Unity
{
    public interface IOnUpdate
    {
        event System.Action OnUpdateEvent;
    }
}
