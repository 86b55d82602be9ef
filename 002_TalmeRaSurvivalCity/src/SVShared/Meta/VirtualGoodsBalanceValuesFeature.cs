/*
 * Entitas feature wrapping the virtual goods loader, which creates or updates in-app purchase
 * product entities on initialization.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class VirtualGoodsBalanceValuesFeature : Feature
    {
        public VirtualGoodsBalanceValuesFeature(MetaContext metaContext, IVirtualGoodsBalanceValuesProvider virtualGoodsBalanceValuesProvider)
        {
            Add(new LoadVirtualGoodsBalanceValuesInitializeSystem(metaContext, virtualGoodsBalanceValuesProvider));
        }
    }
}
