/*
 * Creates one BuildMenuCategoryItemUI for each UI entity with a build menu category item, placing
 * them under parentForItems. Add and remove events for that component re-run the group update.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity.UI
{
  public class BuildMenuCategoryUI : UIEntityGroupStateView<BuildMenuCategoryItemUI>, IBuildMenuCategoryItemEventListener
  {
    public Transform parentForItems;

    protected override void InitializeListener(UIEntity listener)
    {
      listener.AddBuildMenuCategoryItemEventListener(this);
    }

    protected override IMatcher<UIEntity> GetMatcher()
    {
      return UIMatcher.BuildMenuCategoryItem;
    }

    /// <summary>
    /// Spawned items are parented here instead of under the default parent.
    /// </summary>
    protected override Transform UseAsParent => this.parentForItems;

    void IBuildMenuCategoryItemEventListener.BuildMenuCategoryItemAddedOrRemoved(ICollection<UIEntityId> uIEntities)
    {
      ComponentAddedOrRemoved(uIEntities);
    }
  }
}
