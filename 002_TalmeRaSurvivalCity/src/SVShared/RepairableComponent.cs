/*
 * Holds one Repairable value on Meta entities.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared
{
    [Meta]
    public class RepairableComponent: IComponent
    {
        public Repairable value;
    }
}
