/*
 * Copies the display name, level, social system id and switch action from each newly triggered
 * switch-accounts entity into the UI context's unique switch account info. It then makes that info
 * entity depend on the source entity. Replace overwrites the unique component, so when several
 * entities trigger in one batch the values of the last one remain.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class AddSwitchAccountUIInfoOnSocialConnectSiwtchAccountsUISystem : ReactiveSystem<UIEntity>
	{
		#region Fields

		private readonly UIContext uiContext;
		
		#endregion


		#region Initialization

		public AddSwitchAccountUIInfoOnSocialConnectSiwtchAccountsUISystem(UIContext uiContext) : base(uiContext)
		{
			this.uiContext = uiContext;
		}

		#endregion



		#region ReactiveSystem methods

		protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
		{
			return context.CreateCollector(UIMatcher.SocialConnectSwitchAccountsUI);
		}

		protected override bool Filter(UIEntity entity)
		{
			return entity.hasSocialConnectSwitchAccountsUI;
		}

		protected override void Execute(List<UIEntity> entities)
		{
			foreach (var entity in entities)
			{
				uiContext.ReplaceSwitchAccountUIInfo(entity.socialConnectSwitchAccountsUI.displayName,
					entity.socialConnectSwitchAccountsUI.level, entity.socialConnectSwitchAccountsUI.socialSystemId,
					entity.socialConnectSwitchAccountsUI.socialSwitchAction);
				
				// The unique info entity exists after the Replace call above, so the accessor can
				// be used here.
				uiContext.switchAccountUIInfoEntity.AddDependency(entity.id.value);
			}
		}

		#endregion
	}
}
