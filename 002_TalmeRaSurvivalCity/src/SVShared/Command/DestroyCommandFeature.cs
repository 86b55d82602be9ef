namespace TalmeRa.SurvivalCity.SVShared.Command
{
    /// <summary>
    /// Destroys the command entities flagged with Destroy. Added last, so every other feature of
    /// the frame has read the commands before they go.
    /// </summary>
    public class DestroyCommandFeature : Feature
    {
        public DestroyCommandFeature(CommandContext commandContext)
        {
            Add(new DestroyEntitiesMarkedForDestructionSystem<CommandEntity>(commandContext, CommandMatcher.Destroy));
        }
    }
}
