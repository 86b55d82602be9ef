namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class RepairVillageUIFeature : Feature
	{
		#region Initialization

		public RepairVillageUIFeature(UIContext uIContext, CoreContext coreContext) : base()
		{
			// Two systems are needed so the UI opens whichever of day and repair need comes
			// second.
			Add(new LoadRepairVillageUIWhenVillageNeedsRepairSystem(coreContext, uIContext));
			Add(new LoadRepairVillageUIWhenIsDaySystem(coreContext, uIContext));
		}

		#endregion
	}
}
