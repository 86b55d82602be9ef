/*
 * Pushes live changes of StartMissionCommand entities to every registered UI listener. Initialize
 * hooks two handlers onto the group of command entities holding both Id and StartMissionCommand.
 * TearDown unhooks them, relying on the context returning the same cached group for an equal
 * matcher. Each handler resolves the command component and the id, then calls
 * StartMissionCommandRemoved or StartMissionCommandAdded on every listener entity.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class StartMissionCommandGroupEventListenerSystem : IInitializeSystem, ITearDownSystem
	{
		CommandContext commandContext;
		IGroup<UIEntity> startMissionCommandGroupEventListenerGroup;
		
		public StartMissionCommandGroupEventListenerSystem(CommandContext commandContext, UIContext uiContext)
		{
			this.commandContext = commandContext;
			this.startMissionCommandGroupEventListenerGroup =
				uiContext.GetGroup(UIMatcher.StartMissionCommandGroupEventListener);
		}
		
		/// <summary>
		/// The component argument is the one whose change moved the entity out of the group. If it
		/// was the command, the entity no longer holds it, so the passed instance is the only
		/// source of its value.
		/// </summary>
		void Group_OnEntityRemoved (IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
		{
			var actualComponent = component as StartMissionCommandComponent;
			if(actualComponent == null)
			{
				actualComponent = entity.startMissionCommand;
			}

			// Same fallback for the id: if the id was removed, its value comes from the argument,
			// otherwise from the entity.
			var ccid = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
			if(ccid == null)
			{
				ccid = entity.id;
			}
			
			var ents = startMissionCommandGroupEventListenerGroup.GetEntities();
			foreach(UIEntity ent in ents)
			{
				ent.startMissionCommandGroupEventListener.listener.StartMissionCommandRemoved(ccid.value, actualComponent);
			}
		}
		
		void Group_OnEntityAdded (IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
		{
			var actualComponent = component as StartMissionCommandComponent;
			if(actualComponent == null)
			{
				actualComponent = entity.startMissionCommand;
			}

			var ccid = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
			if(ccid == null)
			{
				ccid = entity.id;
			}
			
			var ents = startMissionCommandGroupEventListenerGroup.GetEntities();
			foreach(UIEntity ent in ents)
			{
				ent.startMissionCommandGroupEventListener.listener.StartMissionCommandAdded(ccid.value, actualComponent);
			}
		}
		
		public void Initialize()
		{
			// Requiring Id as well means a command reaches listeners only once it has an id to
			// report.
			var cmdGroup = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.StartMissionCommand));
			cmdGroup.OnEntityAdded+=Group_OnEntityAdded;
			cmdGroup.OnEntityRemoved+=Group_OnEntityRemoved;
		}
		
		public void TearDown()
		{
			var cmdGroup = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.StartMissionCommand));
			cmdGroup.OnEntityAdded-=Group_OnEntityAdded;
			cmdGroup.OnEntityRemoved-=Group_OnEntityRemoved;
		}
	}
}
