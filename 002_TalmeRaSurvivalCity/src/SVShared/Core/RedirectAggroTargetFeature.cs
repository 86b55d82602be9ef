/*
 * Keeps aggro redirection in order: a stationed entity gets a redirect to its spot, loses it when
 * leaving, and attackers targeting it are redirected.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core
{
  public class RedirectAggroTargetFeature : Feature
  {
    public RedirectAggroTargetFeature(CoreContext coreContext)
    {
      Add(new UpdateRedirectAggroTargetOnStationedInSurvivorSpotAddedSystem(coreContext));
      Add(new RemoveRedirectAggroTargerOnStationedInSurvivorSpotRemovedSystem(coreContext));
      Add(new RedirectAggroTargetOfEntityThatTargetsAEntityWithRedirectAggroTargetSystem(coreContext));
    }
  }
}
