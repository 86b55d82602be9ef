/*
 * Turns rewards and income into UI entities that each carry a collectable-resource info component:
 * reward type, amount and screen position. Income is split into its currency part and its resource
 * part. Each positive field then yields one entity; fields at zero or below yield none. The
 * world-space overloads first turn a game-board position and height into a screen position through
 * EntityServices, then take the screen-space path. For example, a ResourceConfig with ammo 5, food
 * 0 and wood 3 gives two entities, Ammo 5 and Wood 3, at the same screen position.
 */
using System.Numerics;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity {
    public class CollectableResourceFactory : ICollectableResourceFactory {

        public CollectableResourceFactory() {}

        /// <summary>
        /// Every entity this factory produces is created here. There is no amount check at this
        /// point, so callers that come straight here, including the type-and-amount world-space
        /// overload, can create entities with zero or negative amounts.
        /// </summary>
        public void CreateCollectableResourceInfo(UIContext uiContext, RewardObjectType type, int amount, Vector2 screenPosition) {
            var uiEntity = uiContext.CreateEntity ();
            uiEntity.AddCollectableResourceInfo (type, amount, screenPosition);
        }

        /// <summary>
        /// Currency entities are created before resource entities, all at the one given position.
        /// </summary>
        public void CreateScreenSpaceCollectableResourceInfo(UIContext uiContext, Income income, Vector2 screenPosition) {
            CreateScreenSpaceCollectableResourceInfo (uiContext, income.currency, screenPosition);
            CreateScreenSpaceCollectableResourceInfo (uiContext, income.resource, screenPosition);
        }

        /// <summary>
        /// Gold is the only currency field read here.
        /// </summary>
        public void CreateScreenSpaceCollectableResourceInfo(UIContext uiContext, CurrencyConfig currencyConfig, Vector2 screenPosition) {
            if (currencyConfig.gold > 0) {
                CreateCollectableResourceInfo (uiContext, RewardObjectType.Gold, currencyConfig.gold, screenPosition);
            }
        }

        /// <summary>
        /// The order of these checks sets the order in which the entities are created: ammo, food,
        /// metal, stone, wire, wood, then weapon parts.
        /// </summary>
        public void CreateScreenSpaceCollectableResourceInfo(UIContext uiContext, ResourceConfig resourceConfig, Vector2 screenPosition) {
            if (resourceConfig.ammo > 0) {
                CreateCollectableResourceInfo (uiContext, RewardObjectType.Ammo, resourceConfig.ammo, screenPosition);
            }
            if (resourceConfig.food > 0) {
                CreateCollectableResourceInfo (uiContext, RewardObjectType.Food, resourceConfig.food, screenPosition);
            }
            if (resourceConfig.metal > 0) {
                CreateCollectableResourceInfo (uiContext, RewardObjectType.Metal, resourceConfig.metal, screenPosition);
            }
            if (resourceConfig.stone > 0) {
                CreateCollectableResourceInfo (uiContext, RewardObjectType.Stone, resourceConfig.stone, screenPosition);
            }
            if (resourceConfig.wire > 0) {
                CreateCollectableResourceInfo (uiContext, RewardObjectType.Wire, resourceConfig.wire, screenPosition);
            }
            if (resourceConfig.wood > 0) {
                CreateCollectableResourceInfo (uiContext, RewardObjectType.Wood, resourceConfig.wood, screenPosition);
            }
            if (resourceConfig.weaponParts > 0) {
                CreateCollectableResourceInfo (uiContext, RewardObjectType.WeaponParts, resourceConfig.weaponParts, screenPosition);
            }
        }

        public void CreateWorldSpaceCollectableResourceInfo(UIContext uiContext, Income income, Vector2 worldPosition, float height) {
            // The position is handed over as a game-board cell position and raised by height
            // before it is projected to the screen.
            var screenPosition = EntityServices.GetScreenPositionForGameBoardPosition(worldPosition, height);
            CreateScreenSpaceCollectableResourceInfo (uiContext, income.currency, screenPosition);
            CreateScreenSpaceCollectableResourceInfo (uiContext, income.resource, screenPosition);
        }

        public void CreateWorldSpaceCollectableResourceInfo(UIContext uiContext, CurrencyConfig currencyConfig, Vector2 worldPosition, float height) {
            var screenPosition = EntityServices.GetScreenPositionForGameBoardPosition(worldPosition, height);
            CreateScreenSpaceCollectableResourceInfo (uiContext, currencyConfig, screenPosition);
        }

        public void CreateWorldSpaceCollectableResourceInfo(UIContext uiContext, ResourceConfig resourceConfig, Vector2 worldPosition, float height) {
            var screenPosition = EntityServices.GetScreenPositionForGameBoardPosition(worldPosition, height);
            CreateScreenSpaceCollectableResourceInfo (uiContext, resourceConfig, screenPosition);
        }

        /// <summary>
        /// Unlike the config overloads, this one does not check the amount before creating the
        /// entity.
        /// </summary>
        public void CreateWorldSpaceCollectableResourceInfo(UIContext uiContext, RewardObjectType type, int amount, Vector2 worldPosition, float height) {
            var screenPosition = EntityServices.GetScreenPositionForGameBoardPosition(worldPosition, height);
            CreateCollectableResourceInfo (uiContext, type, amount, screenPosition);
        }
    }
}
