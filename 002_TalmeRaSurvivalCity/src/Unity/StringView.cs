namespace TalmeRa.SurvivalCity.Unity
{
    /// <summary>
    /// Base for views that show a string value, such as a template id or a text; subclasses push
    /// the value to what they drive.
    /// </summary>
    public abstract class StringView : View<string>
    {
        /// <summary>
        /// Clears to the empty string rather than null, since the values are looked up as keys
        /// in id tables, which refuse a null key.
        /// </summary>
        public override void Clear()
        {
            RawValue = string.Empty;
        }
    }

    /// <summary>
    /// The views that show one string value together.
    /// </summary>
    [System.Serializable]
    public class StringViews : Views<StringView, string>
    { }
}
