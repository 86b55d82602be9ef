/*
 * A per-entity UI component that stores one integer index. Nothing here bounds it, so any int is
 * accepted.
 */
using Entitas;
using TalmeRa.SurvivalCity;
using Entitas.CodeGeneration.Attributes.SurvivalCity;


namespace TalmeRa.SurvivalCity.Unity.UI{
    [UI]
    [GenerateStateListener]
    public class CurrentlyLoadingBundleComponent : IComponent{

        public int index;

    }
    
}
