/*
 * Shows a player's public name and level, and whether that player is the loaded one.
 * InitializeListener replaces both listeners on the UI entity for the bound id. The callbacks push
 * values into the child views, and CleanUp clears all three.
 */
using TalmeRa.SurvivalCity.Unity.UI;
using TalmeRa.SurvivalCity.SVShared;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
	public class MapPlayerView:PlayerStateView,IPublicPlayerInfoStateListener,ILoadedPlayerUniqueStateListener
	{
		public StringViews displayName;
		public IntViews level;
		public BoolViews loadedPlayerViews;

		private PlayerId targetPlayerId;
		private PlayerId loadedPlayerId;
		
		#region implementation

		public override void InitializeListener(MetaEntityId identifier, UIEntity listener)
		{
			listener.ReplacePublicPlayerInfoStateListener(identifier, this);
			listener.ReplaceLoadedPlayerUniqueStateListener(this);
		}
		
		protected override void CleanUp()
		{
			displayName.Clear();
			level.Clear();
			loadedPlayerViews.Clear();
		}
        #endregion
		
		void ILoadedPlayerUniqueStateListener.IsLoadedPlayerChanged (bool newValue)
		{

			var loadedPlayerEntity = UnityContexts.SharedInstance.Contexts.meta.loadedPlayerEntity;
			// True only when the loaded-player flag is set and this view's bound id equals the
			// loaded player's id. Because of the && order, the unique entity is dereferenced only
			// when the flag is true.
			if(newValue && RawValue == loadedPlayerEntity.id.value) 
			{
				loadedPlayerViews.Value = true;  
			}
			else
			{
				loadedPlayerViews.Value = false;  	
			}
		}
		
		void IPublicPlayerInfoStateListener.PublicPlayerInfoChanged (int newLevel, string newDisplayName)
		{
			// A null or empty name is shown as "unknown", so the label never receives a blank
			// value.
			if (string.IsNullOrEmpty(newDisplayName))
				newDisplayName = "unknown";

			displayName.Value = newDisplayName;
			level.Value = newLevel;
		}

		void IPublicPlayerInfoStateListener.PublicPlayerInfoRemoved ()
		{
			// The loaded-player flag is left untouched, since it comes from a separate listener.
			displayName.Clear();
			level.Clear();
		}
	}
}
