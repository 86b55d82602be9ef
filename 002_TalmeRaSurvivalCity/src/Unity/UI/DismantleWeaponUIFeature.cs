using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	/// <summary>
	/// The game has no system of its own that opens the dismantle weapon dialog (closing it is done
	/// by the action features), so this feature holds only that one.
	/// </summary>
	public class DismantleWeaponUIFeature : Feature
	{
		public DismantleWeaponUIFeature(UIContext uiContext)
		{
			Add(new CreateDismantleWeaponUIForDismantleWeaponInfoSystem(uiContext));
		}
	}

	/// <summary>
	/// Opens the dismantle weapon dialog once a weapon is pending dismantle.
	/// </summary>
	public class CreateDismantleWeaponUIForDismantleWeaponInfoSystem : ReactiveSystem<UIEntity>
	{
		readonly UIContext uiContext;

		public CreateDismantleWeaponUIForDismantleWeaponInfoSystem(UIContext uiContext) : base(uiContext)
		{
			this.uiContext = uiContext;
		}

		protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
		{
			return context.CreateCollector(UIMatcher.DismantleWeaponInfo);
		}

		protected override bool Filter(UIEntity entity)
		{
			return entity.hasDismantleWeaponInfo;
		}

		protected override void Execute(List<UIEntity> entities)
		{
			uiContext.isDismantleWeaponUI = true;
		}
	}
}
