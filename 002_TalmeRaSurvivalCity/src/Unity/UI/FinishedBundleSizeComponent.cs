/*
 * Stores one integer on a UI entity. As an int, it tops out at 2,147,483,647.
 */
using Entitas;
using TalmeRa.SurvivalCity;
using Entitas.CodeGeneration.Attributes.SurvivalCity;


namespace TalmeRa.SurvivalCity.Unity.UI{
    [UI]
    [GenerateStateListener]
    public class FinishedBundleSizeComponent : IComponent{

        public int value;

    }
    
}
