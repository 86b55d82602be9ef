using SVShared = TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
	/// <summary>
	/// The selected UI element is dropped on an element by a click.
	/// </summary>
	[ActionAttribute]
	public class DropByClickActionComponent : Entitas.IComponent
	{
		public SVShared.UIEntityId selectedEntityId;
		public SVShared.UIEntityId droppedByClickOnElementId;
	}
}
