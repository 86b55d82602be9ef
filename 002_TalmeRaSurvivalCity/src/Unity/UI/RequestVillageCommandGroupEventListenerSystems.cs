/*
 * Combines two village command listener systems into one Systems unit, with the notify system
 * added before the one built from the command and UI contexts.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class RequestVillageCommandGroupEventListenerSystems : Systems {
		public RequestVillageCommandGroupEventListenerSystems(UIContext uiContext, CommandContext commandContext) {
            Add(new NotifyRequestVillageCommandGroupEventListenerSystem(uiContext, commandContext));
            Add(new RequestVillageCommandGroupEventListenerSystem(commandContext, uiContext));
        }
	}
}
