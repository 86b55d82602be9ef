namespace TalmeRa.SurvivalCity.SVShared.Core
{
	/// <summary>
	/// Holds the systems that mark the start of evening.
	/// </summary>
	public class EveningFeature : Feature
	{
		public EveningFeature(CoreContext coreContext)
		{
			Add(new StartEveningSystem(coreContext));
		}
	}
}
