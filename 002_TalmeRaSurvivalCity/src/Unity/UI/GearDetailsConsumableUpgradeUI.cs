/*
 * Shows one consumable upgrade entry: its template id and required player level, and whether it is
 * unlocked, available, already upgraded and selected. It also sends a selection action on request.
 * Each state listener writes straight to its view. The Order taken from the upgrade component
 * feeds the sorted base class, so entries reorder when it changes. Selection is one shared value
 * rather than a per-entry one, so each entry compares the selected template id with its own.
 */
using TalmeRa.SurvivalCity.SVShared;
namespace TalmeRa.SurvivalCity.Unity.UI {
	public class GearDetailsConsumableUpgradeUI : UISortedEntityStateView<GearDetailsConsumableUpgradeUI>,
	IGearDetailsConsumableUpgradeStateListener,
		IGearDetailsConsumableAlreadyUpgradedStateListener,
		IGearDetailsConsumableUpgradeRequiredPlayerLevelStateListener,
		IGearDetailsConsumableUpgradeUnlockedStateListener,
		IGearDetailsUpgradeSelectedUniqueStateListener,
		IGearDetailsConsumableUpgradeIsAvailableStateListener
	{

		public StringViews templateIdViews;
		
		public BoolViews isAlreadyUpgradedViews;

		public IntViews requiredPlayerLevelViews;

		public BoolViews isUnlockedViews;

		public BoolViews isSelectedViews;

		public BoolViews isAvailableViews;


		private int order;
		/// <summary>
		/// Setting Order re-sorts through UpdateSorting, while PreInitialize writes the field
		/// directly, so a reset does not trigger a sort.
		/// </summary>
		public int Order {
			get {
				return order;
			}
			set {
				order = value;
				UpdateSorting();
			}
		}

		public override int CompareTo(GearDetailsConsumableUpgradeUI other)
		{
			// The operands are swapped to give descending order. An entry with Order 5 compared
			// with one of Order 2 yields 2.CompareTo(5) = -1, so the 5 sorts first.
			return other.Order.CompareTo(Order);
		}

		private void PreInitialize() {
			templateIdViews.Clear();
			isAlreadyUpgradedViews.Clear();
			requiredPlayerLevelViews.Clear();
			isUnlockedViews.Clear();
			isSelectedViews.Clear();
			isAvailableViews.Clear();
			order = 0;
		}

		public override void InitializeListener(UIEntityId identifier, UIEntity listener) {
			listener.AddGearDetailsConsumableUpgradeStateListener(identifier, this);
			listener.AddGearDetailsConsumableAlreadyUpgradedStateListener(identifier, this);
			listener.AddGearDetailsConsumableUpgradeRequiredPlayerLevelStateListener(identifier, this);
			listener.AddGearDetailsConsumableUpgradeUnlockedStateListener(identifier, this);
			// No identifier is passed, because the selected upgrade is a single value that every
			// entry listens to.
			listener.AddGearDetailsUpgradeSelectedUniqueStateListener(this);
			listener.AddGearDetailsConsumableUpgradeIsAvailableStateListener(identifier, this);
		}

		public void SelectUpgrade() {
			// The template id is rebuilt from the displayed string, so
			// GearDetailsConsumableUpgradeChanged must have set it first.
			UnityContexts.SharedInstance.Action.CreateEntity().AddSelectGearDetailsConsumableUpgrade(new TemplateId(templateIdViews.Value));
		}

		#region GearDetailsConsumableUpgradeEvents
		void IGearDetailsConsumableUpgradeStateListener.GearDetailsConsumableUpgradeChanged(TemplateId newTemplateId, int newOrder) {
			templateIdViews.Value = newTemplateId.value;
			// Assigning through the property makes the new order take effect in the sorting at
			// once.
			Order = newOrder;
		}

		void IGearDetailsConsumableUpgradeStateListener.GearDetailsConsumableUpgradeRemoved() {

		}
		#endregion

		#region IGearDetailsConsumableAlreadyUpgradedStateListener
		void IGearDetailsConsumableAlreadyUpgradedStateListener.IsGearDetailsConsumableAlreadyUpgradedChanged(bool newValue) {
			isAlreadyUpgradedViews.Value = newValue;
		}
		#endregion

		void IGearDetailsConsumableUpgradeRequiredPlayerLevelStateListener.GearDetailsConsumableUpgradeRequiredPlayerLevelChanged(int newRequiredPlayerLevel) {
			requiredPlayerLevelViews.Value = newRequiredPlayerLevel;
		}

		void IGearDetailsConsumableUpgradeRequiredPlayerLevelStateListener.GearDetailsConsumableUpgradeRequiredPlayerLevelRemoved() {

		}
		
		void IGearDetailsConsumableUpgradeUnlockedStateListener.IsGearDetailsConsumableUpgradeUnlockedChanged(bool newValue) {
			isUnlockedViews.Value = newValue;
		}

		void IGearDetailsUpgradeSelectedUniqueStateListener.GearDetailsUpgradeSelectedChanged(TemplateId newTemplateId) {
			// True only for the entry whose template id matches the selected one; every other
			// entry turns false.
			isSelectedViews.Value = newTemplateId == new TemplateId(templateIdViews.Value);
		}

		void IGearDetailsUpgradeSelectedUniqueStateListener.GearDetailsUpgradeSelectedRemoved() {
			
		}
		
		void IGearDetailsConsumableUpgradeIsAvailableStateListener.IsGearDetailsConsumableUpgradeIsAvailableChanged(bool newValue) {
			isAvailableViews.Value = newValue;
		}

		/// <summary>
		/// Clears all views and the order without re-sorting.
		/// </summary>
		protected override void CleanUp() {
			PreInitialize();
		}
	}
}
