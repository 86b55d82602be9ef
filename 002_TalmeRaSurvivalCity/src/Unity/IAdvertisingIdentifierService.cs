/*
 * Requests the advertising id asynchronously, delivers it through the given callback, and returns
 * a bool.
 */
namespace TalmeRa.SurvivalCity.Unity
{
public interface IAdvertisingIdentifierService
{
	bool RequestAsync(AdvertisingIdentifierCallback callback);
}

}
