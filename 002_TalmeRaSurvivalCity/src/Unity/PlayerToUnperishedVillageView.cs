/*
 * Points VillageViews at one unperished village owned by the bound player. It keeps the first one
 * reported until a removal forces a new pick.
 */
using System.Linq;
using TalmeRa.SurvivalCity.Unity.UI;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity
{
	public class PlayerToUnperishedVillageView:PlayerStateView,IUnperishedVillageOwnedByPlayerTargetListener
	{
		public VillageStateViews VillageViews;
		/// <summary>
		/// Set once a village is shown, so later additions do not replace it.
		/// </summary>
		private bool hasValue;

		public override void InitializeListener (MetaEntityId identifier, UIEntity listener)
		{
			listener.ReplaceUnperishedVillageOwnedByPlayerTargetListener(identifier, this);
		}

		protected override void CleanUp ()
		{
			VillageViews.Clear();
			hasValue = false;
		} 
		
		void IUnperishedVillageOwnedByPlayerTargetListener.UnperishedVillageOwnedByPlayerAdded (MetaEntityId entityId)
		{
			if(!hasValue)
			{
				VillageViews.Value = entityId;   
				hasValue = true;
			}
		}

		void IUnperishedVillageOwnedByPlayerTargetListener.UnperishedVillageOwnedByPlayerRemoved (MetaEntityId entityId)
		{     
			// Any removal re-queries the villages owned by this player and takes the first that
			// has not perished, whether or not the removed one was shown. With none left, the
			// views go Empty and the next addition is accepted.
			var villages = UnityContexts.SharedInstance.Contexts.meta.GetEntitiesWithVillageOwnedByPlayer(RawValue).Where(e=>!e.isVillagePerished); 
			if(villages.Count() > 0)  
			{
				 VillageViews.Value = villages.First().id.value; 
			} 
			else
			{  
				VillageViews.Value = MetaEntityId.Empty;
				hasValue = false; 
			}
		}
	}
}
