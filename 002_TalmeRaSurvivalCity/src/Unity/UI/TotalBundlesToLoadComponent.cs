/*
 * Holds a bundle count and a total size, both ints, so neither can exceed 2,147,483,647.
 */
using Entitas;
using TalmeRa.SurvivalCity;
using Entitas.CodeGeneration.Attributes.SurvivalCity;


namespace TalmeRa.SurvivalCity.Unity.UI{
    [UI]
    [GenerateStateListener]
    public class TotalBundlesToLoadComponent : IComponent{

        public int value;
        public int totalSize;
        
    }
    
}
