using System.Collections.Generic;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Meta;

namespace TalmeRa.SurvivalCity.Unity.UI {

    public interface IGemPurchaseProductEventListener {
        void GemPurchaseProductAddedOrRemoved(ICollection<MetaEntityId> metaEntities);
    }
}
