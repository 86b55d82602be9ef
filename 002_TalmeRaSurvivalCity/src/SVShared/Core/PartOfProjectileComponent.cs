/*
 * Points to a projectile entity id; the index returns every entity sharing that id.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class PartOfProjectileComponent: IComponent
    {

        [EntityIndex]
        public CoreEntityId projectileId;
    }
}
