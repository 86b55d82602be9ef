namespace TalmeRa.SurvivalCity.Unity
{
    /// <summary>
    /// Base for views that show an int value, such as a count or a level; subclasses push the value
    /// to what they drive.
    /// </summary>
    public abstract class IntView : View<int> {}

    /// <summary>
    /// The views that show one int value together.
    /// </summary>
    [System.Serializable]
    public class IntViews : Views<IntView, int>
    { }
}
