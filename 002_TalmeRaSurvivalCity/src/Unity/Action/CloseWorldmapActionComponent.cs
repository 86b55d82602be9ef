/*
 * Flag-style action component with no fields, signalling a request to close the world map.
 */
namespace TalmeRa.SurvivalCity.Unity.Action
{
    [Action]
    public class CloseWorldmapActionComponent : Entitas.IComponent
    {
    }
}
