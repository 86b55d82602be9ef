/*
 * Reports the UIEntityIds whose build menu category item was added or removed.
 */
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IBuildMenuCategoryItemEventListener
    {
        void BuildMenuCategoryItemAddedOrRemoved(ICollection<UIEntityId> uIEntities);
    }
}
