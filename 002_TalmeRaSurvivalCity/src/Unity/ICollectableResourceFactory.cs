/*
 * Creates collectable resource info in the UI context from an income, a currency config, a
 * resource config, or a reward type with an amount. The world-space overloads take a world
 * position and a height, and the screen-space overloads take only a screen position. All positions
 * are System.Numerics vectors, not Unity vectors, so Unity values must be converted before they
 * are passed in.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity
{
	public interface ICollectableResourceFactory
	{
		void CreateWorldSpaceCollectableResourceInfo(UIContext uiContext, Income income, System.Numerics.Vector2 worldPosition, float height);

		void CreateWorldSpaceCollectableResourceInfo(UIContext uiContext, CurrencyConfig currencyConfig, System.Numerics.Vector2 worldPosition, float height);

		void CreateWorldSpaceCollectableResourceInfo(UIContext uiContext, ResourceConfig resourceConfig, System.Numerics.Vector2 worldPosition, float height);

		void CreateWorldSpaceCollectableResourceInfo(UIContext uiContext, RewardObjectType type, int amount, System.Numerics.Vector2 worldPosition, float height);

		void CreateScreenSpaceCollectableResourceInfo(UIContext uiContext, Income income, System.Numerics.Vector2 screenPosition);

		void CreateScreenSpaceCollectableResourceInfo(UIContext uiContext, CurrencyConfig currencyConfig, System.Numerics.Vector2 screenPosition);

		void CreateScreenSpaceCollectableResourceInfo(UIContext uiContext, ResourceConfig resourceConfig, System.Numerics.Vector2 screenPosition);

		/// <summary>
		/// This reward-type overload works in screen space even though its name has no ScreenSpace
		/// part.
		/// </summary>
		void CreateCollectableResourceInfo(UIContext uiContext, RewardObjectType type, int amount, System.Numerics.Vector2 screenPosition);
	}
}
