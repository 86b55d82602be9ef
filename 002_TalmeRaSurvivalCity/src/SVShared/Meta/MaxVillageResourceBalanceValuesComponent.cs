/*
 * Unique Meta holder of six integer base maxima, one per resource: ammo, food, metal, stone, wire
 * and wood.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    [Meta, Unique]
    public class MaxVillageResourceBalanceValuesComponent : IComponent
    {
        public int maxAmmoBase;
        public int maxFoodBase;
        public int maxMetalBase;
        public int maxStoneBase;
        public int maxWireBase;
        public int maxWoodBase;
    }
}
