/*
 * Lists the consumable upgrade entries whose upgrade class equals the current filter and parents
 * them under menuItemsUIParent. GearDetailsConsumableUI sets the filter when a consumable is
 * selected. While the listener is registered, the group is then re-evaluated over all matching
 * entity ids, so the shown entries switch to the new class.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity.UI {
	public sealed class GearDetailsConsumableUpgradesUI : UIEntityGroupStateView<GearDetailsConsumableUpgradeUI>,
		IGearDetailsConsumableUpgradeEventListener
	{
		public Transform menuItemsUIParent;

		private ConsumableClass consumableClassFilter;

		/// <summary>
		/// True from InitializeListener until OnDisable; outside that span a filter change only
		/// stores the value for the next rebuild.
		/// </summary>
		private bool initialized;
		
		public void ChangeConsumableClassFilter(ConsumableClass newFilter) {
			consumableClassFilter = newFilter;
			if(initialized)
				ComponentAddedOrRemoved(GetEntityIds());
		}

		protected override IMatcher<UIEntity> GetMatcher() {
			return UIMatcher.AllOf(UIMatcher.GearDetailsConsumableUpgrade, UIMatcher.GearDetailsConsumableUpgradeClass);
		}

		protected override bool Filter(UIEntityId entityId) {
			UIEntity e = GetEntity(entityId);
			// Entries of any other class fail the filter and are not shown.
			return e.gearDetailsConsumableUpgradeClass.consumableClass == consumableClassFilter;
		}

		protected override void InitializeListener(UIEntity listener) {
			listener.AddGearDetailsConsumableUpgradeEventListener(this);
			initialized = true;
		}

		protected override void OnDisable() {
			base.OnDisable();
			initialized = false;
		}

		void IGearDetailsConsumableUpgradeEventListener.GearDetailsConsumableUpgradeAddedOrRemoved(ICollection<UIEntityId> uIEntities) {
			ComponentAddedOrRemoved(uIEntities);
		}

		protected override Transform UseAsParent {
			get {
				return menuItemsUIParent; 
			}
		}
	}
}
