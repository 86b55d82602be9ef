/*
 * Empty abstract base for the requirement types, declaring no members to override.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public abstract class Requirement
    {
    }
}
