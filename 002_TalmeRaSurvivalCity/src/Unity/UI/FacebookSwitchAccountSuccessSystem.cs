/*
 * When a Facebook switch success entity appears and the context is not yet connected, sets the
 * connected flag. This system is registered before the reload system in the same feature, so that
 * system's filter, which requires the flag, already sees it set within the same Execute pass.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class FacebookSwitchAccountSuccessSystem : ReactiveSystem<UIEntity>
	{
		#region Fields

		private readonly UIContext uiContext;

		#endregion


		#region Intialization

		public FacebookSwitchAccountSuccessSystem(UIContext uiContext) : base(uiContext)
		{
			this.uiContext = uiContext;
		}

		#endregion



		#region ReactiveSystem methods

		protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
		{
			return context.CreateCollector(UIMatcher.FacebookSwitchSuccess);
		}

		protected override bool Filter(UIEntity entity)
		{
			return entity.hasFacebookSwitchSuccess && !uiContext.isFacebookConnected;
		}

		protected override void Execute(List<UIEntity> entities)
		{
			foreach (var entity in entities)
			{
				uiContext.isFacebookConnected = true;
			}
		}

		#endregion
	}
}
