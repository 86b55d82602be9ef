namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Types of dirtiness.
    /// </summary>
    public enum DiffType
    {
        /// <summary>
        /// No dirtiness. Its unlikely to happen.
        /// </summary>
        None,

        /// <summary>
        /// A new variable appered.
        /// </summary>
        New,

        /// <summary>
        /// An existing valiable will be removed soon.
        /// </summary>
        Removed,

        /// <summary>
        /// The new value of a variable increased.
        /// </summary>
        Increase,

        /// <summary>
        /// The new value of a variable decreased.
        /// </summary>
        Decrease
    }
}
