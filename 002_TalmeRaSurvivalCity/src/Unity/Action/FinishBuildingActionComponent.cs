namespace TalmeRa.SurvivalCity.Unity.Action
{
	/// <summary>
	/// A building is finished: the experience it gives and where to show it.
	/// </summary>
	[ActionAttribute]
	public class FinishBuildingActionComponent : Entitas.IComponent
	{
		public int amount;
		public float height;
		public System.Numerics.Vector2 worldPosition;
	}
}
