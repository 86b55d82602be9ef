/*
 * Pairs a float progress value with an int byte count. Because it is an int, the count tops out at
 * 2,147,483,647.
 */
using Entitas;
using TalmeRa.SurvivalCity;
using Entitas.CodeGeneration.Attributes.SurvivalCity;


namespace TalmeRa.SurvivalCity.Unity.UI{
    [UI]
    [GenerateStateListener]
    public class CurrentlyLoadingBundleProgressComponent : IComponent{

        public float value;
        public int bytes;
        
    }
    
}
