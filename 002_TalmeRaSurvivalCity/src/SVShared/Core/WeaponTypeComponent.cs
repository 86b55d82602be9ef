/*
 * WeaponType value, indexed so a lookup returns all Core entities of that type.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class WeaponTypeComponent: IComponent
    {
        [EntityIndex]
        public WeaponType value;
    }
}
