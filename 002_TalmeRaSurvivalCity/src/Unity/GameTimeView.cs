namespace TalmeRa.SurvivalCity.Unity
{
    /// <summary>
    /// Base for views that show a game time, such as a remaining duration; subclasses push the
    /// value to what they drive.
    /// </summary>
    public abstract class GameTimeView : View<GameTime> {}

    /// <summary>
    /// The views that show one game time together.
    /// </summary>
    [System.Serializable]
    public class GameTimeViews : Views<GameTimeView, GameTime>
    { }
}
