/*
 * Declares the data-only component classes of the UI context that UIEntity's accessors create,
 * read, replace and remove. Each class implements Entitas.IComponent and keeps its state only in
 * public fields: a listener interface reference, sometimes paired with an entity id, a WeaponType
 * key, or no field at all for flag components. The attributes tell the Entitas code generator
 * which context each class belongs to, which classes are Unique and which fields get an entity
 * index.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {

    [Entitas.CodeGeneration.Attributes.UI, Entitas.CodeGeneration.Attributes.Unique]
    public sealed partial class WaitForSurvivorUnlockScreenCloseActionUniqueStateListenerComponent : Entitas.IComponent {
        /// <summary>
        /// The only field. The Unique attribute on the class is a generator marking; the UIEntity
        /// Add and Replace methods for it store this reference without checking other entities.
        /// </summary>
        public IWaitForSurvivorUnlockScreenCloseActionUniqueStateListener listener;
    }

    [Entitas.CodeGeneration.Attributes.UI]
    public sealed partial class WalkDirectionStateListenerComponent : Entitas.IComponent {
        /// <summary>
        /// A plain field with no EntityIndex, so this declaration gives entities holding it no
        /// index keyed by the id.
        /// </summary>
        public SVShared.CoreEntityId targetEntityId;
        public IWalkDirectionStateListener listener;
    }

    [Entitas.CodeGeneration.Attributes.UI]
    public sealed partial class WalkSpeedStateListenerComponent : Entitas.IComponent {
        public SVShared.CoreEntityId targetEntityId;
        public IWalkSpeedStateListener listener;
    }

    [Entitas.CodeGeneration.Attributes.UI]
    public sealed partial class WaveSpawnEventListenerComponent : Entitas.IComponent {
        public IWaveSpawnEventListener listener;
    }

    [Entitas.CodeGeneration.Attributes.UI]
    public sealed partial class WeaponDetailsMenuItemUIComponent : Entitas.IComponent {
        /// <summary>
        /// EntityIndex makes the generator build an index keyed by this CoreEntityId.
        /// AddWeaponDetailsMenuItemUI and ReplaceWeaponDetailsMenuItemUI keep it current.
        /// </summary>
        [Entitas.CodeGeneration.Attributes.EntityIndex]
        public SVShared.CoreEntityId target;
    }

    [Entitas.CodeGeneration.Attributes.UI]
    public sealed partial class WeaponDetailsMenuItemUIEventListenerComponent : Entitas.IComponent {
        public IWeaponDetailsMenuItemUIEventListener listener;
    }

    [Entitas.CodeGeneration.Attributes.UI,
    Entitas.CodeGeneration.Attributes.Unique]
    public sealed partial class WeaponDetailsSelectedTypeCategoryMenuItemUIComponent : Entitas.IComponent {}

    [Entitas.CodeGeneration.Attributes.UI]
    public sealed partial class WeaponDetailsSelectedTypeCategoryMenuItemUIStateListenerComponent : Entitas.IComponent {
        /// <summary>
        /// Indexed by UIEntityId rather than CoreEntityId, so lookups for this listener use the
        /// UI-side id type.
        /// </summary>
        [Entitas.CodeGeneration.Attributes.EntityIndex]
        public SVShared.UIEntityId targetEntityId;
        public IWeaponDetailsSelectedTypeCategoryMenuItemUIStateListener listener;
    }

    [Entitas.CodeGeneration.Attributes.UI]
    public sealed partial class WeaponDetailsShowForTypeComponent : Entitas.IComponent {
        [Entitas.CodeGeneration.Attributes.EntityIndex]
        public SVShared.WeaponType type;
    }

    [Entitas.CodeGeneration.Attributes.UI, Entitas.CodeGeneration.Attributes.Unique]
    public sealed partial class WeaponDetailsShowForTypeUniqueStateListenerComponent : Entitas.IComponent {
        public IWeaponDetailsShowForTypeUniqueStateListener listener;
    }

    [Entitas.CodeGeneration.Attributes.UI]
    public sealed partial class WeaponDetailsTypeCategoryMenuItemUIComponent : Entitas.IComponent {
        /// <summary>
        /// Same WeaponType key as WeaponDetailsShowForTypeComponent, but it gets its own separate
        /// index.
        /// </summary>
        [Entitas.CodeGeneration.Attributes.EntityIndex]
        public SVShared.WeaponType type;
    }

    [Entitas.CodeGeneration.Attributes.UI]
    public sealed partial class WeaponDetailsTypeCategoryMenuItemUIEventListenerComponent : Entitas.IComponent {
        public IWeaponDetailsTypeCategoryMenuItemUIEventListener listener;
    }

    [Entitas.CodeGeneration.Attributes.UI]
    public sealed partial class WeaponDetailsTypeCategoryMenuItemUIStateListenerComponent : Entitas.IComponent {
        /// <summary>
        /// Shares the UIEntityId index shape of the selected-type-category listener above, in its
        /// own index.
        /// </summary>
        [Entitas.CodeGeneration.Attributes.EntityIndex]
        public SVShared.UIEntityId targetEntityId;
        public IWeaponDetailsTypeCategoryMenuItemUIStateListener listener;
    }

    [Entitas.CodeGeneration.Attributes.UI, Entitas.CodeGeneration.Attributes.Unique]
    public sealed partial class WeaponDetailsWeaponPartsMenuComponent : Entitas.IComponent {}

    [Entitas.CodeGeneration.Attributes.UI]
    public sealed partial class WeaponDetailsWeaponPartsMenuUniqueStateListenerComponent : Entitas.IComponent {
        public IWeaponDetailsWeaponPartsMenuUniqueStateListener listener;
    }

    [Entitas.CodeGeneration.Attributes.UI, Entitas.CodeGeneration.Attributes.Unique]
    public sealed partial class WeaponDetailsWindowComponent : Entitas.IComponent {}

    [Entitas.CodeGeneration.Attributes.UI]
    public sealed partial class WeaponDetailsWindowUniqueStateListenerComponent : Entitas.IComponent {
        public IWeaponDetailsWindowUniqueStateListener listener;
    }


    [Entitas.CodeGeneration.Attributes.UI]
    public sealed partial class WeaponPartsStateListenerComponent : Entitas.IComponent {
        /// <summary>
        /// Public mutable fields. Change them through ReplaceWeaponPartsStateListener rather than
        /// by direct assignment, because a direct write raises no component event.
        /// </summary>
        public SVShared.CoreEntityId targetEntityId;
        public IWeaponPartsStateListener listener;
    }

    [Entitas.CodeGeneration.Attributes.UI]
    public sealed partial class WeaponSingleGroupEventListenerComponent : Entitas.IComponent {
        /// <summary>
        /// Named entityId rather than targetEntityId, unlike its neighbours. UIEntity's Add and
        /// Replace take it as newEntityId.
        /// </summary>
        public SVShared.CoreEntityId entityId;
        public IWeaponSingleGroupEventListener listener;
    }

    [Entitas.CodeGeneration.Attributes.UI]
    public sealed partial class WeaponStateListenerComponent : Entitas.IComponent {
        /// <summary>
        /// Both fields are set together by AddWeaponStateListener and ReplaceWeaponStateListener.
        /// </summary>
        public SVShared.CoreEntityId targetEntityId;
        public IWeaponStateListener listener;
    }

    [Entitas.CodeGeneration.Attributes.UI]
    public sealed partial class WeaponTemplateStateListenerComponent : Entitas.IComponent {
        /// <summary>
        /// Filled only through AddWeaponTemplateStateListener among the UIEntity methods shown.
        /// </summary>
        public SVShared.CoreEntityId targetEntityId;
        public IWeaponTemplateStateListener listener;
    }
}
