/*
 * Supplies the SocialConnectAskAttemps balance values through one read-only property.
 */
namespace TalmeRa.SurvivalCity.SVShared.Meta
{
public interface ISocialConnectAskAttempsBalanceValuesProvider
{
	SocialConnectAskAttempsBalanceValues SocialConnectAskAttempsBalanceValues
	{
		get;
	}
}

}
