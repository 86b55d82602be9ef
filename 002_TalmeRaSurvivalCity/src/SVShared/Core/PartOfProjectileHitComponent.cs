/*
 * Points to a projectile-hit entity id; the non-primary index returns every entity sharing it.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class PartOfProjectileHitComponent: IComponent 
    {

        [EntityIndex]
        public CoreEntityId projectileHitId;
    }
}
