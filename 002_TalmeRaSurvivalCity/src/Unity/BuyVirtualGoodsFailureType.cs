/*
 * Ways a virtual goods purchase can fail; TimeOut is first, so it is 0 and the default.
 */
namespace TalmeRa.SurvivalCity.Unity
{
public enum BuyVirtualGoodsFailureType
{
	TimeOut,
	Invalid,
	BadRequest,
	AlreadyProcessed
}

}
