/*
 * Copies each StartDayResponseCommand value into the UI context's StartDayInfo as soon as its
 * command entity joins the matching group. It uses a group event rather than a reactive collector,
 * and the subscription exists only between Initialize and TearDown.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class CreateStartDayInfoInStartDayResponseSystem : IInitializeSystem, ITearDownSystem
	{
		readonly UIContext uiContext;
		readonly CommandContext commandContext;
		readonly IGroup<CommandEntity> startDayResponseGroup;
		
		public CreateStartDayInfoInStartDayResponseSystem(UIContext uiContext, CommandContext commandContext)
		{
			this.uiContext = uiContext;
			this.commandContext = commandContext;
			startDayResponseGroup = this.commandContext.GetGroup(CommandMatcher.StartDayResponseCommand);
		}

		public void Initialize()
		{
			// The group is built in the constructor, so Initialize and TearDown attach and detach
			// the same handler on one group instance.
			startDayResponseGroup.OnEntityAdded += StartDayResponseGroup_OnEntityAdded;
		}
		
		public void TearDown()
		{
			startDayResponseGroup.OnEntityAdded -= StartDayResponseGroup_OnEntityAdded;
		}

		void StartDayResponseGroup_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
		{
			// The group matches only StartDayResponseCommand, so the component passed when an
			// entity joins it is that component type.
			var startDayResponseCommandComponent = component as StartDayResponseCommandComponent;
			uiContext.SetStartDayInfo(startDayResponseCommandComponent.value);
		}
	}
}
