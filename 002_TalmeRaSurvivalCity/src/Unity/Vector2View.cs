using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    /// <summary>
    /// Base for views that show an engine Vector2, such as a position on the board; subclasses push
    /// the value to what they drive.
    /// </summary>
    public abstract class Vector2View : View<Vector2> {}

    /// <summary>
    /// The views that show one Vector2 together.
    /// </summary>
    [System.Serializable]
    public class Vector2Views : Views<Vector2View, Vector2>
    { }
}
