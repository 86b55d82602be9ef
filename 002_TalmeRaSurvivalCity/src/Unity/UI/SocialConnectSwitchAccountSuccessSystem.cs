using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	/// <summary>
	/// Marks the player as connected when a switch succeeds while the player is not yet connected.
	/// </summary>
	public class SocialConnectSwitchAccountSuccessSystem : ReactiveSystem<UIEntity>
	{
		readonly UIContext uiContext;
		
		public SocialConnectSwitchAccountSuccessSystem(UIContext uiContext) : base(uiContext)
		{
			// Save context for use in custom Execute function
			this.uiContext = uiContext;
		}
		
		protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
		{
			return context.CreateCollector(UIMatcher.SocialConnectSwitchSuccess);
		}

		protected override bool Filter(UIEntity entity)
		{
			// Only switches that arrive while not connected are handled here. Switches made while
			// connected are left to the reload system.
			return entity.hasSocialConnectSwitchSuccess && !uiContext.isSocialConnectConnected;
		}

		protected override void Execute(List<UIEntity> entities)
		{
			foreach (var entity in entities)
			{
                // This is listened to in game to switch the account
                uiContext.isSocialConnectConnected = true;
			}
		}
	}
}
