/*
 * Exposes an asset loader service through a single read-only property.
 */
namespace TalmeRa.SurvivalCity.Unity
{
	public interface IAssetLoaderServiceProvider
	{
		IAssetLoaderService AssetLoaderService
		{
			get;
		}
	}
}
