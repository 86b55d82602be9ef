/*
 * Integer order on Meta entities, with no index or listener.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    [Meta]
    public class DecorationShopItemComponent: IComponent 
    {

        public int order;
    }
}
