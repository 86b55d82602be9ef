/*
 * Ways a stat modifier can apply, from BaseAdd at 0 to Set at 5.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public enum StatModifierType
    {
        BaseAdd,
        BaseMultiply,
        StackMultiply,
        Add,
        ResultMultiply,
        Set
    }
}
