/*
 * Groups the music-muted change notifier with the initial-state caller. The first constructor
 * argument is the state context and the second holds the listeners.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class MusicMutedUniqueStateListenerSystems : Systems
	{
		public MusicMutedUniqueStateListenerSystems( UIContext uIContext, UIContext uiContext2)
		{
			Add(new NotifyMusicMutedUniqueStateListenerOnChangeSystem( uIContext, uiContext2));
			Add(new CallMusicMutedUniqueStateListenerInitializeSystem( uiContext2, uIContext));
		}
	}

}
