/*
 * Keeps PlayerViews pointed at the loaded player's meta entity. It registers for loaded-player
 * changes on its UI listener entity and clears the child views on cleanup.
 */
using TalmeRa.SurvivalCity.Unity.UI;
using TalmeRa.SurvivalCity.SVShared;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
	public class LoadedPlayerUIBehaviour:UIListenerBaseBehaviour,ILoadedPlayerUniqueStateListener
	{
		public PlayerStateViews PlayerViews;
		
		#region override
		protected override void Initialize(UIEntity listener)
		{
			listener.AddLoadedPlayerUniqueStateListener(this);
		}
		
		public override void CleanUp ()
		{
			base.CleanUp();
			PlayerViews.Clear();
		}
        #endregion

        protected override void BeforeInitialize()
        {
        }

        void ILoadedPlayerUniqueStateListener.IsLoadedPlayerChanged (bool newValue)
        {
            // When true, it reads the unique loaded-player entity at once, so that entity must
            // already exist in the meta context. When false, the views get MetaEntityId.Empty.
            if (newValue)
            {
                PlayerViews.Value = UnityContexts.SharedInstance.Contexts.meta.loadedPlayerEntity.id.value;
            }
            else
            {
                PlayerViews.Value = MetaEntityId.Empty;
            }
        }
	}
}
