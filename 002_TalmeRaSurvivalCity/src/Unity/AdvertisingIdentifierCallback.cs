/*
 * Callback signature that delivers an advertising id, a tracking-enabled flag and an error
 * message.
 */
namespace TalmeRa.SurvivalCity.Unity
{
	public delegate void AdvertisingIdentifierCallback(string advertisingId, bool trackingEnabled, string errorMessage);
}
