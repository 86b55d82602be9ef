namespace TalmeRa.SurvivalCity.SVShared.Command
{
    /// <summary>
    /// Command side of assigning a new survivor to a construction, upgrade or gathering. Registers
    /// no systems: the first commit holds no system that handles AssignNewSurvivorCommand in the
    /// command context; only the UI listens to it.
    /// </summary>
    public class AssignNewSurvivorFeature : Feature
    {
        public AssignNewSurvivorFeature(CommandContext commandContext, CoreContext coreContext)
        {
        }
    }
}
