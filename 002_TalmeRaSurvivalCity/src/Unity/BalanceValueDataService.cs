/*
 * Loads balancing data from a JSON text asset and deserializes it into the requested type. The
 * asset path is the balancing folder plus the template id value. The shared asset loader must be
 * set up before the first call. If the loader or the asset is missing, the method logs an error
 * and returns the type's default.
 */
using TalmeRa.SurvivalCity.SVShared;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    public class BalanceValueDataService : IBalanceValueDataService
    {
        public BalanceValueDataService()
        { }

        public T GetBalanceValueDataFromTextAsset<T>(TalmeRa.SurvivalCity.SVShared.TemplateId templateId, TalmeRa.SurvivalCity.AssetPath.Location location)
        {
            const string BasePath = "Assets/Scripts/Balancing/";

            if (Singletons.AssetLoaderService == null)
            {
                Debug.LogError("AssetLoaderService not initialized");
                return default(T);
            }

            // The template id value is appended directly to BasePath, so the id alone names the
            // asset; location tells the loader where to look.
            Object textAsset = Singletons.AssetLoaderService.GetObjectOrNull<TextAsset>(new AssetPath(BasePath + templateId.value, location));
            if (textAsset == null)
            {
                Debug.LogErrorFormat("{0} does not exist for {1}", typeof(T), templateId);
                return default(T);
            }

            TextAsset json = (TextAsset)textAsset;
            T balanceData = Json.Deserialize<T>(json.text);
            return balanceData;
        }
    }
}
