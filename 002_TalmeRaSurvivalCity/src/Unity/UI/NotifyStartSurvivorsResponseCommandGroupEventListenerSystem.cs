/*
 * Reacts to UI entities gaining the StartSurvivorsResponseCommandGroupEventListener component. It
 * replays the StartSurvivorsResponseCommand entities already in the command context to each new
 * listener through StartSurvivorsResponseCommandAdded, one call per command. Each call carries the
 * command's id value and its component, so the listener starts in step with the context.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class NotifyStartSurvivorsResponseCommandGroupEventListenerSystem : ReactiveSystem<UIEntity>
	{
		CommandContext commandContext;
		IGroup<CommandEntity> startSurvivorsResponseCommandGroup;
		
		public NotifyStartSurvivorsResponseCommandGroupEventListenerSystem(UIContext uiContext, CommandContext commandContext) : base(uiContext)
		{
			this.commandContext = commandContext;
			startSurvivorsResponseCommandGroup = this.commandContext.GetGroup(CommandMatcher.StartSurvivorsResponseCommand);
		}
		
		protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
		{
			return context.CreateCollector(UIMatcher.StartSurvivorsResponseCommandGroupEventListener);
		}
		
		protected override bool Filter(UIEntity entity)
		{
			// Keeps only entities that still hold the listener component, since the collector may
			// hold ones that lost it.
			return entity.hasStartSurvivorsResponseCommandGroupEventListener;
		}
		
		protected override void Execute (List<UIEntity> entities)
		{
			foreach(UIEntity entity in entities)
			{
				// Taken fresh for every listener entity, so all listeners in one batch see the
				// same commands.
				var es = startSurvivorsResponseCommandGroup.GetEntities();
				foreach(var e in es)
				{
					entity.startSurvivorsResponseCommandGroupEventListener.
						listener.
						StartSurvivorsResponseCommandAdded
						(
							e.id.value,
							e.startSurvivorsResponseCommand
						);
				}
			}
		}
	}
}
