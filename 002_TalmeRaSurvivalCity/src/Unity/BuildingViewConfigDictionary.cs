/*
 * Stores per-id visual settings for buildings in a dictionary asset: top and bottom sprite paths
 * with offsets and scales, an animator controller, a particle system with its offset, and seasonal
 * sprite and prefab dictionaries.
 */
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    [System.Serializable]
    public class BuildingViewConfig
    {
        public AssetPath TopSprite;
        public AssetPath BottomSprite;
        public Vector2 TopSpriteOffset;
        public Vector2 BottomSpriteOffset;
        /// <summary>
        /// Scales start at one, so a newly added entry isn't zero-sized.
        /// </summary>
        public Vector2 TopSpriteScale = Vector2.one;
        public Vector2 BottomSpriteScale = Vector2.one;
        public RuntimeAnimatorController AnimatorController;
        public ParticleSystem ParticleSystem;
        public Vector2 ParticleOffset;
        
        public SpriteDictionary SeasonTopSpriteDictionary;
        public SpriteDictionary SeasonBottomSpriteDictionary;
        public PrefabDictionary SeasonPrefabDictionary;
    }
    
    [CreateAssetMenu(order = 521)]
    public class BuildingViewConfigDictionary : AnyTypeDictionary<BuildingViewConfig>
    {
    }
}
