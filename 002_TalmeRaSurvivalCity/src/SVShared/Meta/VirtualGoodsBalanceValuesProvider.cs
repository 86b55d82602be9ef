/*
 * Implements IVirtualGoodsBalanceValuesProvider by storing the VirtualGoodsBalanceValues passed in
 * and returning them from a property with no setter.
 */
using JetBrains.Annotations;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class VirtualGoodsBalanceValuesProvider : IVirtualGoodsBalanceValuesProvider
    {
        /// <summary>
        /// Set once by the constructor, and nothing else in the class assigns it.
        /// </summary>
        private VirtualGoodsBalanceValues virtualGoodsBalanceValues;

        public VirtualGoodsBalanceValuesProvider(VirtualGoodsBalanceValues virtualGoodsBalanceValues)
        {
            this.virtualGoodsBalanceValues = virtualGoodsBalanceValues;
        }

        public VirtualGoodsBalanceValues VirtualGoodsBalanceValues
        {
            get
            {
                return virtualGoodsBalanceValues;
            }
        }
    }
}
