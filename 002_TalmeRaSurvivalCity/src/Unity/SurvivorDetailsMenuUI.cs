/*
 * Runs a paged, horizontally snapping menu of survivor templates and a detail panel that follows
 * whichever survivor template is selected in the core context. The base paged view syncs and
 * fetches batches of items: LoadedSurvivorItems sets up the scroll snap and starts fetching,
 * FetchCompleted adds each batch, and paging near the end fetches more. Swiping a page issues a
 * select command, and the Selected events that follow refresh the panel and scroll to the matching
 * item. When the template has an active survivor, the panel shows live values and keeps them
 * current through state listeners held on one UI entity; otherwise it shows balance base values
 * and removes those listeners. OnEnable and OnDisable work as a pair: they create and destroy the
 * listener entities and attach and detach the event handlers.
 */
using TalmeRa.SurvivalCity.SVShared.Core;
using TalmeRa.SurvivalCity.SVShared.Command;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;
using UnityEngine.UI.Extensions;
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;
using System;

namespace TalmeRa.SurvivalCity.Unity
{
    /// <summary>
    /// Implements each listener interface itself, so the stat, equipment, level, experience,
    /// upgrade and level-up response callbacks below write straight into the view fields. The
    /// paged-group base handles item creation, fetching and cleanup through the overrides in this
    /// class.
    /// </summary>
    public class SurvivorDetailsMenuUI : UIEntityPagedGroupStateView<SurvivorDetailsMenuItemUI>, ISurvivorDetailsSurvivorEventListener, ISelectedEventListener, ISurvivorWeaponsStatStateListener, ISurvivorEyesightStatStateListener, ISurvivorCraftingStatStateListener, ISurvivorIntelligenceStatStateListener, ISurvivorSpeedStatStateListener, ISurvivorMoraleStatStateListener, ISurvivorFoodStatStateListener, IEquippedByTargetListener, IAmmoPerNightStateListener, ILevelStateListener, IExperienceStateListener, IMaxExperienceStateListener, IUpgradableStateListener, IUpgradeCostStateListener, ILevelUpSurvivorResponseCommandGroupEventListener, ISurvivorSkillUnlockedStateListener
    {
        //UI Stuff
        public Transform menuItemsUIParent;
        /// <summary>
        /// Holds the item pages. An early-end selection change issues a select command, and a page
        /// change may start another fetch.
        /// </summary>
        public HorizontalScrollSnap horizontalScrollSnap;

        /// <summary>
        /// Each view below shows one aspect of the selected survivor. It is written when the
        /// selection changes and again by the matching listener callback.
        /// </summary>
        [Header("Selected Survivor")]
        public StringViews selectedTemplateIdViews;
        public BoolViews isUnlockedViews;
        public BoolViews isLockedViews;
        public BoolViews isActiveViews;
        public IntViews weaponsStatViews;
        public IntViews eyesightStatViews;
        public IntViews craftingStatViews;
        public IntViews intelligenceStatViews;
        public IntViews speedStatViews;
        public IntViews moraleStatViews;
        public IntViews foodStatViews;
        public IntViews ammoStatViews;
        public IntViews levelViews;
        public FloatViews experienceViews;
        public FloatViews maxExperienceViews;
        public BoolViews isMaxLevelReached;
        public BoolViews upgradeableViews;
        public CostsViews upgradeCostsViews;
        public BoolViews upgradeEnoughGoldViews;
        public BoolViews hasEquippedWeaponViews;
        public StringViews equippedWeaponTypeViews;
        public TriggerViews selectionChangedViews;
        public TriggerViews upgradeSurvivorButtonClickedViews;
        public TriggerViews upgradeSurvivorResponseReceivedViews;
        public BoolViews survivorSkillUnlockedViews;

        /// <summary>
        /// UI entity that carries the Selected event listener. It is created in OnEnable, gets the
        /// listener only after the first fetch, and is destroyed and reset to Empty in OnDisable.
        /// </summary>
        private UIEntityId selectListenerId;
        /// <summary>
        /// UI entity that holds every per-survivor state listener plus the level-up response
        /// listener. Because one entity is shared, each Replace call points a listener at the newly
        /// selected survivor instead of adding a second listener.
        /// </summary>
        private UIEntityId activeSurvivorListenerId;

        /// <summary>
        /// Core id of the last selected survivor template; UpgradeSelectedSurvivor uses it to find
        /// that template's active survivor.
        /// </summary>
        private CoreEntityId lastSelectedId;
        /// <summary>
        /// Item to skip to. Update retries SkipToMenuItem each frame and clears this field once the
        /// call returns true.
        /// </summary>
        private SurvivorDetailsMenuItemUI selectedMenuItem;

        /// <summary>
        /// Stays false until the first non-null fetched batch after each enable has been handled.
        /// </summary>
        private bool initialized;

        /// <summary>
        /// Maps survivor template ids to their created items. AdjustStateViewAfterSetup adds
        /// entries and Cleanup removes them, so the map holds only items that have been fetched and
        /// not yet cleaned up.
        /// </summary>
        private Dictionary<CoreEntityId, SurvivorDetailsMenuItemUI> menuItems = new Dictionary<CoreEntityId, SurvivorDetailsMenuItemUI>();


        protected override IComparer<UIEntity> GetComparer()
        {
            // Page order comes from this comparer, which is built with both the core and UI
            // contexts.
            return new SurvivorDetailsUIComparer(UnityContexts.SharedInstance.Contexts.core, UnityContexts.SharedInstance.UI);
        }

        protected override void OnEnable()
        {
            // These handlers are attached before base.OnEnable runs, so they are in place for
            // anything it raises.
            SyncComplete += LoadedSurvivorItems;
            FetchComplete += FetchCompleted;

            // Reset so that the first fetch after this enable attaches the select listener and
            // sets up a selection again.
            initialized = false;

            base.OnEnable();

            // Reuses the listener entity if one still exists for the stored id. After OnDisable
            // the id is Empty, so a new entity is created.
            var entity = UnityContexts.SharedInstance.UI.GetEntityWithId(selectListenerId);
            if (entity == null)
            {
                entity = UnityContexts.SharedInstance.UI.CreateEntity();
                selectListenerId = entity.id.value;
            }

            var activeSurvivorEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(activeSurvivorListenerId);
            if (activeSurvivorEntity == null)
            {
                activeSurvivorEntity = UnityContexts.SharedInstance.UI.CreateEntity();
                activeSurvivorListenerId = activeSurvivorEntity.id.value;
            }
            // Only the level-up response listener is attached here; the Selected listener is added
            // later, in FetchCompleted.
            activeSurvivorEntity.AddLevelUpSurvivorResponseCommandGroupEventListener(this);

            // The handler receives the page index, so swiping to a page selects that page's
            // template.
            horizontalScrollSnap.OnSelectionChangedEarlyEndEvent += CreateSelectCommandForPageIndex;
            horizontalScrollSnap.OnSelectionPageChangedEvent.AddListener(SelectionPageChanged);

            UnityContexts.SharedInstance.UI.isSurvivorsDetailsWindow = true;
        }

        protected override void Update()
        {
            base.Update();

            // The skip is retried every frame until SkipToMenuItem reports success, and only then
            // is the pending item dropped.
            if (selectedMenuItem != null && horizontalScrollSnap.SkipToMenuItem(selectedMenuItem.gameObject))
            {
                selectedMenuItem = null;
            }
        }

        private void FetchCompleted(List<GameObject> fetchedItems)
        {
            // A null batch is ignored, so initialization waits for a later fetch.
            if (fetchedItems == null)
            {
                return;
            }

            //Setup
            horizontalScrollSnap.AddChilds(fetchedItems);

            // The first non-null batch attaches the Selected listener. It then selects page 0 if
            // nothing is selected on the Survivors or SurvivorSpots layers, or applies the
            // selection that already exists.
            if (!initialized)
            {
                var selectEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(selectListenerId);
                selectEntity.ReplaceSelectedEventListener(this);

                if (!IsSomethingSelected())
                {
                    // Index 0 is the first child of the scroll snap after this batch was added.
                    // The views update when the Selected event from this command arrives.
                    CreateSelectCommandForPageIndex(0);
                }
                else
                {
                    // Existing selections are read directly from the core Selected group instead
                    // of being waited for as an event.
                    InitialSelectedAddedOrRemoved(UnityContexts.SharedInstance.Contexts.core.GetGroup(CoreMatcher.Selected).GetEntities());
                }
                initialized = true;
            }
        }

        private void SelectionPageChanged(int page, bool scrollToPage)
        {
            // Fetches ahead once the page is within FetchOffset of the end. For example, with 10
            // children and a FetchOffset of 3, reaching page 7 requests ItemsToFetch more items.
            if (page >= horizontalScrollSnap.ChildObjects.Count - FetchOffset)
            {
                FetchItems(ItemsToFetch);
            }
        }

        /// <summary>
        /// Called when the base sync completes. The scroll snap is initialised before the first
        /// fetch, so the AddChilds calls in FetchCompleted work on a scroll snap that is already
        /// set up.
        /// </summary>
        private void LoadedSurvivorItems()
        {
            //Setup new objects
            horizontalScrollSnap.Init();

            //Start the fetch process for the first tiles.
            FetchItems(ItemsToFetch);
        }

        /// <summary>
        /// Undoes what OnEnable set up: first the base view, then both listener entities, then the
        /// scroll snap and base event handlers. It also flags the window entity for destruction,
        /// queues a deselect command for the Survivors layer, and removes the scroll snap's
        /// elements through End.
        /// </summary>
        protected override void OnDisable()
        {
            base.OnDisable();

            // Drops any pending skip so the next enable does not jump to an old item.
            selectedMenuItem = null;

            //Destroy the select listener entity
            var selectListenerEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(selectListenerId);
            if (selectListenerEntity != null)
            {
                selectListenerEntity.Destroy();
            }
            // Reset to Empty so OnEnable creates a new listener entity instead of looking up the
            // destroyed one.
            selectListenerId = UIEntityId.Empty;

            var activeSurvivorEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(activeSurvivorListenerId);
            if (activeSurvivorEntity != null)
            {
                activeSurvivorEntity.Destroy();
            }
            activeSurvivorListenerId = UIEntityId.Empty;

            //Unsubscribe event listeners
            horizontalScrollSnap.OnSelectionChangedEarlyEndEvent -= CreateSelectCommandForPageIndex;
            horizontalScrollSnap.OnSelectionPageChangedEvent.RemoveListener(SelectionPageChanged);
            SyncComplete -= LoadedSurvivorItems;
            FetchComplete -= FetchCompleted;

            //Set flag
            UnityContexts.SharedInstance.UI.survivorsDetailsWindowEntity.isDestroy = true;

            //Deselect layer
            UnityContexts.SharedInstance.Contexts.command.CreateEntity().AddDeselectSelectedLayerCommand(SelectedLayerType.Survivors);

            //Remove elements
            horizontalScrollSnap.End();
        }

        /// <summary>
        /// Handles Selected changes for any core ids, but only entities with a survivor template
        /// refresh the panel. If several arrive, the last one decides lastSelectedId and the final
        /// scroll target. An item not fetched yet has no entry in menuItems, so null is passed to
        /// ScrollToMenuItem.
        /// </summary>
        void ISelectedEventListener.SelectedAddedOrRemoved(ICollection<CoreEntityId> coreEntities)
        {
            foreach (var id in coreEntities)
            {
                var entity = UnityContexts.SharedInstance.Contexts.core.GetEntityWithId(id);
                if (entity.hasSurvivorTemplate)
                {
                    UpdateSelectedSurvivorTemplateViews(entity);
                    lastSelectedId = entity.id.value;

                    SurvivorDetailsMenuItemUI item;
                    if (menuItems.TryGetValue(lastSelectedId, out item))
                    {
                        horizontalScrollSnap.ScrollToMenuItem(item.gameObject);
                    }
                    else
                    {
                        horizontalScrollSnap.ScrollToMenuItem(null);
                    }
                }
            }
        }

        /// <summary>
        /// Creates a level-up action only when the active survivor of the last selected template
        /// exists, has a Survivor component, is upgradable and its cost is affordable. The click
        /// trigger fires in every case, including when no action is created.
        /// </summary>
        public void UpgradeSelectedSurvivor()
        {
            var coreContext = UnityContexts.SharedInstance.Contexts.core;
            // Active survivors are looked up by their template's id, which is what lastSelectedId
            // holds.
            var selectedSurvivor = coreContext.GetEntityWithActiveSurvivor(lastSelectedId);
            if (selectedSurvivor != null && selectedSurvivor.hasSurvivor && selectedSurvivor.isUpgradable && Singletons.CurrenciesAndResourcesService.CanAfford(selectedSurvivor.upgradeCost.cost))
            {
                UnityContexts.SharedInstance.Action.CreateEntity().AddLevelUpSurvivorAction(selectedSurvivor.id.value);
            }
            upgradeSurvivorButtonClickedViews.Trigger();
        }

        public void OpenWeaponBar()
        {
            UnityContexts.SharedInstance.Action.CreateEntity().isOpenSurvivorDetailsWeaponBarAction = true;
        }

        public void CloseWeaponBar()
        {
            UnityContexts.SharedInstance.Action.CreateEntity().isCloseSurvivorDetailsWeaponBarAction = true;
        }

        /// <summary>
        /// Applies a selection that existed before this view was listening. Unlike the event
        /// handler, it does not scroll; it stores the matching item so Update can skip to it.
        /// </summary>
        private void InitialSelectedAddedOrRemoved(ICollection<CoreEntity> coreEntities)
        {
            foreach (var entity in coreEntities)
            {
                if (entity.hasSurvivorTemplate)
                {
                    UpdateSelectedSurvivorTemplateViews(entity);
                    var id = entity.id.value;
                    SurvivorDetailsMenuItemUI item;
                    // An item that has not been fetched is not stored as the skip target, but
                    // lastSelectedId is still updated.
                    if (menuItems.TryGetValue(id, out item))
                    {
                        selectedMenuItem = item;
                    }
                    lastSelectedId = id;
                }
            }
        }

        protected override Transform UseAsParent
        {
            get { return menuItemsUIParent; }
        }

        protected override bool UseObjectPool
        {
            get { return false; }
        }

        /// <summary>
        /// Each new item starts inactive and is registered by its template id. Dictionary.Add
        /// throws if the same template id is set up again before its Cleanup.
        /// </summary>
        protected override void AdjustStateViewAfterSetup(SurvivorDetailsMenuItemUI go)
        {
            base.AdjustStateViewAfterSetup(go);
            go.gameObject.SetActive(false);
            menuItems.Add(go.SurvivorTemplateEntityId, go);
        }

        /// <summary>
        /// Keeps menuItems in step with the base view, so lookups do not find items that were
        /// cleaned up.
        /// </summary>
        protected override void Cleanup(SurvivorDetailsMenuItemUI go)
        {
            base.Cleanup(go);
            menuItems.Remove(go.SurvivorTemplateEntityId);
        }

        /// <summary>
        /// Together with InitializeListener, tells the base view which UI entities make up the
        /// pages and attaches this view to their add and remove events.
        /// </summary>
        protected override Entitas.IMatcher<UIEntity> GetMatcher()
        {
            return UIMatcher.SurvivorDetailsSurvivor;
        }

        protected override void InitializeListener(UIEntity listener)
        {
            listener.ReplaceSurvivorDetailsSurvivorEventListener(this);
        }

        /// <summary>
        /// Fills every detail view for a selected template in one of two modes, chosen by whether
        /// the template has an active survivor. With a survivor, it shows live component values and
        /// replaces each listener on the shared entity so it points at that survivor. Without one,
        /// it shows meta balance values for the template and its default weapon, and removes the
        /// listeners so the previous survivor's changes no longer reach the views. The template id
        /// view and the selection-changed trigger are set last, after the other views are current.
        /// </summary>
        private void UpdateSelectedSurvivorTemplateViews(CoreEntity selectedSurvivorTemplateEntity)
        {
            var uiContext = UnityContexts.SharedInstance.UI;
            var activeSurvivorEntity = uiContext.GetEntityWithId(activeSurvivorListenerId);

            isUnlockedViews.Value = selectedSurvivorTemplateEntity.isSurvivorUnlocked;
            isLockedViews.Value = selectedSurvivorTemplateEntity.isSurvivorLocked;

            var coreContext = UnityContexts.SharedInstance.Contexts.core;
            var selectedSurvivor = coreContext.GetEntityWithActiveSurvivor(selectedSurvivorTemplateEntity.id.value);
            // template is true when the selected template has no active survivor.
            bool template = selectedSurvivor == null;
            isActiveViews.Value = !template;

            if (!template)
            {
                //Weapons Stat
                var survivorId = selectedSurvivor.id.value;
                weaponsStatViews.Value = selectedSurvivor.survivorWeaponsStat.value;
                activeSurvivorEntity.ReplaceSurvivorWeaponsStatStateListener(survivorId, this);

                //Eyesight Stat
                eyesightStatViews.Value = selectedSurvivor.survivorEyesightStat.value;
                activeSurvivorEntity.ReplaceSurvivorEyesightStatStateListener(survivorId, this);

                //Crafting Stat
                craftingStatViews.Value = selectedSurvivor.survivorCraftingStat.value;
                activeSurvivorEntity.ReplaceSurvivorCraftingStatStateListener(survivorId, this);

                //Intelligence Stat
                intelligenceStatViews.Value = selectedSurvivor.survivorIntelligenceStat.value;
                activeSurvivorEntity.ReplaceSurvivorIntelligenceStatStateListener(survivorId, this);

                //Speed Stat
                speedStatViews.Value = selectedSurvivor.survivorSpeedStat.value;
                activeSurvivorEntity.ReplaceSurvivorSpeedStatStateListener(survivorId, this);

                //Morale Stat
                moraleStatViews.Value = selectedSurvivor.survivorMoraleStat.value;
                activeSurvivorEntity.ReplaceSurvivorMoraleStatStateListener(survivorId, this);

                //Food Stat
                foodStatViews.Value = selectedSurvivor.survivorFoodStat.value;
                activeSurvivorEntity.ReplaceSurvivorFoodStatStateListener(survivorId, this);

                //Equipped by, ammo
                var equippedByEntity = coreContext.GetEntityWithEquippedBy(survivorId);
                // The ammo listener is keyed by the equipped weapon entity, not by the survivor.
                // EquippedByAdded moves it when another weapon is equipped.
                ammoStatViews.Value = equippedByEntity.ammoPerNight.value;
                // A default weapon counts as having no equipped weapon.
                hasEquippedWeaponViews.Value = !equippedByEntity.isDefaultWeapon;
                equippedWeaponTypeViews.Value = equippedByEntity.weaponTemplate.value.value;
                activeSurvivorEntity.ReplaceEquippedByTargetListener(survivorId, this);
                activeSurvivorEntity.ReplaceAmmoPerNightStateListener(equippedByEntity.id.value, this);

                //Level
                levelViews.Value = selectedSurvivor.level.value + 1;
                // Level is shown one higher than the stored value, so a stored 0 displays as 1.
                // This matches LevelChanged and the fixed 1 used in the template branch.
                activeSurvivorEntity.ReplaceLevelStateListener(survivorId, this);

                //Experience
                experienceViews.Value = selectedSurvivor.experience.value;
                activeSurvivorEntity.ReplaceExperienceStateListener(survivorId, this);

                //Survivor skill unlocked
                survivorSkillUnlockedViews.Value = selectedSurvivor.isSurvivorSkillUnlocked;
                activeSurvivorEntity.ReplaceSurvivorSkillUnlockedStateListener(survivorId, this);

                //Max Level
                isMaxLevelReached.Value = !selectedSurvivor.hasMaxExperience;
                // Max level is shown by the survivor having no MaxExperience component.
                // isMaxLevelReached is therefore the negation of hasMaxExperience, and at max
                // level maxExperienceViews keeps its previous value.
                if (selectedSurvivor.hasMaxExperience)
                {
                    maxExperienceViews.Value = selectedSurvivor.maxExperience.value;
                }
                activeSurvivorEntity.ReplaceMaxExperienceStateListener(survivorId, this);

                //Upgradability
                if (selectedSurvivor.isUpgradable)
                {
                    upgradeableViews.Value = selectedSurvivor.isUpgradable;
                    activeSurvivorEntity.ReplaceUpgradableStateListener(survivorId, this);

                    upgradeCostsViews.Value = selectedSurvivor.upgradeCost.cost;
                    activeSurvivorEntity.ReplaceUpgradeCostStateListener(survivorId, this);

                    // Affordability is checked once here against the current cost;
                    // UpgradeCostChanged checks again whenever the cost changes.
                    upgradeEnoughGoldViews.Value = Singletons.CurrenciesAndResourcesService.CanAfford(selectedSurvivor.upgradeCost.cost);
                }
                else
                {
                    // Both listeners are attached even when the survivor is not upgradable, so
                    // these views update if it becomes upgradable or its cost changes.
                    upgradeableViews.Value = false;
                    activeSurvivorEntity.ReplaceUpgradableStateListener(survivorId, this);
                    upgradeCostsViews.Value = Costs.Empty;
                    activeSurvivorEntity.ReplaceUpgradeCostStateListener(survivorId, this);
                }
            }
            else
            {
                var metaContext = UnityContexts.SharedInstance.Contexts.meta;
                // A template without an active survivor shows balance data from the meta context:
                // base stats from the survivor's balance values, and ammo per day from its default
                // weapon.
                var statEntity = metaContext.GetEntityWithSurvivorBalanceValues(selectedSurvivorTemplateEntity.survivorTemplate.templateId);
                var baseStats = statEntity.survivorBalanceValues.value.meta.baseStats;
                var defaultWeaponId = statEntity.survivorBalanceValues.value.meta.defaultWeaponTemplateId;
                var weaponEntity = metaContext.GetEntityWithWeaponBalanceValues(new TemplateId(defaultWeaponId));
                var ammo = weaponEntity.weaponBalanceValues.values.ammoPerDay;

                hasEquippedWeaponViews.Value = false;

                weaponsStatViews.Value = baseStats.weapons;
                // Each listener is removed only if it is present, because Entitas throws when
                // removing a component the entity lacks. For example, the shared entity holds none
                // of these listeners if the previous selection was also a template without a
                // survivor.
                if (activeSurvivorEntity.hasSurvivorWeaponsStatStateListener)
                {
                    activeSurvivorEntity.RemoveSurvivorWeaponsStatStateListener();
                }

                eyesightStatViews.Value = baseStats.eyesight;
                if (activeSurvivorEntity.hasSurvivorEyesightStatStateListener)
                {
                    activeSurvivorEntity.RemoveSurvivorEyesightStatStateListener();
                }

                craftingStatViews.Value = baseStats.crafting;
                if (activeSurvivorEntity.hasSurvivorCraftingStatStateListener)
                {
                    activeSurvivorEntity.RemoveSurvivorCraftingStatStateListener();
                }

                intelligenceStatViews.Value = baseStats.intelligence;
                if (activeSurvivorEntity.hasSurvivorIntelligenceStatStateListener)
                {
                    activeSurvivorEntity.RemoveSurvivorIntelligenceStatStateListener();
                }

                speedStatViews.Value = baseStats.speed;
                if (activeSurvivorEntity.hasSurvivorSpeedStatStateListener)
                {
                    activeSurvivorEntity.RemoveSurvivorSpeedStatStateListener();
                }


                moraleStatViews.Value = baseStats.morale;
                if (activeSurvivorEntity.hasSurvivorMoraleStatStateListener)
                {
                    activeSurvivorEntity.RemoveSurvivorMoraleStatStateListener();
                }

                foodStatViews.Value = baseStats.food;
                if (activeSurvivorEntity.hasSurvivorFoodStatStateListener)
                {
                    activeSurvivorEntity.RemoveSurvivorFoodStatStateListener();
                }

                ammoStatViews.Value = ammo;
                if (activeSurvivorEntity.hasEquippedByTargetListener)
                {
                    activeSurvivorEntity.RemoveEquippedByTargetListener();
                }

                //Level
                levelViews.Value = 1;
                if (activeSurvivorEntity.hasLevelStateListener)
                {
                    activeSurvivorEntity.RemoveLevelStateListener();
                }

                //Experience
                experienceViews.Value = 0;
                if (activeSurvivorEntity.hasExperienceStateListener)
                {
                    activeSurvivorEntity.RemoveExperienceStateListener();
                }

                //Max Level
                maxExperienceViews.Value = 0;
                isMaxLevelReached.Value = false;
                if (activeSurvivorEntity.hasMaxExperienceStateListener)
                {
                    activeSurvivorEntity.RemoveMaxExperienceStateListener();
                }

                //Upgradability
                upgradeableViews.Value = false;
                if (activeSurvivorEntity.hasUpgradableStateListener)
                {
                    activeSurvivorEntity.RemoveUpgradableStateListener();
                }

                upgradeCostsViews.Value = Costs.Empty;
                if (activeSurvivorEntity.hasUpgradeCostStateListener)
                {
                    activeSurvivorEntity.RemoveUpgradeCostStateListener();
                }

                
                survivorSkillUnlockedViews.Clear();
                if (activeSurvivorEntity.hasSurvivorSkillUnlockedStateListener)
                {
                    activeSurvivorEntity.RemoveSurvivorSkillUnlockedStateListener();
                }
            }

            selectedTemplateIdViews.Value = selectedSurvivorTemplateEntity.survivorTemplate.templateId.value;

            //Trigger LTT event
            selectionChangedViews.Trigger();
        }

        /// <summary>
        /// Returns true when any entity that has both Selected and SelectedLayer is on the
        /// Survivors or SurvivorSpots layer. Selections on other layers count as nothing selected.
        /// </summary>
        private bool IsSomethingSelected()
        {
            bool found = false;
            var entities = UnityContexts.SharedInstance.Contexts.core.GetEntities(CoreMatcher.AllOf(CoreMatcher.Selected, CoreMatcher.SelectedLayer));
            foreach (var entity in entities)
            {
                switch (entity.selectedLayer.value)
                {
                    case SelectedLayerType.Survivors:
                    case SelectedLayerType.SurvivorSpots:
                        found = true;
                        break;
                }
            }
            return found;
        }

        /// <summary>
        /// Turns a page index into a select command for that page's template; index must be a valid
        /// position in ChildObjects. The panel itself changes only when the resulting Selected
        /// event arrives.
        /// </summary>
        private void CreateSelectCommandForPageIndex(int index)
        {
            var id = horizontalScrollSnap.ChildObjects[index].GetComponent<SurvivorDetailsMenuItemUI>().SurvivorTemplateEntityId;
            UnityContexts.SharedInstance.Contexts.command.CreateEntity().AddSelectCommand(id);
        }

        /// <summary>
        /// Each Changed callback writes the new value straight into its view. The Removed callbacks
        /// leave the last shown value in place.
        /// </summary>
        public void SurvivorWeaponsStatChanged(int newValue)
        {
            weaponsStatViews.Value = newValue;
        }

        public void SurvivorWeaponsStatRemoved()
        {
            //Do nothing
        }

        public void SurvivorEyesightStatChanged(int newValue)
        {
            eyesightStatViews.Value = newValue;
        }

        public void SurvivorEyesightStatRemoved()
        {
            //Do nothing
        }

        public void SurvivorCraftingStatChanged(int newValue)
        {
            craftingStatViews.Value = newValue;
        }

        public void SurvivorCraftingStatRemoved()
        {
            //Do nothing
        }

        public void SurvivorIntelligenceStatChanged(int newValue)
        {
            intelligenceStatViews.Value = newValue;
        }

        public void SurvivorIntelligenceStatRemoved()
        {
            //Do nothing
        }

        public void SurvivorSpeedStatChanged(int newValue)
        {
            speedStatViews.Value = newValue;
        }

        public void SurvivorSpeedStatRemoved()
        {
            //Do nothing
        }

        public void SurvivorMoraleStatChanged(int newValue)
        {
            moraleStatViews.Value = newValue;
        }

        public void SurvivorMoraleStatRemoved()
        {
            //Do nothing
        }

        public void SurvivorFoodStatChanged(int newValue)
        {
            foodStatViews.Value = newValue;
        }

        public void SurvivorFoodStatRemoved()
        {
            //Do nothing
        }

        /// <summary>
        /// When the listened survivor gets a newly equipped weapon, the panel shows that weapon's
        /// values. The ammo listener is moved to the new weapon entity because ammo is read from
        /// the weapon, not from the survivor.
        /// </summary>
        public void EquippedByAdded(CoreEntityId entityId, EquippedByComponent component)
        {
            var uiContext = UnityContexts.SharedInstance.UI;
            var activeSurvivorEntity = uiContext.GetEntityWithId(activeSurvivorListenerId);

            var equippedByEntity = UnityContexts.SharedInstance.Contexts.core.GetEntityWithId(entityId);
            hasEquippedWeaponViews.Value = !equippedByEntity.isDefaultWeapon;
            equippedWeaponTypeViews.Value = equippedByEntity.weaponTemplate.value.value;
            ammoStatViews.Value = equippedByEntity.ammoPerNight.value;

            activeSurvivorEntity.ReplaceAmmoPerNightStateListener(entityId, this);
        }

        public void EquippedByRemoved(CoreEntityId entityId, EquippedByComponent component)
        {
            //Do nothing
        }

        public void AmmoPerNightChanged(int newValue)
        {
            ammoStatViews.Value = newValue;
        }

        public void AmmoPerNightRemoved()
        {
            //Do nothing
        }

        /// <summary>
        /// The stored level is shown plus one; for example, a new value of 2 displays as 3.
        /// </summary>
        public void LevelChanged(int newValue)
        {
            levelViews.Value = newValue + 1;
        }

        public void LevelRemoved()
        {
            //Do nothing
        }

        public void ExperienceChanged(float newValue)
        {
            experienceViews.Value = newValue;
        }

        public void ExperienceRemoved()
        {
            //Do nothing
        }

        public void MaxExperienceChanged(float newValue)
        {
            maxExperienceViews.Value = newValue;
        }

        public void MaxExperienceRemoved()
        {
            //Do nothing
        }

        public void IsUpgradableChanged(bool newValue)
        {
            upgradeableViews.Value = newValue;
        }

        /// <summary>
        /// Affordability is checked again against each new cost.
        /// </summary>
        public void UpgradeCostChanged(Costs newCost)
        {
            upgradeCostsViews.Value = newCost;
            upgradeEnoughGoldViews.Value = Singletons.CurrenciesAndResourcesService.CanAfford(newCost);
        }

        public void UpgradeCostRemoved()
        {
            //Do nothing
        }

        /// <summary>
        /// Only raises the response trigger; level, experience and cost views update through their
        /// own listeners.
        /// </summary>
        public void LevelUpSurvivorResponseCommandAdded(CommandEntityId entityId, LevelUpSurvivorResponseCommandComponent component)
        {
            upgradeSurvivorResponseReceivedViews.Trigger();
        }

        public void LevelUpSurvivorResponseCommandRemoved(CommandEntityId entityId, LevelUpSurvivorResponseCommandComponent component)
        {
            //Do nothing
        }

        /// <summary>
        /// Forwards add and remove events for UI entities matching GetMatcher to the base view's
        /// ComponentAddedOrRemoved.
        /// </summary>
        void ISurvivorDetailsSurvivorEventListener.SurvivorDetailsSurvivorAddedOrRemoved(ICollection<UIEntityId> uIEntities)
        {
            ComponentAddedOrRemoved(uIEntities);
        }

        /// <summary>
        /// This listener is attached only when the selection has an active survivor; the template
        /// branch removes it and clears the view.
        /// </summary>
        public void IsSurvivorSkillUnlockedChanged(bool newValue)
        {
            survivorSkillUnlockedViews.Value = newValue;
        }
    }
}
