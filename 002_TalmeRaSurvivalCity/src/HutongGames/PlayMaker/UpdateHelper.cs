/*
 * Provides a constructible UpdateHelper class with a private static flag and a static SetDirty
 * method that takes an Fsm.
 */
namespace HutongGames.PlayMaker
{
	public class UpdateHelper
	{
		static bool editorPrefLoaded = false;
	
		public UpdateHelper()
		{
		}
	
		public static void SetDirty( Fsm fsm)
		{
		
		}

	}
}
