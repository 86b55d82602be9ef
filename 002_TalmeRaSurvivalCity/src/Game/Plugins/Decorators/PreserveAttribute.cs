namespace Game.Plugins.Decorators
{
    /// <summary>
    /// Marks a constructor that only reflection or the listener features call, so that the
    /// build's code stripping keeps it; a marker with no behaviour of its own.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Constructor)]
    public class PreserveAttribute : System.Attribute
    {
    }
}
