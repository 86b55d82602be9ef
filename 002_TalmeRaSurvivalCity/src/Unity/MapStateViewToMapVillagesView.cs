/*
 * Forwards the bound map entity id to a MapVillagesUIBehaviour, whose setter refreshes its
 * villages. Cleanup resets that id to Empty.
 */
using TalmeRa.SurvivalCity.Unity.UI;
using TalmeRa.SurvivalCity.SVShared;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
	public class MapStateViewToMapVillagesView : MapStateView
	{
		public MapVillagesUIBehaviour mapVillagesUiBehaviour;

		#region implementation

		protected override void CleanUp()
		{
			mapVillagesUiBehaviour.MapEntityId = MetaEntityId.Empty;
		}

		public override void InitializeListener(MetaEntityId identifier, UIEntity listener)
		{
			mapVillagesUiBehaviour.MapEntityId = identifier;
		}

		#endregion
	}
}
