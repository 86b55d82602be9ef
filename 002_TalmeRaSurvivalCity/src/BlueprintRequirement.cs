/*
 * Requirement variant that carries one blueprint type and adds no logic of its own.
 */
namespace TalmeRa.SurvivalCity
{
    public class BlueprintRequirement : SVShared.Requirement
    {
        public SVShared.BlueprintType blueprintType;
    }
}
