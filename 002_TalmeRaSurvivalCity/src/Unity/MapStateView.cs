/*
 * Declares the base type for views bound to a map's meta entity, and a serializable Views
 * collection of them.
 */
namespace TalmeRa.SurvivalCity.Unity
{
    using Entitas;
    using SVShared;
    using UI;

    public abstract class MapStateView : MetaEntityStateView
    {
        
    }
    
    [System.Serializable]
    public class MapStateViews : Views<MapStateView, MetaEntityId>
    {
        
    }
}
