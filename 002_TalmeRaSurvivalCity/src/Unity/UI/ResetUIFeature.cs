namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class ResetUIFeature : Feature
	{
		#region Initialization

		public ResetUIFeature(UIContext uiContext, CommandContext commandContext) : base()
		{
			// This holds only the restart-driven UI reset.
			Add(new CreateResetUIInfoOnRestartCommandInitializeSystem(uiContext, commandContext));
		}

		#endregion
	}
}
