/*
 * Mirrors the village named by the village unique state into VillageViews as a meta entity id. It
 * registers on its UI listener entity and clears the views on cleanup.
 */
using TalmeRa.SurvivalCity.Unity.UI;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity
{
	public class LoadedVillageUIBehaviour:UIListenerBaseBehaviour,IVillageUniqueStateListener
	{
		public VillageStateViews VillageViews;

		#region override
		protected override void Initialize(UIEntity listener)
		{
			listener.AddVillageUniqueStateListener(this);
		}

		public override void CleanUp ()
		{
			base.CleanUp();
			VillageViews.Clear();
		}
        #endregion

        protected override void BeforeInitialize()
        {
        }

        void IVillageUniqueStateListener.VillageChanged (VillageId newVillageId, PlayerId newOwnerPlayerId)
        {
            var villageEntity = UnityContexts.SharedInstance.Contexts.meta.GetEntityWithVillageId(newVillageId);
            // Looks the village id up in the meta context. If no entity carries it, the views get
            // Empty rather than keeping the previous id.
            VillageViews.Value = villageEntity != null ? villageEntity.id.value : MetaEntityId.Empty;
        }

        void IVillageUniqueStateListener.VillageRemoved ()
        {
            VillageViews.Value = MetaEntityId.Empty;
        }
	}
}
