/*
 * Integer order on Meta entities, with no index.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    [Meta]
    public class BuildMenuItemComponent: IComponent
    {

        public int order;
    }
}
