/*
 * Sends each add or removal of a command entity holding both Id and StartSurvivorsResponseCommand
 * to every UI entity in the StartSurvivorsResponseCommandGroupEventListener group. Initialize
 * wires the handlers to that command group and TearDown unwires them. The handlers fall back to
 * the entity for whichever component did not cause the event, so both the id value and the command
 * always reach the listener.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class StartSurvivorsResponseCommandGroupEventListenerSystem : IInitializeSystem, ITearDownSystem
	{
		CommandContext commandContext;
		IGroup<UIEntity> startSurvivorsResponseCommandGroupEventListenerGroup;
		
		public StartSurvivorsResponseCommandGroupEventListenerSystem(CommandContext commandContext, UIContext uiContext)
		{
			this.commandContext = commandContext;
			this.startSurvivorsResponseCommandGroupEventListenerGroup =
				uiContext.GetGroup(UIMatcher.StartSurvivorsResponseCommandGroupEventListener);
		}
		
		/// <summary>
		/// Removal can be caused by losing the command, losing the id, or destroying the entity,
		/// which strips components one by one. The first of the two to go triggers this handler
		/// with that component.
		/// </summary>
		void Group_OnEntityRemoved (IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
		{
			var actualComponent = component as StartSurvivorsResponseCommandComponent;
			if(actualComponent == null)
			{
				actualComponent = entity.startSurvivorsResponseCommand;
			}

			var ccid = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
			if(ccid == null)
			{
				ccid = entity.id;
			}
			
			// The listener group is read at call time, so UI entities registered after Initialize
			// are included.
			var ents = startSurvivorsResponseCommandGroupEventListenerGroup.GetEntities();
			foreach(UIEntity ent in ents)
			{
				ent.startSurvivorsResponseCommandGroupEventListener.listener.StartSurvivorsResponseCommandRemoved(ccid.value, actualComponent);
			}
		}
		
		void Group_OnEntityAdded (IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
		{
			var actualComponent = component as StartSurvivorsResponseCommandComponent;
			if(actualComponent == null)
			{
				actualComponent = entity.startSurvivorsResponseCommand;
			}

			var ccid = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
			if(ccid == null)
			{
				ccid = entity.id;
			}
			
			var ents = startSurvivorsResponseCommandGroupEventListenerGroup.GetEntities();
			foreach(UIEntity ent in ents)
			{
				ent.startSurvivorsResponseCommandGroupEventListener.listener.StartSurvivorsResponseCommandAdded(ccid.value, actualComponent);
			}
		}
		
		public void Initialize()
		{
			// The matcher must match the one in TearDown so both resolve to the same cached group.
			var cmdGroup = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.StartSurvivorsResponseCommand));
			cmdGroup.OnEntityAdded+=Group_OnEntityAdded;
			cmdGroup.OnEntityRemoved+=Group_OnEntityRemoved;
		}
		
		public void TearDown()
		{
			var cmdGroup = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.StartSurvivorsResponseCommand));
			cmdGroup.OnEntityAdded-=Group_OnEntityAdded;
			cmdGroup.OnEntityRemoved-=Group_OnEntityRemoved;
		}
	}
}
