/*
 * Per-entity UI data: a reward type, an integer amount and a screen position.
 */
using System.Numerics;
using Entitas;
using TalmeRa.SurvivalCity;
using Entitas.CodeGeneration.Attributes.SurvivalCity;


namespace TalmeRa.SurvivalCity.Unity.UI{
    [UI]
    [GenerateGroupEventListener]
    public class CollectableResourceInfoComponent : IComponent{

        public  RewardObjectType type;
        public int amount;
        /// <summary>
        /// This is System.Numerics.Vector2, not UnityEngine's, because that is the only Vector2
        /// this file imports.
        /// </summary>
        public Vector2 screenPosition;

    }
    
}
