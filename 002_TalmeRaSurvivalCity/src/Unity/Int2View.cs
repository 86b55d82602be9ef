namespace TalmeRa.SurvivalCity.Unity
{
    /// <summary>
    /// Base for views that show an Int2, such as a grid size; subclasses push the value to what
    /// they drive.
    /// </summary>
    public abstract class Int2View : View<global::Int2> {}

    /// <summary>
    /// The views that show one Int2 together.
    /// </summary>
    [System.Serializable]
    public class Int2Views : Views<Int2View, global::Int2>
    { }
}
