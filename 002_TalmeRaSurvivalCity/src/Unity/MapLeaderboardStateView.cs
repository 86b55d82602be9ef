/*
 * Declares the base type for views bound to a map leaderboard's meta entity, and a serializable
 * Views collection of them.
 */
namespace TalmeRa.SurvivalCity.Unity
{
    using Entitas;
    using SVShared;
    using UI;

    public abstract class MapLeaderboardStateView : MetaEntityStateView
    {
        
    }
    
    [System.Serializable]
    public class MapLeaderboardStateViews : Views<MapLeaderboardStateView, MetaEntityId>
    {
        
    }
}
