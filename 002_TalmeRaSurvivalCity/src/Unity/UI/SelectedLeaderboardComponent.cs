/*
 * A unique UI component holding one MetaEntityId, so at most one entity in the context records it.
 * The id itself is not indexed.
 */
using TalmeRa.SurvivalCity;
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared;


namespace TalmeRa.SurvivalCity.Unity.UI{

    [UI]
    [Unique]
    [GenerateStateListener]
    public class SelectedLeaderboardComponent : IComponent{

        public MetaEntityId leaderboardEntityId;

    }
    
}
