/*
 * Shows one slot of a survivor's weapon bar and turns taps and drags on it into game requests.
 * InitializeListener reads the slot's UI entity. An empty slot only shows its empty state. A
 * filled slot resolves the weapon's core entity and registers this view for that weapon's
 * template, selection, equipped-by and upgrade-level changes. Those callbacks copy values into the
 * bound views. Equip, info, select and drag handlers queue action or command entities, while
 * unequip calls WeaponInventoryService directly. IsEmpty drives sorting so that filled slots come
 * before empty ones.
 */
using BitBenderGames;
using TalmeRa.SurvivalCity.Unity.UI;
using TalmeRa.SurvivalCity.SVShared;
using UnityEngine;
using UnityEngine.EventSystems;

namespace TalmeRa.SurvivalCity.Unity
{
    public class SurvivorDetailsWeaponBarItemUI : UISortedEntityStateView<SurvivorDetailsWeaponBarItemUI>,
        IWeaponTemplateStateListener,
        ISelectedStateListener,
        IEquippedByStateListener,
        ITotalWeaponUpgradeLevelStateListener,
        ISurvivorDetailsWeaponBarIsEquippedBySelectedSurvivorStateListener
    {
        /// <summary>
        /// Instantiated under the screen-space canvas when a drag starts; its root must carry a
        /// DraggedWeaponUI component, because OnBeginDrag calls SetUp on it.
        /// </summary>
        public GameObject draggedWeaponPrefab;
        
        public StringViews templateIdViews;
        public IntViews qualityViews;
        public BoolViews isEmptyViews;
        public BoolViews selectedViews;
        public BoolViews isEquippedByASurvivorViews;
        public StringViews survivorTemplateIdViews;
        public BoolViews isBeingDraggedViews;
        public TriggerViews beginDragViews;
        public TriggerViews isDroppedViews;
        public BoolViews isEquippedBySelectedSurvivorViews;

        /// <summary>
        /// Id of the weapon's core entity. It stays Empty for empty slots and after CleanUp, which
        /// turns OnClickEquip, OnClickUnequip and OpenClickWeaponInfo into no-ops.
        /// </summary>
        public CoreEntityId CoreTargetId { get; private set; }

        private bool _isEmpty;
        /// <summary>
        /// Setting the flag re-sorts the bar straight away, so the order follows every change of
        /// emptiness.
        /// </summary>
        public bool IsEmpty
        {
            get { return _isEmpty; }
            set
            {
                _isEmpty = value;
                UpdateSorting();
            }
        }

        /// <summary>
        /// Orders slots by emptiness alone. For example, an empty slot compared with a filled one
        /// gives true.CompareTo(false) = 1, so filled slots rank ahead of empty ones.
        /// </summary>
        public override int CompareTo(SurvivorDetailsWeaponBarItemUI other)
        {
            return IsEmpty.CompareTo(other.IsEmpty);
        }

        public override void InitializeListener(UIEntityId identifier, global::UIEntity listener)
        {
            global::UIEntity itemEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(identifier);

            // IsEmpty is set before the view so the sort updates; the check below then reads the
            // view value that mirrors it.
            IsEmpty = itemEntity.isSurvivorDetailsWeaponBarEmptyItem;
            isEmptyViews.Value = IsEmpty;
            
            if (!isEmptyViews.Value)
            {
                // The slot's UI entity holds the weapon's id as its target; the core entity's own
                // id is stored for every later lookup and command.
                global::CoreEntity coreEntity = UnityContexts.SharedInstance.Contexts.core.GetEntityWithId(itemEntity.survivorDetailsWeaponBarItemTarget.target);

                CoreTargetId = coreEntity.id.value;

                listener.ReplaceWeaponTemplateStateListener(CoreTargetId, this);
                listener.ReplaceSelectedStateListener(CoreTargetId, this);
                listener.ReplaceEquippedByStateListener(CoreTargetId, this);
                listener.ReplaceTotalWeaponUpgradeLevelStateListener(CoreTargetId, this);
                
                // Unlike the four listeners above, this one is keyed by the slot's UI id rather
                // than by the weapon's core id.
                listener.ReplaceSurvivorDetailsWeaponBarIsEquippedBySelectedSurvivorStateListener(identifier, this);
            }
        }

        /// <summary>
        /// Resets every binding and the target id, so a later InitializeListener starts from a
        /// blank state.
        /// </summary>
        protected override void CleanUp()
        {
            templateIdViews.Clear();
            qualityViews.Clear();
            isEmptyViews.Clear();
            selectedViews.Clear();
            isEquippedByASurvivorViews.Clear();
            survivorTemplateIdViews.Clear();
            CoreTargetId = CoreEntityId.Empty;
            isBeingDraggedViews.Clear();
            beginDragViews.Clear();
            isDroppedViews.Clear();
            isEquippedBySelectedSurvivorViews.Clear();
        }

        /// <summary>
        /// Only queues an action entity; the equip itself happens wherever that action is
        /// processed.
        /// </summary>
        public void OnClickEquip()
        {
            if (CoreTargetId != CoreEntityId.Empty)
            {
                UnityContexts.SharedInstance.Action.CreateEntity().AddEquipWeaponToCurrentSelectedSurvivorAction(CoreTargetId);
            }
        }

        /// <summary>
        /// Moves an equipped weapon back to the inventory.
        /// </summary>
        public void OnClickUnequip()
        {
            // Unequipping checks IsEquipped first, so tapping a weapon that sits in the inventory
            // issues nothing.
            if (CoreTargetId != CoreEntityId.Empty)
            {
                var weaponEntity = UnityContexts.SharedInstance.Contexts.core.GetEntityWithId(CoreTargetId);
                var weaponInventoryService = new WeaponInventoryService();
                if (weaponInventoryService.IsEquipped(weaponEntity))
                {
                    weaponInventoryService.MoveWeaponToInventory(UnityContexts.SharedInstance.Contexts.command, weaponEntity);
                }
            }
        }

        public void OpenClickWeaponInfo()
        {
            if (CoreTargetId != CoreEntityId.Empty)
            {
                UnityContexts.SharedInstance.Action.CreateEntity().AddOpenWeaponDetailsForSpecificWeaponAction(CoreTargetId);
            }
        }
        
        /// <summary>
        /// The guard here uses the empty view rather than CoreTargetId; both are set together in
        /// InitializeListener.
        /// </summary>
        public void OnClick()
        {
            if (!isEmptyViews.Value)
            {
                UnityContexts.SharedInstance.Contexts.command.CreateEntity().AddSelectCommand(CoreTargetId);
            }
        }

        public void OnBeginDrag(BaseEventData eventData)
        {
            if (!isEmptyViews.Value)
            {
                // Dragging an unselected weapon selects it first, so the drag and the selection
                // refer to the same weapon.
                if (!selectedViews.Value)
                {
                    UnityContexts.SharedInstance.Contexts.command.CreateEntity().AddSelectCommand(CoreTargetId);
                }
                
                // Create the dragged weapon prefab
                GameObject draggedWeaponGameObject = GameObject.Instantiate(draggedWeaponPrefab, ScreenSpaceUICanvas.Instance.transform, false);
                DraggedWeaponUI draggedWeaponUI = draggedWeaponGameObject.GetComponent<DraggedWeaponUI>();
                // CreatedDraggedWeaponUIIsDropped is handed over as the callback the dragged
                // object uses to report its drop back to this slot.
                draggedWeaponUI.SetUp(CoreTargetId, CreatedDraggedWeaponUIIsDropped);
                
                // Attach the new UI object to the pointer so that it can be moved inside the canvas
                (eventData as PointerEventData).pointerDrag = draggedWeaponGameObject;
                
                // Disable the camera drag
                Camera.main.GetComponent<TouchInputController>().enabled = false;
                
                // Local trigger first, then a game-wide begin-drag action, then the dragging flag;
                // CreatedDraggedWeaponUIIsDropped undoes these in the same order.
                beginDragViews.Trigger();

                UnityContexts.SharedInstance.Action.CreateEntity().isSurvivorDetailsWeaponBarBeginDragAction = true;
                
                isBeingDraggedViews.Value = true;
            }
        }
        
        void CreatedDraggedWeaponUIIsDropped()
        {
            isDroppedViews.Trigger();
            UnityContexts.SharedInstance.Action.CreateEntity().isSurvivorDetailsWeaponBarEndDragAction = true;
            isBeingDraggedViews.Value = false;
        }

        /// <summary>
        /// newEntityId is the equipping survivor; its playerTemplate gives the template entity,
        /// whose template id string is what the view shows.
        /// </summary>
        void IEquippedByStateListener.EquippedByChanged(CoreEntityId newEntityId)
        {
            isEquippedByASurvivorViews.Value = true;

            CoreContext core = UnityContexts.SharedInstance.Contexts.core;
            
            global::CoreEntity survivorEntity = core.GetEntityWithId(newEntityId);
            global::CoreEntity survivorTemplateEntity = core.GetEntityWithId(survivorEntity.activeSurvivor.playerTemplate);

            survivorTemplateIdViews.Value = survivorTemplateEntity.survivorTemplate.templateId.value;
        }
        
        /// <summary>
        /// Clears the survivor template id together with the flag, so no stale survivor stays shown
        /// on an unequipped weapon.
        /// </summary>
        void IEquippedByStateListener.EquippedByRemoved()
        {
            isEquippedByASurvivorViews.Value = false;
            
            survivorTemplateIdViews.Clear();
        }

        void ISelectedStateListener.IsSelectedChanged(bool newValue)
        {
            selectedViews.Value = newValue;
        }
        
        void IWeaponTemplateStateListener.WeaponTemplateChanged(TemplateId newValue)
        {
            templateIdViews.Value = newValue.value;
        }
        
        void IWeaponTemplateStateListener.WeaponTemplateRemoved()
        {
            templateIdViews.Clear();
        }
        
        void ISurvivorDetailsWeaponBarIsEquippedBySelectedSurvivorStateListener.IsSurvivorDetailsWeaponBarIsEquippedBySelectedSurvivorChanged(bool newValue)
        {
            isEquippedBySelectedSurvivorViews.Value = newValue;
        }
        
        void ITotalWeaponUpgradeLevelStateListener.TotalWeaponUpgradeLevelChanged(int newValue)
        {
            qualityViews.Value = newValue;
        }
        
        void ITotalWeaponUpgradeLevelStateListener.TotalWeaponUpgradeLevelRemoved()
        {
            qualityViews.Clear();
        }
    }
}
