/*
 * Serializable wrapper for a single asset path string, which the data classes use to reference
 * text assets.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
	[System.Serializable]
	public class TextAssetProperty
	{
        public string assetPath;
	}
}
