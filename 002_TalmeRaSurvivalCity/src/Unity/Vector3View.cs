using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    /// <summary>
    /// Base for views that show an engine Vector3, such as a position or a direction; subclasses
    /// push the value to what they drive.
    /// </summary>
    public abstract class Vector3View : View<Vector3> {}

    /// <summary>
    /// The views that show one Vector3 together.
    /// </summary>
    [System.Serializable]
    public class Vector3Views : Views<Vector3View, Vector3>
    { }
}
