/*
 * A field-less unique UI component: one context-wide flag held by at most one entity.
 */
using TalmeRa.SurvivalCity;
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared;


namespace TalmeRa.SurvivalCity.Unity.UI{

    [UI]
    [Unique]
    public class ShowFpsComponent : IComponent{}
    
}
