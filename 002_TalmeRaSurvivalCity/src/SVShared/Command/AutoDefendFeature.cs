using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
	/// <summary>
	/// The command side of auto-defend: switching it on during a night. Switching off happens in
	/// the core when the night ends.
	/// </summary>
	public class AutoDefendFeature : Feature
	{
		public AutoDefendFeature(CommandContext commandContext, CoreContext coreContext, MetaContext metaContext)
		{
			Add(new ActivateAutoDefendOnAutoDefendCommandSystem(commandContext, coreContext, metaContext));
		}
	}
}
