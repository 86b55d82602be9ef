using System;

namespace TalmeRa.SurvivalCity.Unity
{
    /// <summary>
    /// Marks a views field of a UI behaviour with the binding name it shows, one of the names in
    /// UIBindingNames.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class ViewAttribute : Attribute
    {
        public readonly string Name;

        public ViewAttribute(string name)
        {
            Name = name;
        }
    }
}
