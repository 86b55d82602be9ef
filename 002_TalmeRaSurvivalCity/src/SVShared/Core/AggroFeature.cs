/*
 * Groups the aggro systems and runs them in the order added: redirect first, then drop destroyed
 * targets, then feed aggro targets into pathfinding.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core
{
  public class AggroFeature : Feature
  {
    public AggroFeature(CoreContext coreContext)
    {
      Add(new RedirectAggroTargetFeature(coreContext));
      Add(new StopAggroTargetingDestroyedEntitiesSystem(coreContext));
      Add(new AggroTargetAddsDefaultTargetSystem(coreContext));
      Add(new AggroTargetOverridesNewDefaultTargetSystem(coreContext));
    }
  }
}
