namespace TalmeRa.SurvivalCity.Unity
{
    /// <summary>
    /// Base for views that show a float value, such as a progress fraction; subclasses push the
    /// value to what they drive.
    /// </summary>
    public abstract class FloatView : View<float> {}

    /// <summary>
    /// The views that show one float value together.
    /// </summary>
    [System.Serializable]
    public class FloatViews : Views<FloatView, float>
    { }
}
