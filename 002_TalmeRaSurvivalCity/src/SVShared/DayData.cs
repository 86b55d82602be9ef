/*
 * Serializable day configuration: DayData holds an ordered list of setups. Each setup names
 * mission and night assets by path, weather and season by template id, and lists unit modifiers.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
	using System.Collections.Generic;

	[System.Serializable]
	public class DayData : VersionedData
	{
		/// <summary>
		/// Initialized empty, so a freshly constructed instance never holds a null list.
		/// </summary>
		public List<DaySetupData> days = new List<DaySetupData>();
	}

	[System.Serializable]
	public class DaySetupData
	{
		public TextAssetProperty missions;
		public TextAssetProperty night;

		public TemplateId dayWeather;
		public TemplateId nightWeather;
		public TemplateId season;

		public List<UnitModificators> unitModificators = new List<UnitModificators>();
	}
}
