/*
 * Registers two primary indices on the UI context: FSMUpdateEvent entities are keyed by a combined
 * fsm and event-name hash, and MapLeaderboardEntry entities by village id, for the lookup
 * extensions to read.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity {
	public static class CustomUnityEntityIndices {
		public const string CustomFSMUpdateEvent = "CustomFSMUpdateEvent";
		public const string CustomMapLeaderboardEntry = "CustomMapLeaderboardEntry";
		public static void InitializeCustomEntityIndices(UnityContexts unityContexts) {
			unityContexts.UI.AddEntityIndex(new PrimaryEntityIndex<UIEntity, long>(CustomFSMUpdateEvent, unityContexts.UI.GetGroup(UIMatcher.FSMUpdateEvent), (e, c) => {
				var data = (FSMUpdateEventComponent)c;
				// Must stay identical to the key built in GetEntityWithFSMUpdateEvent, or lookups
				// miss.
				var customHash = (long)((long)data.fsm.GetHashCode() << 32 | (long)(uint)data.eventName.GetHashCode());
				return customHash;
			}));
			unityContexts.UI.AddEntityIndex(new PrimaryEntityIndex<UIEntity, MetaEntityId>(CustomMapLeaderboardEntry, unityContexts.UI.GetGroup(UIMatcher.MapLeaderboardEntry), (e, c) => {
				var data = (MapLeaderboardEntryComponent)c;
				return data.villageEntityId;
			}));
		}
	}
}
