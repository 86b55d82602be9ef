namespace TalmeRa.SurvivalCity.Unity
{
    /// <summary>
    /// Base for views that show a bool value, such as a flag switching an object on; subclasses
    /// push the value to what they drive.
    /// </summary>
    public abstract class BoolView : View<bool> {}

    /// <summary>
    /// The views that show one bool value together.
    /// </summary>
    [System.Serializable]
    public class BoolViews : Views<BoolView, bool>
    { }
}
