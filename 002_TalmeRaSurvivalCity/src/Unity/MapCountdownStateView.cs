/*
 * Declares the base type for views bound to a map countdown's meta entity, and a serializable
 * Views collection of them.
 */
namespace TalmeRa.SurvivalCity.Unity
{
    using Entitas;
    using SVShared;
    using UI;

    public abstract class MapCountdownStateView : MetaEntityStateView
    {
        
    }
    
    [System.Serializable]
    public class MapCountdownStateViews : Views<MapCountdownStateView, MetaEntityId>
    {
        
    }
}
