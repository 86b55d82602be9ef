/*
 * Shows one survivor entry in the start menu and keeps its sort position in step with game state.
 * It starts by listening only for the item's order and balance values. When balance values arrive,
 * it finds the matching core survivor and meta availability config and adds listeners for lock
 * state, level, experience and max level. Each incoming value is pushed into a bound view, and
 * every change to Order or Unlocked re-sorts the item among its siblings. Removing the balance
 * values tears down the listeners added in that second step.
 */
using TalmeRa.SurvivalCity.Unity.UI;
using TalmeRa.SurvivalCity.SVShared;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity
{
    public class SurvivorStartMenuItemUI : MetaSortedEntityStateView<SurvivorStartMenuItemUI>,
        ISurvivorStartMenuItemStateListener,
        ISurvivorBalanceValuesStateListener,
        ISurvivorLockedStateListener,
        ISurvivorUnlockedStateListener,
        ISurvivorAvailableConfigStateListener,
        ISurvivorAvailableMaxExperienceConfigStateListener,
        ISurvivorAvailableMaxLevelConfigStateListener
    {
        public StringViews SurvivorTemplateViews;
        public StringViews WeaponTypeViews;
        public StringViews RarityViews;
        public IntViews LevelViews;
        public FloatViews ExperienceViews;
        public FloatViews MaxExperienceViews;
        public BoolViews IsMaxLevelReachedViews;
        public BoolViews ShowExperienceViews;
        public BoolViews UnlockedViews;
        public BoolViews LockedViews;
        public BoolViews IsUpgradableViews;

        public DraggableElementViewBase draggableSurvivorTemplateView;

        /// <summary>
        /// Setting Order or Unlocked calls UpdateSorting at once, so each incoming event moves the
        /// item immediately.
        /// </summary>
        private int order;
        public int Order
        {
            get { return order; }
            set
            {
                order = value;
                UpdateSorting();
            }
        }

        private bool unlocked;
        public bool Unlocked
        {
            get { return unlocked; }
            set
            {
                unlocked = value;
                UpdateSorting();
            }
        }

        /// <summary>
        /// Only the order and balance listeners are added here; the others are added once the
        /// balance values name the survivor.
        /// </summary>
        public override void InitializeListener(MetaEntityId identifier, UIEntity listener)
        {
            listener.AddSurvivorBalanceValuesStateListener(identifier, this);
            listener.AddSurvivorStartMenuItemStateListener(identifier, this);
        }

        /// <summary>
        /// Resets every bound view so the item shows none of the values from the survivor it showed
        /// before.
        /// </summary>
        protected override void CleanUp()
        {
            SurvivorTemplateViews.Clear();
            WeaponTypeViews.Clear();
            RarityViews.Clear();
            UnlockedViews.Clear();
            LockedViews.Clear();

            LevelViews.Clear();
            ExperienceViews.Clear();
            MaxExperienceViews.Clear();
            IsMaxLevelReachedViews.Clear();
            ShowExperienceViews.Clear();
            IsUpgradableViews.Clear();
        }

        /// <summary>
        /// Unlocked items sort before locked ones, then by ascending Order. For example, an
        /// unlocked item with Order 5 precedes a locked item with Order 1: true.CompareTo(false) is
        /// 1, and the switch turns it into -1.
        /// </summary>
        public override int CompareTo(SurvivorStartMenuItemUI other)
        {
            int unlockedComparison = Unlocked.CompareTo(other.Unlocked);
            switch (unlockedComparison)
            {
                case -1:
                    return 1;
                case 1:
                    return -1;
                default:
                    return Order.CompareTo(other.Order);
            }
        }

        void ISurvivorStartMenuItemStateListener.SurvivorStartMenuItemChanged(int newOrder)
        {
            Order = newOrder;
        }

        /// <summary>
        /// A removed menu item falls back to order 0, which sorts it ahead of positive orders
        /// within its lock group.
        /// </summary>
        void ISurvivorStartMenuItemStateListener.SurvivorStartMenuItemRemoved()
        {
            Order = 0;
        }

        void ISurvivorBalanceValuesStateListener.SurvivorBalanceValuesChanged(TemplateId newSurvivorTemplateId, SurvivorBalanceValues newValue)
        {
            SurvivorTemplateViews.Value = newSurvivorTemplateId.value;
            WeaponTypeViews.Value = newValue.meta.equippableWeaponType.ToString();
            RarityViews.Value = newValue.meta.rarity.ToString();

            // The dependent listeners need both the core survivor entity and this item's UI
            // listener entity; if either one is missing, only the three string views above are
            // set.
            CoreEntity survivorEntity = UnityContexts.SharedInstance.Contexts.core.GetEntityWithSurvivorTemplate(newSurvivorTemplateId);
            UIEntity listenerEntity = GetListenerEntity();
            if (survivorEntity != null && listenerEntity != null)
            {
                // Looks up the drag-and-drop meta info keyed by this view's RawValue and hands its
                // id to the draggable view.
                var metaInfo = UnityContexts.SharedInstance.UI.GetEntityWithDragDroppableMetaInfo(RawValue);
                draggableSurvivorTemplateView.Initialize(metaInfo.id.value);

                // The lock and unlock listeners are keyed by the core survivor's id, not by this
                // item's meta id.
                listenerEntity.AddSurvivorUnlockedStateListener(survivorEntity.id.value, this);
                listenerEntity.AddSurvivorLockedStateListener(survivorEntity.id.value, this);

                // A survivor with an availability config gets its level, experience and max-level
                // state through listeners; one without such a config gets level-0 defaults
                // instead.
                var entity = UnityContexts.SharedInstance.Contexts.meta.GetEntityWithSurvivorAvailableConfig(newSurvivorTemplateId);
                if (entity != null)
                {
                    listenerEntity.AddSurvivorAvailableConfigStateListener(entity.id.value, this);
                    listenerEntity.AddSurvivorAvailableMaxExperienceConfigStateListener(entity.id.value, this);
                    listenerEntity.AddSurvivorAvailableMaxLevelConfigStateListener(entity.id.value, this);
                }
                else
                {
                    LevelViews.Value = 0;
                    ExperienceViews.Value = 0f;
                    // Max experience falls back to the experience needed to leave level 0, so a
                    // level balance entity for level 0 must exist here.
                    var entity2 = UnityContexts.SharedInstance.Contexts.meta.GetEntityWithSurvivorLevelBalanceValues(0);
                    MaxExperienceViews.Value = entity2.survivorLevelBalanceValues.expForNextLevel;
                    IsMaxLevelReachedViews.Value = false;
                }

            }
        }

        void ISurvivorBalanceValuesStateListener.SurvivorBalanceValuesRemoved()
        {
            UIEntity listenerEntity = GetListenerEntity();
            if (listenerEntity != null)
            {
                // Each listener group was added together, so checking one flag per group is enough
                // to decide whether the whole group can be removed.
                if (listenerEntity.hasSurvivorUnlockedStateListener)
                {
                    listenerEntity.RemoveSurvivorUnlockedStateListener();
                    listenerEntity.RemoveSurvivorLockedStateListener();
                }
                if (listenerEntity.hasSurvivorAvailableConfigStateListener)
                {
                    listenerEntity.RemoveSurvivorAvailableConfigStateListener();
                    listenerEntity.RemoveSurvivorAvailableMaxExperienceConfigStateListener();
                    listenerEntity.RemoveSurvivorAvailableMaxLevelConfigStateListener();
                }
            }
        }

        /// <summary>
        /// Lock and unlock arrive as separate events, but both write Unlocked, so whichever event
        /// comes last decides the sort position.
        /// </summary>
        void ISurvivorLockedStateListener.IsSurvivorLockedChanged(bool newValue)
        {
            Unlocked = !newValue;
            LockedViews.Value = newValue;
        }

        /// <summary>
        /// Only the unlock event refreshes experience visibility; the lock event does not.
        /// </summary>
        void ISurvivorUnlockedStateListener.IsSurvivorUnlockedChanged(bool newValue)
        {
            Unlocked = newValue;
            UnlockedViews.Value = newValue;

            UpdateShowExperience();
        }

        /// <summary>
        /// A level change re-checks upgradability against the max experience already stored in its
        /// view.
        /// </summary>
        void ISurvivorAvailableConfigStateListener.SurvivorAvailableConfigChanged(TemplateId newTemplateId, LevelConfig newLevel)
        {
            LevelViews.Value = newLevel.level;
            ExperienceViews.Value = newLevel.experience;

            SetUpgradable();
        }

        void ISurvivorAvailableConfigStateListener.SurvivorAvailableConfigRemoved()
        {
        }

        void ISurvivorAvailableMaxExperienceConfigStateListener.SurvivorAvailableMaxExperienceConfigChanged(float newValue)
        {
            MaxExperienceViews.Value = newValue;

            SetUpgradable();
        }

        void ISurvivorAvailableMaxExperienceConfigStateListener.SurvivorAvailableMaxExperienceConfigRemoved()
        {
        }

        /// <summary>
        /// Reaching max level both hides experience and rules out upgrading, so both derived views
        /// are refreshed.
        /// </summary>
        void ISurvivorAvailableMaxLevelConfigStateListener.IsSurvivorAvailableMaxLevelConfigChanged(bool newValue)
        {
            IsMaxLevelReachedViews.Value = newValue;

            UpdateShowExperience();
            SetUpgradable();
        }

        /// <summary>
        /// Experience is shown only for an unlocked survivor that is still below max level.
        /// </summary>
        private void UpdateShowExperience()
        {
            ShowExperienceViews.Value = Unlocked && !IsMaxLevelReachedViews.Value;
        }

        /// <summary>
        /// The survivor is upgradable when experience exactly equals the max for the level and max
        /// level is not reached. For example, 100 of 100 gives true and 99 of 100 gives false.
        /// </summary>
        private void SetUpgradable()
        {
            IsUpgradableViews.Value = MaxExperienceViews.Value == ExperienceViews.Value && !IsMaxLevelReachedViews.Value;
        }

    }
}
