/*
 * Unique Core component holding the player's user name and display name, and a flag telling
 * whether the display name was claimed.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    [Unique]
    [GenerateStateListener]
    public class PlayerNameComponent : IComponent
    {
        public string userName;
        public string displayName;
        public bool claimedDisplayName;
    }
}
