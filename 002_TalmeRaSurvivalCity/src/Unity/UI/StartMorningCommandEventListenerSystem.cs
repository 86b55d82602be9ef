/*
 * Tells UI listeners whenever StartMorningCommand components appear on or leave command entities.
 * It passes them the collection built over the StartMorningCommand group rather than the
 * individual changes.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class StartMorningCommandEventListenerSystem : ReactiveSystem<CommandEntity>
	{
		IGroup<UIEntity> listenersGroup;
		ICollection<CommandEntityId> targets;
		
		public StartMorningCommandEventListenerSystem(CommandContext commandContext, UIContext uiContext) : base (commandContext)
		{
			listenersGroup = uiContext.GetGroup (UIMatcher.StartMorningCommandEventListener);

			var group = commandContext.GetGroup (CommandMatcher.StartMorningCommand);  
			targets = new CommandEntityIdGroupWrapper (group, commandContext);
		}

		protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context) 
		{
			return context.CreateCollector(CommandMatcher.StartMorningCommand.AddedOrRemoved());
		}
		
		protected override bool Filter(CommandEntity entity) 
		{
			// Accepts every collected entity, since ones whose command was removed no longer carry
			// it and would otherwise be dropped.
			return true;
		}
		
		protected override void Execute (List<CommandEntity> entities) 
		{
			// Each listener gets one call per Execute however many entities were collected, so
			// three adds and one removal in a frame still yield a single call.
			var listeners = listenersGroup.GetEntities();
			foreach (var listener in listeners) 
			{
				listener.startMorningCommandEventListener.listener.StartMorningCommandAddedOrRemoved(targets);
			}
		}
	}
}
