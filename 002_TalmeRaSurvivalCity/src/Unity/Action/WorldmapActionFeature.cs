/*
 * Groups the worldmap action systems into one Entitas feature; they run in the order added, so the
 * go-home, open, switch and close action systems run before the two systems that react to map info
 * responses.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action
{
	public class WorldmapActionFeature : Feature
	{
		public WorldmapActionFeature(
			ActionContext actionContext,
			UIContext uiContext,
			CommandContext commandContext,
			CoreContext coreContext,
			MetaContext metaContext
		)
		{
			Add(new GoHomeActionSystem(actionContext, uiContext, coreContext, metaContext));
			Add(new OpenWorldmapActionSystem(actionContext, uiContext, commandContext));
			Add(new SwitchWorldmapActionSystem(actionContext, uiContext, commandContext));
			Add(new CloseWorldmapActionSystem(actionContext, uiContext));
			Add(new OpenWorldMapWhenGetMapInfoResponseIsReceivedSystem(uiContext, commandContext));
			Add(new SwitchWorldMapWhenGetMapInfoResponseIsReceivedSystem(uiContext, commandContext));
		}
	}
}
