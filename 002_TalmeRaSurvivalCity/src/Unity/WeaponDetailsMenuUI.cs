/*
 * Drives the paged weapon-details carousel. Menu items come from UI entities matching
 * WeaponDetailsMenuItemUI, are sorted by WeaponDetailsUIComparer, are fetched in batches into a
 * HorizontalScrollSnap, and are kept in menuItems by their core weapon id. Reaching a page issues
 * a select command, and Selected changes coming back from the core context fill the stat, equip
 * and upgrade views for that weapon, with per-weapon listeners attached only when the weapon is
 * unlocked. On enable a separate UI entity is created to receive selection events; it is hooked up
 * when the first item sync completes and is destroyed on disable, when all views are also cleared.
 * The button handlers only create action entities.
 */
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;
using UnityEngine.UI.Extensions;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity
{
    public class WeaponDetailsMenuUI : UIEntityPagedGroupStateView<WeaponDetailsMenuItemUI>, ISelectedEventListener, IWeaponDetailsMenuItemUIEventListener, IWeaponDetailsShowForTypeUniqueStateListener, IAmmoConsumptionUniqueStateListener, IWeaponStateListener, IAccuracyDamageStateListener, IAccuracyProjectileHitStateListener, IAccuracyProjectileStateListener, ICritProjectileHitStateListener, ICritProjectileStateListener, ICritDamageStateListener, IWeaponSingleGroupEventListener
    {
        public Transform menuItemsUIParent;
        public HorizontalScrollSnap horizontalScrollSnap;

        public StringViews currentWeaponTypeViews;
        public StringViews selectedWeaponViews;
        public BoolViews isUnlockedViews;
        public IntViews qualityViews;
        public FloatViews damageViews;
        public FloatViews rateOfFireViews;
        public FloatViews rangeViews;
        public FloatViews critChanceViews;
        public FloatViews accuracyViews;
        public FloatViews ammoViews;
        public BoolViews isEquippedViews;
        public StringViews isEquippedBySurvivorViews;
        public TriggerViews selectionChangedViews;
        public IntViews ammoConsumptionViews;
        public IntViews unitModificatorsCountViews;
        public StringViews unitModificatorsTypeViews;
        public FloatViews unitModificatorsDamageMultiplierViews;
        public BoolViews loadingItemsViews;
		public TriggerViews upgradeWeaponButtonClickedViews;
		public BoolViews isUpgradeableViews;
		public CostsViews upgradeCostsViews;
        public BoolViews isFullyUpgradedViews;

        /// <summary>
        /// Maps a weapon's core id to its instantiated menu item. Entries are added in
        /// AdjustStateViewAfterSetup and removed in Cleanup and when a weapon loses its Weapon
        /// component; the map is used to find the item to scroll to.
        /// </summary>
        private Dictionary<CoreEntityId, WeaponDetailsMenuItemUI> menuItems = new Dictionary<CoreEntityId, WeaponDetailsMenuItemUI>();
        /// <summary>
        /// Id of the UI entity created in OnEnable to hold the SelectedEventListener; set to Empty
        /// in OnDisable after that entity is destroyed.
        /// </summary>
        private UIEntityId selectListenerId;
		/// <summary>
		/// Core id of the weapon most recently shown. The upgrade and dismantle buttons,
		/// WeaponChanged and the weapon-removed handler all act on it.
		/// </summary>
		private CoreEntityId lastSelectedId;
		/// <summary>
		/// Stays false until the first sync after enable completes. It chooses between animated
		/// scrolling and instant skipping, and it makes sure the select listener is added only
		/// once.
		/// </summary>
		private bool initialized;
        /// <summary>
        /// Set on enable so the first non-null fetch positions the carousel on the current
        /// selection.
        /// </summary>
        private bool firstFetchAfterEnable;
        /// <summary>
        /// Set when the shown weapon type changes, so a later fetch repositions the carousel for
        /// the new set of weapons.
        /// </summary>
        private bool showForTypeChanged;
        private IComparer<UIEntity> weaponComparer;

        public WeaponDetailsMenuUI() { }

        protected override IMatcher<UIEntity> GetMatcher() { return UIMatcher.WeaponDetailsMenuItemUI; }

        /// <summary>
        /// The comparer is created on first use and reused after that.
        /// </summary>
        protected override IComparer<UIEntity> GetComparer() { return weaponComparer ?? (weaponComparer = new WeaponDetailsUIComparer(UnityContexts.SharedInstance.Contexts.core, UnityContexts.SharedInstance.Contexts.meta)); }

        /// <summary>
        /// FetchCompleted is subscribed before base.OnEnable runs, and both flags are reset first,
        /// so the first fetch after this enable is treated as a fresh open.
        /// </summary>
        protected override void OnEnable()
        {
            this.FetchComplete += this.FetchCompleted;
            
            this.initialized = false;
            this.firstFetchAfterEnable = true;
            
            base.OnEnable();
                        
            // An existing select listener entity is reused; otherwise a new one is created. The
            // SelectedEventListener itself is only added later, in
            // MenuItemAddedOrRemovedSyncComplete.
            var selectListenerEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(this.selectListenerId);
						
			if(selectListenerEntity == null)
            {
				selectListenerEntity = UnityContexts.SharedInstance.UI.CreateEntity();
                this.selectListenerId = selectListenerEntity.id.value;
            }
            
            // Settling on a page selects its weapon through a command. A page change also triggers
            // more fetching near the end of the list.
            this.horizontalScrollSnap.OnSelectionChangedEarlyEndEvent += this.CreateSelectCommandForPageIndex;
            this.horizontalScrollSnap.OnSelectionPageChangedEvent.AddListener(this.SelectionPageChanged);

            // If base.OnEnable has not already completed a sync, the sync is run here: this
            // initializes the scroll snap, fetches the first batch and attaches the select
            // listener.
            if(!this.initialized)
            {
                this.MenuItemAddedOrRemovedSyncComplete();
            }
        }

        /// <summary>
        /// Undoes OnEnable. It unsubscribes the handlers, destroys the select listener entity
        /// together with its listener component, ends the scroll snap and clears every view, so a
        /// reopened menu starts blank.
        /// </summary>
        protected override void OnDisable()
        {
            base.OnDisable();
            
            this.FetchComplete -= this.FetchCompleted;

            var selectListenerEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(this.selectListenerId);
						
			if(selectListenerEntity != null)
            {
				selectListenerEntity.Destroy();
                this.selectListenerId = UIEntityId.Empty;
            }
            
            this.horizontalScrollSnap.OnSelectionChangedEarlyEndEvent -= this.CreateSelectCommandForPageIndex;
            this.horizontalScrollSnap.OnSelectionPageChangedEvent.RemoveListener(this.SelectionPageChanged);
			this.horizontalScrollSnap.End();
			
			this.currentWeaponTypeViews.Clear();
			this.selectedWeaponViews.Clear();
			this.isUnlockedViews.Clear();
			this.isEquippedViews.Clear();
			this.isEquippedBySurvivorViews.Clear();
			this.selectionChangedViews.Clear();
			this.ammoConsumptionViews.Clear();
			this.unitModificatorsTypeViews.Clear();
			this.unitModificatorsDamageMultiplierViews.Clear();
			this.qualityViews.Clear();
			this.damageViews.Clear();
			this.rateOfFireViews.Clear();
			this.rangeViews.Clear();
			this.critChanceViews.Clear();
			this.accuracyViews.Clear();
			this.ammoViews.Clear();
			this.unitModificatorsCountViews.Clear();
			this.upgradeWeaponButtonClickedViews.Clear();
			this.isUpgradeableViews.Clear();
			this.upgradeCostsViews.Clear();
            this.isFullyUpgradedViews.Clear();
        }

        /// <summary>
        /// Loads more items as the user pages. Once the page index passes ChildObjects.Count minus
        /// FetchOffset, another ItemsToFetch batch is fetched. For example, with 10 children and an
        /// offset of 3, the fetch happens from page 8 on.
        /// </summary>
        private void SelectionPageChanged(int page, bool scrollToPage)
        {
            if (page > this.horizontalScrollSnap.ChildObjects.Count - this.FetchOffset)
            {
                this.FetchItems(this.ItemsToFetch);
            }
        }
        
        protected override void InitializeListener(UIEntity listener)
        {
            listener.AddWeaponDetailsMenuItemUIEventListener(this);
            listener.AddWeaponDetailsShowForTypeUniqueStateListener(this);
            listener.AddAmmoConsumptionUniqueStateListener(this);
        }

        private float GetWeaponAccuracy(CoreEntity weaponEntity)
        {
            if (weaponEntity.hasAccuracyDamage)
            {
                return weaponEntity.accuracyDamage.value;
            }

            if (weaponEntity.hasAccuracyProjectile)
            {
                return weaponEntity.accuracyProjectile.value;
            }

            if (weaponEntity.hasAccuracyProjectileHit)
            {
                return weaponEntity.accuracyProjectileHit.value;
            }

            return 0.0f;
        }

        private float GetWeaponCritChance(CoreEntity weaponEntity)
        {
            if (weaponEntity.hasCritDamage)
            {
                return weaponEntity.critDamage.chance;

            }
            if (weaponEntity.hasCritProjectile)
            {
                return weaponEntity.critProjectile.chance;
            }

            if (weaponEntity.hasCritProjectileHit)
            {
                return weaponEntity.critProjectileHit.chance;
            }

            return 0.0f;
        }

        /// <summary>
        /// Unlocked weapons are those with a PlayerWeapon component. For these, the per-weapon
        /// listeners are replaced onto the listener entity so the stat views follow the newly
        /// selected weapon. For locked weapons those listeners are removed and the stat and upgrade
        /// views are cleared, leaving only the template id and the unlock flag. In both cases
        /// selectionChangedViews is triggered at the end.
        /// </summary>
        private void UpdateSelectedWeaponTemplateViews(CoreEntity selectedWeaponEntity)
        {
            var uiContext = UnityContexts.SharedInstance.UI;
            var core = UnityContexts.SharedInstance.Contexts.core;
            var meta = UnityContexts.SharedInstance.Contexts.meta;

            var uiEntity = uiContext.GetEntityWithId(this.listenerEntityId);

            this.isUnlockedViews.Value = selectedWeaponEntity.hasPlayerWeapon;

            TemplateId weaponTemplateId = selectedWeaponEntity.weaponTemplate.value;
            // selectedWeaponViews holds the raw template id string; UpdateUnitModifcatorsViews
            // rebuilds the TemplateId from it.
            this.selectedWeaponViews.Value = weaponTemplateId.value;

            if (this.isUnlockedViews.Value)
            {
                CoreEntityId selectedWeaponEntityId = selectedWeaponEntity.id.value;
                
                // Replace is used instead of Add so that moving from one unlocked weapon to
                // another retargets the existing listeners.
                uiEntity.ReplaceWeaponStateListener(selectedWeaponEntityId, this);
                uiEntity.ReplaceWeaponSingleGroupEventListener(selectedWeaponEntityId, this);
                uiEntity.ReplaceAccuracyDamageStateListener(selectedWeaponEntityId, this);
                uiEntity.ReplaceAccuracyProjectileHitStateListener(selectedWeaponEntityId, this);
                uiEntity.ReplaceAccuracyProjectileStateListener(selectedWeaponEntityId, this);
                uiEntity.ReplaceCritDamageStateListener(selectedWeaponEntityId, this);
                uiEntity.ReplaceCritProjectileHitStateListener(selectedWeaponEntityId, this);
                uiEntity.ReplaceCritProjectileStateListener(selectedWeaponEntityId, this);
                
                WeaponBalanceValues weaponBalanceValues = meta.GetEntityWithWeaponBalanceValues(weaponTemplateId).weaponBalanceValues.values;

                this.isEquippedViews.Value = selectedWeaponEntity.hasEquippedBy;

                if (this.isEquippedViews.Value)
                {
                    // The survivor's template id takes two lookups: equippedBy gives the survivor
                    // entity, and that entity's activeSurvivor gives its template entity.
                    CoreEntityId ownerId = selectedWeaponEntity.equippedBy.entityId;
                    CoreEntity survivorEntity = core.GetEntityWithId(ownerId);
                    CoreEntity survivorTemplateEntity = core.GetEntityWithId(survivorEntity.activeSurvivor.playerTemplate);

                    this.isEquippedBySurvivorViews.Value = survivorTemplateEntity.survivorTemplate.templateId.value;
                }

                this.ammoViews.Value = weaponBalanceValues.ammoPerDay;
                this.unitModificatorsCountViews.Value = weaponBalanceValues.unitModificators.Count;
            }
            else
            {
                // Each Remove is guarded by its has-check, because Entitas throws when asked to
                // remove a component the entity does not have.
                if (uiEntity.hasWeaponStateListener)
                {
                    uiEntity.RemoveWeaponStateListener();
                }
                    
                if (uiEntity.hasAccuracyDamageStateListener)
                {
                    uiEntity.RemoveAccuracyDamageStateListener();
                }
                    
                if (uiEntity.hasAccuracyProjectileHitStateListener)
                {
                    uiEntity.RemoveAccuracyProjectileHitStateListener();
                }
                    
                if (uiEntity.hasAccuracyProjectileStateListener)
                {
                    uiEntity.RemoveAccuracyProjectileStateListener();
                }
                    
                if (uiEntity.hasCritDamageStateListener)
                {
                    uiEntity.RemoveCritDamageStateListener();
                }
                    
                if (uiEntity.hasCritProjectileHitStateListener)
                {
                    uiEntity.RemoveCritProjectileHitStateListener();
                }
                    
                if (uiEntity.hasCritProjectileStateListener)
                {
                    uiEntity.RemoveCritProjectileStateListener();
                }

                // These are cleared because no listener callback will overwrite them while a
                // locked weapon is shown.
                this.isEquippedViews.Clear();
                this.isEquippedBySurvivorViews.Clear();
                this.qualityViews.Clear();
                this.damageViews.Clear();
                this.rateOfFireViews.Clear();
                this.rangeViews.Clear();
                this.critChanceViews.Clear();
                this.accuracyViews.Clear();
                this.ammoViews.Clear();
                this.unitModificatorsCountViews.Clear();
				this.upgradeWeaponButtonClickedViews.Clear();
				this.isUpgradeableViews.Clear();
				this.upgradeCostsViews.Clear();
				this.isFullyUpgradedViews.Clear();
            }
            
            this.selectionChangedViews.Trigger();
        }

        /// <summary>
        /// The index points into the selected template's unitModificators list, so it must be below
        /// the count shown in unitModificatorsCountViews. The template is taken from
        /// selectedWeaponViews, so the result always reflects the last weapon passed to
        /// UpdateSelectedWeaponTemplateViews.
        /// </summary>
        public void UpdateUnitModifcatorsViews(int index)
        {
            TemplateId weaponTemplateId = new TemplateId(this.selectedWeaponViews.Value);
            WeaponBalanceValues weaponBalanceValues = UnityContexts.SharedInstance.Contexts.meta.GetEntityWithWeaponBalanceValues(weaponTemplateId).weaponBalanceValues.values;

            this.unitModificatorsTypeViews.Value = weaponBalanceValues.unitModificators[index].unitType.ToString();
            this.unitModificatorsDamageMultiplierViews.Value = weaponBalanceValues.unitModificators[index].dmgMultiplier;
        }
        
        /// <summary>
        /// A page index is usable only if it lies within ChildObjects and its slot there is not
        /// null.
        /// </summary>
        private bool DoesPageIndexExist(int index)
        {
            return index >= 0 
                && index < this.horizontalScrollSnap.ChildObjects.Count 
                && this.horizontalScrollSnap.ChildObjects[index] != null;
        }

        /// <summary>
        /// Selection goes through a command entity instead of updating views directly; the views
        /// change only when a Selected change reaches SelectedAddedOrRemoved. The index must be a
        /// valid child index.
        /// </summary>
        private void CreateSelectCommandForPageIndex(int index)
        {
            var weaponDetailsMenuItemUI = this.horizontalScrollSnap.ChildObjects[index].GetComponent<WeaponDetailsMenuItemUI>();
            UnityContexts.SharedInstance.Contexts.command.CreateEntity().AddSelectCommand(weaponDetailsMenuItemUI.coreTargetId);
        }
        
        /// <summary>
        /// Returns the first entity that has both Selected and SelectedLayer with a layer of
        /// Weapons; entities selected on other layers are ignored.
        /// </summary>
        private bool IsSomethingSelected(out CoreEntity first)
        {
            CoreEntity[] selectedEntities = UnityContexts.SharedInstance.Contexts.core.GetEntities(CoreMatcher.AllOf(CoreMatcher.Selected, CoreMatcher.SelectedLayer));

            foreach (CoreEntity selectedEntity in selectedEntities)
            {
                if (selectedEntity.selectedLayer.value == SelectedLayerType.Weapons)
                {
                    first = selectedEntity;
                    return true;
                }
            }
            
            first = null;
            return false;
        }

        public void OnCloseClick()
        {
            UnityContexts.SharedInstance.Action.CreateEntity().isCloseWeaponDetailsAction = true;
        }

        /// <summary>
        /// Handles every reported Selected change in turn. Entities without a weapon template are
        /// skipped inside TryScrollOrSkipToMenuItem.
        /// </summary>
        void ISelectedEventListener.SelectedAddedOrRemoved(ICollection<CoreEntityId> coreEntities)
        {
            foreach (CoreEntityId coreEntityId in coreEntities)
            {
                CoreEntity selectedEntity = UnityContexts.SharedInstance.Contexts.core.GetEntityWithId(coreEntityId);

                this.TryScrollOrSkipToMenuItem(selectedEntity);
            }
        }

        /// <summary>
        /// Tries to Scroll or Skip to the found WeaponDetailsMenuItemUI and updates all Views inside from the currently selected CoreEntity that match the required components.
        /// </summary>
        /// <param name="selectedEntity">Currently selected CoreEntity</param>
        private void TryScrollOrSkipToMenuItem(CoreEntity selectedEntity)
        {
            if (!selectedEntity.hasWeaponTemplate)
            {
                return;
            }
            
            // Always remember the last selected entity id
            this.lastSelectedId = selectedEntity.id.value;

            // Needed to differentiate between unlocked and locked weapons.
            // selectedWeaponViews gets set here, we need it in the ScrollPageDisplayers
            this.UpdateSelectedWeaponTemplateViews(selectedEntity);

            WeaponDetailsMenuItemUI weaponMenuItem;
            // If the weapon's item has not been fetched yet, nothing is scrolled, but the views
            // have already been updated above.
            if (this.menuItems.TryGetValue(this.lastSelectedId, out weaponMenuItem))
            {
                if (this.initialized)
                {
                    // Scroll after the menu has been setup for the first time
                    this.horizontalScrollSnap.ScrollToMenuItem(weaponMenuItem.gameObject);
                }
                else
                {
                    // Skip till the menu has been setup for the first time
                    this.horizontalScrollSnap.SkipToMenuItem(weaponMenuItem.gameObject);
                }
            }
        }

        /// <summary>
        /// Action called from the button in UPGRADE Weapon in Details - Views.
        /// It triggers a UpgradeWeaponAction while sending the last selected Weapon CoreEntityId for the Weapon that should be upgraded.
        /// </summary>
        public void OnUpgradeSelectedWeaponClick()
        {
            UnityContexts.SharedInstance.Action.CreateEntity().AddUpgradeWeaponAction(this.lastSelectedId);
            this.upgradeWeaponButtonClickedViews.Trigger();
        }

        /// <summary>
        /// Action called from the Back Button in Details - Information.
        /// It triggers a WeaponDetailsBackToSurvivorDetailsAction.
        /// </summary>
        public void OnBackToSurvivorDetailsClick()
        {
            UnityContexts.SharedInstance.Action.CreateEntity().isWeaponDetailsBackToSurvivorDetailsAction = true;
        }

        // Action triggered by the Dismantle Button for the Selected Weapon
        public void OnDismantleSelectedWeaponClick()
        {
            UnityContexts.SharedInstance.Action.CreateEntity().AddDismantleWeaponAction(this.lastSelectedId);
        }

        /// <summary>
        /// Every item that is set up is registered in menuItems. Dictionary.Add throws if the same
        /// core id is set up twice without a Cleanup in between.
        /// </summary>
        protected override void AdjustStateViewAfterSetup(WeaponDetailsMenuItemUI go)
        {
            base.AdjustStateViewAfterSetup(go);

            // Required, for some weird reason the scale gets changed.
            go.transform.localScale = Vector3.one;

            this.menuItems.Add(go.coreTargetId, go);
        }

        protected override void Cleanup(WeaponDetailsMenuItemUI go)
        {
            base.Cleanup(go);
            
            this.menuItems.Remove(go.coreTargetId);
        }

        /// <summary>
        /// Any added or removed menu item shows the loading state and subscribes a one-shot
        /// handler. MenuItemAddedOrRemovedSyncComplete unsubscribes itself when the base class
        /// reports that the sync is done.
        /// </summary>
        void IWeaponDetailsMenuItemUIEventListener.WeaponDetailsMenuItemUIAddedOrRemoved(ICollection<UIEntityId> uIEntities)
        {
            this.loadingItemsViews.Value = true;
            
            this.SyncComplete += this.MenuItemAddedOrRemovedSyncComplete;
            
            this.ComponentAddedOrRemoved(uIEntities);
        }

        /// <summary>
        /// Each fetched batch is appended to the scroll snap. A null batch is ignored and leaves
        /// both flags untouched, so repositioning waits for a later batch.
        /// </summary>
        private void FetchCompleted(List<GameObject> fetchedItems)
        {
            if (fetchedItems == null)
            {
                return;
            }
            
            horizontalScrollSnap.AddChilds(fetchedItems);

            // When both flags are set, this call repositions twice, once for each check, and
            // clears both flags.
            if (this.firstFetchAfterEnable)
            {
                this.TryScrollOrSkipToFirstSelectedOrSelectFirstInItems();
                this.firstFetchAfterEnable = false;
            }

            // If the show for type changes after opening the menu we need fetch the page if / after the new weapons have been fetched
            if (!this.firstFetchAfterEnable && this.showForTypeChanged)
            {
                this.TryScrollOrSkipToFirstSelectedOrSelectFirstInItems();
                this.showForTypeChanged = false;
            }
        }

        /// <summary>
        /// When nothing is selected, page 0 is selected by command. This relies on ChildObjects
        /// already having an element at index 0.
        /// </summary>
        private void TryScrollOrSkipToFirstSelectedOrSelectFirstInItems()
        {
            // Try to find and scroll / skip to the selected weapon
            CoreEntity selectedEntity;
            if (this.IsSomethingSelected(out selectedEntity))
            {
                this.TryScrollOrSkipToMenuItem(selectedEntity);
            }
            // Otherwise create a select command for the first page
            else
            {
                this.CreateSelectCommandForPageIndex(0);
            }
        }

        /// <summary>
        /// On every sync this reinitializes the scroll snap and fetches a fresh batch. The select
        /// listener is attached only on the first sync after enable, so selection events are
        /// received only from then on.
        /// </summary>
        private void MenuItemAddedOrRemovedSyncComplete()
        {
            this.SyncComplete -= this.MenuItemAddedOrRemovedSyncComplete;
            
            this.horizontalScrollSnap.Init();

            this.FetchItems(this.ItemsToFetch);

            if(!this.initialized)
            {
                var selectListenerEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(this.selectListenerId);
                if (selectListenerEntity != null)
                {
                    selectListenerEntity.AddSelectedEventListener(this);
                }
                
                this.initialized = true;
            }
            
            this.loadingItemsViews.Value = false;
        }

        /// <summary>
        /// A type change empties and ends the scroll snap and records the change. Repositioning
        /// happens in FetchCompleted once items for the new type arrive.
        /// </summary>
        public void WeaponDetailsShowForTypeChanged(WeaponType newType)
        {
            this.horizontalScrollSnap.RemoveAllChildren();
            this.horizontalScrollSnap.End();
            
            this.currentWeaponTypeViews.Value = newType.ToString();
            
            this.showForTypeChanged = true;
        }

        public void WeaponDetailsShowForTypeRemoved()
        {
            
        }
        
        public void AmmoConsumptionChanged(int newValue)
        {
            this.ammoConsumptionViews.Value = newValue;
        }

        public void AmmoConsumptionRemoved()
        {
           
        }

        /// <summary>
        /// All accuracy and crit callbacks multiply by 100 for display, so 0.85 is shown as 85.
        /// </summary>
        public void AccuracyProjectileHitChanged(float newValue)
        {
            this.accuracyViews.Value = newValue * 100.0f;
        }

        public void AccuracyProjectileHitRemoved()
        {
            
        }

        /// <summary>
        /// This method is called whenever the WeaponComponent is updated for a given Weapon.
        /// </summary>
        public void WeaponChanged(WeaponType newWeaponType, ProjectileInfo newProjectileInfo, float newRange, int newCooldown, float newEffectAngle, int newDelay, bool newSnipeTarget, DamageTargetType newPossibleTargets, int newQuality)
        {
            CoreContext coreContext = UnityContexts.SharedInstance.Contexts.core;

            // Always needed

            this.damageViews.Value = newProjectileInfo.damageInfo.damage;
            // Range is shown multiplied by 10, so a range of 2.5 is displayed as 25.
            this.rangeViews.Value = newRange * 10f;
            // The cooldown in ticks is converted to time and inverted to get rounds per minute: a
            // cooldown of 0.5 s gives 60 / 0.5 = 120.
            this.rateOfFireViews.Value = 60f / Singletons.TickTimeConverter.GetTimeForTicks(newCooldown); // rounds per minute
			
			CoreEntity lastSelectedEntity = coreContext.GetEntityWithId(lastSelectedId);

			// policy: Weapon Detail - (UPGRADE to Quality X) Quality X where X = totalWeaponUpgradeLevel

			if (lastSelectedEntity != null && lastSelectedEntity.hasCurrentWeaponUpgradeLevel)
			{
				// Quality comes from the last selected entity, not from newQuality. The weapon
				// counts as fully upgraded once its total level reaches maxWeaponUpgradeLevel, for
				// example a total of 5 with a maximum of 5.
				int newWeaponQuality = lastSelectedEntity.totalWeaponUpgradeLevel.value;
				qualityViews.Value = newWeaponQuality;

				this.isFullyUpgradedViews.Value = newWeaponQuality >= lastSelectedEntity.maxWeaponUpgradeLevel.value;

                if(!this.isFullyUpgradedViews.Value)
                {
                    // The weapon is upgradeable when the village's weapon parts cover the next
                    // upgrade's part cost; holding 30 against a cost of 40 gives false. When the
                    // weapon is fully upgraded, upgradeCostsViews is not touched and keeps its
                    // previous value.
                    var requiredWeaponPartsForNextUpgrade = lastSelectedEntity.weaponUpgradeCosts.costs.resource.weaponParts;
                    var currentWeaponPartsAmount = coreContext.villageResourcesEntity.weaponParts.amount;
				
                    this.isUpgradeableViews.Value = currentWeaponPartsAmount >= requiredWeaponPartsForNextUpgrade;
                    this.upgradeCostsViews.Value = Costs.WeaponParts(requiredWeaponPartsForNextUpgrade);
                }
                else
                {
                    this.isUpgradeableViews.Value = false;
                }
			}
        }

        public void WeaponRemoved()
        {
          
        }

        public void AccuracyDamageChanged(float newValue)
        {
            this.accuracyViews.Value = newValue* 100.0f;
        }

        public void AccuracyDamageRemoved()
        {
            
        }

        public void AccuracyProjectileChanged(float newValue)
        {
            this.accuracyViews.Value = newValue* 100.0f;
        }

        public void AccuracyProjectileRemoved()
        {
           
        }

        public void CritProjectileHitChanged(float newChance, float newMultiplier)
        {
            this.critChanceViews.Value = newChance * 100.0f;
        }

        public void CritProjectileHitRemoved()
        {
            
        }

        public void CritProjectileChanged(float newChance, float newMultiplier)
        {
            this.critChanceViews.Value = newChance * 100.0f;
        }

        public void CritProjectileRemoved()
        {
            
        }

        public void CritDamageChanged(float newChance, float newMultiplier)
        {
            this.critChanceViews.Value = newChance * 100.0f;
        }

        public void CritDamageRemoved()
        {
           
        }

        void IWeaponSingleGroupEventListener.WeaponAdded(SVShared.Core.WeaponComponent component)
        {
          
        }

        /// <summary>
        /// When the selected weapon loses its Weapon component outside an upgrade, its page is
        /// removed and a neighbour is selected. The choice is the index RemoveChild returned, else
        /// the one before it, else the one after it. One item is then fetched to refill the list.
        /// For example, removing index 4 of 5 selects index 3.
        /// </summary>
        void IWeaponSingleGroupEventListener.WeaponRemoved(SVShared.Core.WeaponComponent component)
        {
			// do not update Menu while weapon part upgrade is shown
			CoreEntity lastSelectedEntity = UnityContexts.SharedInstance.Contexts.core.GetEntityWithId(this.lastSelectedId);
			if(lastSelectedEntity != null && lastSelectedEntity.isWeaponBeingUpgraded)
			{
				return;
			}

			WeaponDetailsMenuItemUI weaponMenuItem;
			if(this.menuItems.TryGetValue(this.lastSelectedId, out weaponMenuItem))
			{
				int currentPageIndex = this.horizontalScrollSnap.RemoveChild(weaponMenuItem.gameObject);
				
				if(this.DoesPageIndexExist(currentPageIndex))
				{
					this.CreateSelectCommandForPageIndex(currentPageIndex);
				}
				else if(this.DoesPageIndexExist(currentPageIndex - 1))
				{
					this.CreateSelectCommandForPageIndex(currentPageIndex - 1);
				}
				else if(this.DoesPageIndexExist(currentPageIndex + 1))
				{
					this.CreateSelectCommandForPageIndex(currentPageIndex + 1);
				}

                this.menuItems.Remove(this.lastSelectedId);
                this.FetchItems(1);
			}
        }

        protected override Transform UseAsParent
        {
            get { return this.menuItemsUIParent; }
        }
    }
}
