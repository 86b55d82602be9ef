using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
	/// <summary>
	/// The command side of deselecting one entity.
	/// </summary>
	public class DeselectFeature : Feature
	{
		public DeselectFeature(CommandContext commandContext, CoreContext coreContext)
		{
			Add(new DeselectEntityOnDeselectCommandSystem(commandContext, coreContext));
		}
	}
}
