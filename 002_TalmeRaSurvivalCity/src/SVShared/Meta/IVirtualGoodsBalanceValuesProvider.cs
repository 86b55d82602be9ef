/*
 * Supplies the virtual goods balance values through a single read-only property.
 */
namespace TalmeRa.SurvivalCity.SVShared.Meta
{
public interface IVirtualGoodsBalanceValuesProvider
{
	VirtualGoodsBalanceValues VirtualGoodsBalanceValues
	{
		get;
	}
}

}
