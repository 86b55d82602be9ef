/*
 * Integer order on Meta entities, with state and event listeners.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    [Meta, GenerateStateListener, GenerateEventListener]
    public class CurrencyShopItemComponent: IComponent
    {
        public int order;
    }
}
