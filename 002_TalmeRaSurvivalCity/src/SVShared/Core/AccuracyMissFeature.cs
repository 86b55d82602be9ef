/*
 * Passes the miss flag from projectile to hit before hit to damage, so damage reads a hit's flag
 * after that hit has taken its projectile's.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class AccuracyMissFeature : Feature
    {
        public AccuracyMissFeature(
            CoreContext coreContext
            )
        {
            Add(new AddMissToProjectileHitOnMissProjectileSystem(coreContext));
            Add(new AddMissToDamageOnMissProjectileHitSystem(coreContext));
        }
    }
}
