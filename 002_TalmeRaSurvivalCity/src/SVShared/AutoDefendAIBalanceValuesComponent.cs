/*
 * Stores one AutoDefendAIBalanceValues record on the Meta context, marked Unique so at most one
 * entity holds it.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared
{
    [Meta, Unique]
    public class AutoDefendAIBalanceValuesComponent : IComponent
    {
        public AutoDefendAIBalanceValues values;
    }
}
