using System.Collections.Generic;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Meta;

namespace TalmeRa.SurvivalCity.Unity.UI {

    public interface ILeaderboardEntryEventListener {
        void LeaderboardEntryAddedOrRemoved(ICollection<MetaEntityId> metaEntities);
    }
}
