/*
 * Hands every SurvivorLimitExceededCommand entity already in the command context to a UI listener
 * right after that listener is registered. It is triggered by UI entities gaining the
 * SurvivorLimitExceededCommandGroupEventListener component. It then calls
 * SurvivorLimitExceededCommandAdded per existing command with its id value and component.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class NotifySurvivorLimitExceededCommandGroupEventListenerSystem : ReactiveSystem<UIEntity>
	{
		CommandContext commandContext;
		IGroup<CommandEntity> survivorLimitExceededCommandGroup;
		
		public NotifySurvivorLimitExceededCommandGroupEventListenerSystem(UIContext uiContext, CommandContext commandContext) : base(uiContext)
		{
			this.commandContext = commandContext;
			// Fetched once in the constructor. The context keeps this group in sync with the
			// commands that hold the component.
			survivorLimitExceededCommandGroup = this.commandContext.GetGroup(CommandMatcher.SurvivorLimitExceededCommand);
		}
		
		protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
		{
			return context.CreateCollector(UIMatcher.SurvivorLimitExceededCommandGroupEventListener);
		}
		
		protected override bool Filter(UIEntity entity)
		{
			// Rechecks the listener component before Execute dereferences it.
			return entity.hasSurvivorLimitExceededCommandGroupEventListener;
		}
		
		protected override void Execute (List<UIEntity> entities)
		{
			foreach(UIEntity entity in entities)
			{
				var es = survivorLimitExceededCommandGroup.GetEntities();
				foreach(var e in es)
				{
					entity.survivorLimitExceededCommandGroupEventListener.
						listener.
						SurvivorLimitExceededCommandAdded
						(
							e.id.value,
							e.survivorLimitExceededCommand
						);
				}
			}
		}
	}
}
