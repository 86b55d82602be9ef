/*
 * Unique Meta component holding one KillGoalBalanceValues record.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    [Meta, Unique]
    public class KillGoalBalanceValuesComponent: IComponent 
    {
        public KillGoalBalanceValues value;
    }
}
