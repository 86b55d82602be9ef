/*
 * Spawns one BuildingUpgradeUI for each core entity that has both Upgrade and Building components.
 * No entity passes while the core context is marked as a stranger village. Upgrade add or remove
 * events re-run the group update.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
  public class BuildingUpgradesUI : CoreEntityGroupStateView<BuildingUpgradeUI>, IUpgradeEventListener
  {
    protected override IMatcher<CoreEntity> GetMatcher()
    {
      return CoreMatcher.AllOf(CoreMatcher.Upgrade, CoreMatcher.Building);
    }

    protected override bool Filter(CoreEntityId entity)
    {
      return !UnityContexts.SharedInstance.Contexts.core.isStrangerVillage;
    }

    protected override void InitializeListener(UIEntity listener)
    {
      listener.AddUpgradeEventListener(this);
    }

    void IUpgradeEventListener.UpgradeAddedOrRemoved(ICollection<CoreEntityId> entities)
    {
      ComponentAddedOrRemoved(entities);
    }

    protected override void AdjustStateViewAfterSetup(BuildingUpgradeUI go)
    {
      // Zeroes the spawned view's rotation.
      go.transform.eulerAngles = Vector3.zero;
    }
  }
}
