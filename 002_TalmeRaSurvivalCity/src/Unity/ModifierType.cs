/*
 * Three modifier kinds; Additive is 0 and is therefore the enum default.
 */
namespace TalmeRa.SurvivalCity.Unity
{
    public enum ModifierType
    {
        Additive,
        Multiply,
        Set
    }
}
