/*
 * Writes the Facebook connected flag to client settings whenever the flag is added or removed.
 * Filter passes everything because a removal leaves the entity without the flag, and that false
 * value is what must be stored. When several changes arrive in one batch, the last entity's value
 * is written last.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class SetUseFacebookConnectSystem : ReactiveSystem<UIEntity>
	{
		#region Fields

		private readonly IClientSettings clientSettings;

		#endregion


		#region Initialization

		public SetUseFacebookConnectSystem(UIContext uiContext, IClientSettings clientSettings) : base(uiContext)
		{
			this.clientSettings = clientSettings;
		}

		#endregion



		#region ReactiveSystem methods

		protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
		{
			return context.CreateCollector(UIMatcher.FacebookConnected.AddedOrRemoved());
		}

		protected override bool Filter(UIEntity entity)
		{
			return true;
		}

		protected override void Execute(List<UIEntity> entities)
		{
			foreach (var entity in entities)
			{
				clientSettings.SetBoolValue(clientSettings.FacebookConnectKey(), entity.isFacebookConnected);
			}
		}

		#endregion
	}
}
