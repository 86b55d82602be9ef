using System;

namespace TalmeRa.SurvivalCity.Unity
{
    /// <summary>
    /// Marks a views field of a meta entity view that shows a value of the bound meta entity.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class MetaViewComponentAttribute : Attribute
    {
    }
}
