/*
 * Looks up UI entities in the two custom primary indices, rebuilding each key the same way the
 * index builds it.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity {
	public static class CustomUnityContextExtensions{
		public static UIEntity GetEntityWithFSMUpdateEvent(this UIContext context, object fsm, string eventName) {
			var index = (PrimaryEntityIndex<UIEntity, long>)context.GetEntityIndex(CustomUnityEntityIndices.CustomFSMUpdateEvent);
			// The fsm hash fills the upper 32 bits and the name hash the lower 32; the uint cast
			// stops a negative name hash from overwriting the upper half.
			var customHash = (long)((long)fsm.GetHashCode() << 32 | (long)(uint)eventName.GetHashCode());
			return index.GetEntity(customHash);
		}

		public static UIEntity GetEntityWithMapLeaderboardEntry(this UIContext context, MetaEntityId villageEntityId) {
			var index = (PrimaryEntityIndex<UIEntity, MetaEntityId>)context.GetEntityIndex(CustomUnityEntityIndices.CustomMapLeaderboardEntry);
			return index.GetEntity(villageEntityId);
		}
	}
}
