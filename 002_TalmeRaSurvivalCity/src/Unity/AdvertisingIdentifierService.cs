/*
 * Passes Unity's asynchronous advertising-identifier request through to the program's callback
 * type, forwarding the identifier, tracking flag and error unchanged and returning Unity's own
 * bool result.
 */
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    public class AdvertisingIdentifierService : IAdvertisingIdentifierService
    {
        public bool RequestAsync(AdvertisingIdentifierCallback callback)
        {
            return Application.RequestAdvertisingIdentifierAsync(
                (advertisingId, trackingEnabled, error) =>
                {
                    callback.Invoke(advertisingId, trackingEnabled, error);
                }
            );
        }
    }
}
