/*
 * Gives the UI entity typed access to component slots 427 through 451: listener components,
 * local-notification data and several flag markers. Each data component gets a casting getter, a
 * has-check, and Add, Replace and Remove methods that all hard-code the same slot number, while
 * each flag component gets a single bool property instead. Add and Replace take an instance from
 * CreateComponent, fill its fields and hand it to the Entitas entity, so callers never construct
 * components themselves. Entitas rejects adding to a filled slot or removing from an empty one, so
 * callers check the has-property or flag first, while Replace works in either state.
 */
using System;
using Entitas;
using TalmeRa.SurvivalCity;
using TalmeRa.SurvivalCity.Unity.UI;
using SVShared = TalmeRa.SurvivalCity.SVShared;

public sealed partial class UIEntity : Entity
{
    /// <summary>
    /// Fills slot 427 with a target UI entity id and a listener. Entitas throws if the slot is
    /// already filled, so use ReplaceLoadingProgressStateListener when the entity may already carry
    /// this listener.
    /// </summary>
    public void AddLoadingProgressStateListener( SVShared.UIEntityId newTargetEntityId, ILoadingProgressStateListener newListener )
    {
        // The Replace and Remove methods below repeat 427. All three must use the same number, or
        // they will read or write the slot of a different component type.
        int index = 427;
        // CreateComponent can hand back a reused pooled instance. Both fields are therefore
        // assigned before the component is attached rather than left to their defaults.
        LoadingProgressStateListenerComponent component = CreateComponent<LoadingProgressStateListenerComponent>( index );
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent( index, component );
    }

    /// <summary>
    /// Works whether or not slot 427 is filled: Entitas adds the component when the slot is empty
    /// and swaps it in otherwise. A new instance is filled instead of editing the attached one, so
    /// the replace step sees a distinct component.
    /// </summary>
    public void ReplaceLoadingProgressStateListener( SVShared.UIEntityId newTargetEntityId, ILoadingProgressStateListener newListener )
    {
        int index = 427;
        LoadingProgressStateListenerComponent component = CreateComponent<LoadingProgressStateListenerComponent>( index );
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent( index, component );
    }

    /// <summary>
    /// Empties slot 427. Entitas throws when the entity lacks the component, so check that it is
    /// present before calling this.
    /// </summary>
    public void RemoveLoadingProgressStateListener()
    {
        RemoveComponent( 427 );
    }

    /// <summary>
    /// Casts whatever sits at slot 428. Read it only after hasLoadNightCommandGroupEventListener
    /// returns true, because Entitas throws for an empty slot.
    /// </summary>
    public LoadNightCommandGroupEventListenerComponent loadNightCommandGroupEventListener
    {
        get { return (LoadNightCommandGroupEventListenerComponent)GetComponent( 428 ); }
    }

    public bool hasLoadNightCommandGroupEventListener
    {
        get { return HasComponent( 428 ); }
    }

    /// <summary>
    /// This event-listener component stores only the listener and has no target entity id, unlike
    /// the state listeners at 427, 440, 442, 444, 447 and 449, which store both.
    /// </summary>
    public void AddLoadNightCommandGroupEventListener( ILoadNightCommandGroupEventListener newListener )
    {
        int index = 428;
        LoadNightCommandGroupEventListenerComponent component = CreateComponent<LoadNightCommandGroupEventListenerComponent>( index );
        component.listener = newListener;
        AddComponent( index, component );
    }

    /// <summary>
    /// Replacing with a new listener drops the old listener reference from the entity. Only one
    /// listener of this kind can be held at slot 428 at a time.
    /// </summary>
    public void ReplaceLoadNightCommandGroupEventListener( ILoadNightCommandGroupEventListener newListener )
    {
        int index = 428;
        LoadNightCommandGroupEventListenerComponent component = CreateComponent<LoadNightCommandGroupEventListenerComponent>( index );
        component.listener = newListener;
        ReplaceComponent( index, component );
    }

    public void RemoveLoadNightCommandGroupEventListener()
    {
        RemoveComponent( 428 );
    }

    /// <summary>
    /// Slot 429 holds the body text as a plain string.
    /// </summary>
    public LocalizedLocalNotificationBodyComponent localizedLocalNotificationBody
    {
        get { return (LocalizedLocalNotificationBodyComponent)GetComponent( 429 ); }
    }

    public bool hasLocalizedLocalNotificationBody
    {
        get { return HasComponent( 429 ); }
    }

    /// <summary>
    /// The string is stored exactly as passed, so null or empty text is accepted here without any
    /// check.
    /// </summary>
    public void AddLocalizedLocalNotificationBody( string newValue )
    {
        int index = 429;
        LocalizedLocalNotificationBodyComponent component = CreateComponent<LocalizedLocalNotificationBodyComponent>( index );
        component.value = newValue;
        AddComponent( index, component );
    }

    /// <summary>
    /// Use this form for text that changes over time: it succeeds on the first call, when the slot
    /// is empty, and on later calls, when it is filled.
    /// </summary>
    public void ReplaceLocalizedLocalNotificationBody( string newValue )
    {
        int index = 429;
        LocalizedLocalNotificationBodyComponent component = CreateComponent<LocalizedLocalNotificationBodyComponent>( index );
        component.value = newValue;
        ReplaceComponent( index, component );
    }

    public void RemoveLocalizedLocalNotificationBody()
    {
        RemoveComponent( 429 );
    }

    /// <summary>
    /// The title lives at slot 430, separate from the body at 429. Setting, replacing or removing
    /// one never touches the other.
    /// </summary>
    public LocalizedLocalNotificationTitleComponent localizedLocalNotificationTitle
    {
        get { return (LocalizedLocalNotificationTitleComponent)GetComponent( 430 ); }
    }

    public bool hasLocalizedLocalNotificationTitle
    {
        get { return HasComponent( 430 ); }
    }

    public void AddLocalizedLocalNotificationTitle( string newValue )
    {
        int index = 430;
        LocalizedLocalNotificationTitleComponent component = CreateComponent<LocalizedLocalNotificationTitleComponent>( index );
        component.value = newValue;
        AddComponent( index, component );
    }

    public void ReplaceLocalizedLocalNotificationTitle( string newValue )
    {
        int index = 430;
        LocalizedLocalNotificationTitleComponent component = CreateComponent<LocalizedLocalNotificationTitleComponent>( index );
        component.value = newValue;
        ReplaceComponent( index, component );
    }

    public void RemoveLocalizedLocalNotificationTitle()
    {
        RemoveComponent( 430 );
    }

    /// <summary>
    /// Slot 431 holds a CoreEntityId. Slots 432, 436 and 438 hold the same id type, so passing the
    /// wrong id to the wrong method still compiles; only the method name tells them apart.
    /// </summary>
    public LocalNotificationConstructionTargetComponent localNotificationConstructionTarget
    {
        get { return (LocalNotificationConstructionTargetComponent)GetComponent( 431 ); }
    }

    public bool hasLocalNotificationConstructionTarget
    {
        get { return HasComponent( 431 ); }
    }

    /// <summary>
    /// Stores the id as given. Nothing here checks that the referenced core entity exists.
    /// </summary>
    public void AddLocalNotificationConstructionTarget( SVShared.CoreEntityId newValue )
    {
        int index = 431;
        LocalNotificationConstructionTargetComponent component = CreateComponent<LocalNotificationConstructionTargetComponent>( index );
        component.value = newValue;
        AddComponent( index, component );
    }

    public void ReplaceLocalNotificationConstructionTarget( SVShared.CoreEntityId newValue )
    {
        int index = 431;
        LocalNotificationConstructionTargetComponent component = CreateComponent<LocalNotificationConstructionTargetComponent>( index );
        component.value = newValue;
        ReplaceComponent( index, component );
    }

    public void RemoveLocalNotificationConstructionTarget()
    {
        RemoveComponent( 431 );
    }

    /// <summary>
    /// Slot 432 is another CoreEntityId holder, kept apart from the construction, mission and
    /// upgrade targets so that an entity can carry several of them at once.
    /// </summary>
    public LocalNotificationDayTargetComponent localNotificationDayTarget
    {
        get { return (LocalNotificationDayTargetComponent)GetComponent( 432 ); }
    }

    public bool hasLocalNotificationDayTarget
    {
        get { return HasComponent( 432 ); }
    }

    /// <summary>
    /// Add throws if slot 432 is already filled. Use ReplaceLocalNotificationDayTarget when
    /// re-targeting an existing entity.
    /// </summary>
    public void AddLocalNotificationDayTarget( SVShared.CoreEntityId newValue )
    {
        int index = 432;
        LocalNotificationDayTargetComponent component = CreateComponent<LocalNotificationDayTargetComponent>( index );
        component.value = newValue;
        AddComponent( index, component );
    }

    public void ReplaceLocalNotificationDayTarget( SVShared.CoreEntityId newValue )
    {
        int index = 432;
        LocalNotificationDayTargetComponent component = CreateComponent<LocalNotificationDayTargetComponent>( index );
        component.value = newValue;
        ReplaceComponent( index, component );
    }

    public void RemoveLocalNotificationDayTarget()
    {
        RemoveComponent( 432 );
    }

    /// <summary>
    /// Slot 433 holds a GameTime value, attached as passed with no conversion.
    /// </summary>
    public LocalNotificationGameTimeComponent localNotificationGameTime
    {
        get { return (LocalNotificationGameTimeComponent)GetComponent( 433 ); }
    }

    public bool hasLocalNotificationGameTime
    {
        get { return HasComponent( 433 ); }
    }

    /// <summary>
    /// The GameTime value is assigned to the component field directly. Nothing here converts or
    /// validates it.
    /// </summary>
    public void AddLocalNotificationGameTime( GameTime newValue )
    {
        int index = 433;
        LocalNotificationGameTimeComponent component = CreateComponent<LocalNotificationGameTimeComponent>( index );
        component.value = newValue;
        AddComponent( index, component );
    }

    public void ReplaceLocalNotificationGameTime( GameTime newValue )
    {
        int index = 433;
        LocalNotificationGameTimeComponent component = CreateComponent<LocalNotificationGameTimeComponent>( index );
        component.value = newValue;
        ReplaceComponent( index, component );
    }

    public void RemoveLocalNotificationGameTime()
    {
        RemoveComponent( 433 );
    }

    /// <summary>
    /// Slot 434 holds a long. No unit conversion or range check happens here, so whatever the
    /// caller computes is attached unchanged, including zero or negative values.
    /// </summary>
    public LocalNotificationGameTimeToRealTimeOffsetComponent localNotificationGameTimeToRealTimeOffset
    {
        get { return (LocalNotificationGameTimeToRealTimeOffsetComponent)GetComponent( 434 ); }
    }

    public bool hasLocalNotificationGameTimeToRealTimeOffset
    {
        get { return HasComponent( 434 ); }
    }

    /// <summary>
    /// Overflow handling, if any, is the caller's job, because the long is stored without
    /// arithmetic.
    /// </summary>
    public void AddLocalNotificationGameTimeToRealTimeOffset( long newValue )
    {
        int index = 434;
        LocalNotificationGameTimeToRealTimeOffsetComponent component = CreateComponent<LocalNotificationGameTimeToRealTimeOffsetComponent>( index );
        component.value = newValue;
        AddComponent( index, component );
    }

    public void ReplaceLocalNotificationGameTimeToRealTimeOffset( long newValue )
    {
        int index = 434;
        LocalNotificationGameTimeToRealTimeOffsetComponent component = CreateComponent<LocalNotificationGameTimeToRealTimeOffsetComponent>( index );
        component.value = newValue;
        ReplaceComponent( index, component );
    }

    public void RemoveLocalNotificationGameTimeToRealTimeOffset()
    {
        RemoveComponent( 434 );
    }

    /// <summary>
    /// Slot 435 holds an int. Any value, including zero and negatives, is accepted.
    /// </summary>
    public LocalNotificationIndexComponent localNotificationIndex
    {
        get { return (LocalNotificationIndexComponent)GetComponent( 435 ); }
    }

    public bool hasLocalNotificationIndex
    {
        get { return HasComponent( 435 ); }
    }

    /// <summary>
    /// Two entities can carry the same index value, because nothing here checks for duplicates
    /// across entities.
    /// </summary>
    public void AddLocalNotificationIndex( int newValue )
    {
        int index = 435;
        LocalNotificationIndexComponent component = CreateComponent<LocalNotificationIndexComponent>( index );
        component.value = newValue;
        AddComponent( index, component );
    }

    public void ReplaceLocalNotificationIndex( int newValue )
    {
        int index = 435;
        LocalNotificationIndexComponent component = CreateComponent<LocalNotificationIndexComponent>( index );
        component.value = newValue;
        ReplaceComponent( index, component );
    }

    public void RemoveLocalNotificationIndex()
    {
        RemoveComponent( 435 );
    }

    /// <summary>
    /// Slot 436 holds a mission-target CoreEntityId, with the same shape and rules as the targets
    /// at 431, 432 and 438.
    /// </summary>
    public LocalNotificationMissionTargetComponent localNotificationMissionTarget
    {
        get { return (LocalNotificationMissionTargetComponent)GetComponent( 436 ); }
    }

    public bool hasLocalNotificationMissionTarget
    {
        get { return HasComponent( 436 ); }
    }

    public void AddLocalNotificationMissionTarget( SVShared.CoreEntityId newValue )
    {
        int index = 436;
        LocalNotificationMissionTargetComponent component = CreateComponent<LocalNotificationMissionTargetComponent>( index );
        component.value = newValue;
        AddComponent( index, component );
    }

    public void ReplaceLocalNotificationMissionTarget( SVShared.CoreEntityId newValue )
    {
        int index = 436;
        LocalNotificationMissionTargetComponent component = CreateComponent<LocalNotificationMissionTargetComponent>( index );
        component.value = newValue;
        ReplaceComponent( index, component );
    }

    public void RemoveLocalNotificationMissionTarget()
    {
        RemoveComponent( 436 );
    }

    /// <summary>
    /// Slot 437 holds a DateTime exactly as given. Its Kind is not normalized here, so local and
    /// UTC values are stored as they arrive.
    /// </summary>
    public LocalNotificationRealTimeComponent localNotificationRealTime
    {
        get { return (LocalNotificationRealTimeComponent)GetComponent( 437 ); }
    }

    public bool hasLocalNotificationRealTime
    {
        get { return HasComponent( 437 ); }
    }

    /// <summary>
    /// Passing default(DateTime) still fills the slot, so hasLocalNotificationRealTime reports true
    /// even though no real time was set.
    /// </summary>
    public void AddLocalNotificationRealTime( DateTime newValue )
    {
        int index = 437;
        LocalNotificationRealTimeComponent component = CreateComponent<LocalNotificationRealTimeComponent>( index );
        component.value = newValue;
        AddComponent( index, component );
    }

    public void ReplaceLocalNotificationRealTime( DateTime newValue )
    {
        int index = 437;
        LocalNotificationRealTimeComponent component = CreateComponent<LocalNotificationRealTimeComponent>( index );
        component.value = newValue;
        ReplaceComponent( index, component );
    }

    public void RemoveLocalNotificationRealTime()
    {
        RemoveComponent( 437 );
    }

    /// <summary>
    /// Slot 438 holds the upgrade-building target id and follows the same get, has, add, replace
    /// and remove pattern as the other id slots.
    /// </summary>
    public LocalNotificationUpgradeBuildingTargetComponent localNotificationUpgradeBuildingTarget
    {
        get { return (LocalNotificationUpgradeBuildingTargetComponent)GetComponent( 438 ); }
    }

    public bool hasLocalNotificationUpgradeBuildingTarget
    {
        get { return HasComponent( 438 ); }
    }

    public void AddLocalNotificationUpgradeBuildingTarget( SVShared.CoreEntityId newValue )
    {
        int index = 438;
        LocalNotificationUpgradeBuildingTargetComponent component = CreateComponent<LocalNotificationUpgradeBuildingTargetComponent>( index );
        component.value = newValue;
        AddComponent( index, component );
    }

    public void ReplaceLocalNotificationUpgradeBuildingTarget( SVShared.CoreEntityId newValue )
    {
        int index = 438;
        LocalNotificationUpgradeBuildingTargetComponent component = CreateComponent<LocalNotificationUpgradeBuildingTargetComponent>( index );
        component.value = newValue;
        ReplaceComponent( index, component );
    }

    public void RemoveLocalNotificationUpgradeBuildingTarget()
    {
        RemoveComponent( 438 );
    }

    /// <summary>
    /// Flag component at slot 439: true exactly when the slot is filled. For example, setting it to
    /// true while it is already true makes the getter return true, so the comparison below is false
    /// and nothing is called.
    /// </summary>
    public bool isLockedAssignedSurvivor
    {
        get { return HasComponent( 439 ); }
        set
        {
            // This comparison prevents Entitas exceptions: without it, setting true twice would
            // add to a filled slot, and setting false twice would remove from an empty one.
            if( value != isLockedAssignedSurvivor )
            {
                // Passes the lockedAssignedSurvivorComponent instance instead of one from
                // CreateComponent, because a flag carries no data. The same object is attached
                // every time the flag is set.
                if( value )
                    AddComponent( 439, lockedAssignedSurvivorComponent );
                else
                    RemoveComponent( 439 );
            }
        }
    }

    /// <summary>
    /// Slot 440 listener component pairs a target UI entity id with the listener, like the other
    /// state listeners in this band.
    /// </summary>
    public LockedAssignedSurvivorStateListenerComponent lockedAssignedSurvivorStateListener
    {
        get { return (LockedAssignedSurvivorStateListenerComponent)GetComponent( 440 ); }
    }

    public bool hasLockedAssignedSurvivorStateListener
    {
        get { return HasComponent( 440 ); }
    }

    /// <summary>
    /// Throws if slot 440 is already filled. Both fields are set before attaching, so a listener is
    /// never seen without its target id.
    /// </summary>
    public void AddLockedAssignedSurvivorStateListener( SVShared.UIEntityId newTargetEntityId, ILockedAssignedSurvivorStateListener newListener )
    {
        int index = 440;
        LockedAssignedSurvivorStateListenerComponent component = CreateComponent<LockedAssignedSurvivorStateListenerComponent>( index );
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent( index, component );
    }

    public void ReplaceLockedAssignedSurvivorStateListener( SVShared.UIEntityId newTargetEntityId, ILockedAssignedSurvivorStateListener newListener )
    {
        int index = 440;
        LockedAssignedSurvivorStateListenerComponent component = CreateComponent<LockedAssignedSurvivorStateListenerComponent>( index );
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent( index, component );
    }

    public void RemoveLockedAssignedSurvivorStateListener()
    {
        RemoveComponent( 440 );
    }

    /// <summary>
    /// Flag at slot 441 with the same guarded add-or-remove setter as the flag at 439.
    /// </summary>
    public bool isLockedDragDroppableInfo
    {
        get { return HasComponent( 441 ); }
        set
        {
            // Skips the Entitas call when the requested state already holds, so repeated
            // assignments are harmless.
            if( value != isLockedDragDroppableInfo )
            {
                if( value )
                    AddComponent( 441, lockedDragDroppableInfoComponent );
                else
                    RemoveComponent( 441 );
            }
        }
    }

    /// <summary>
    /// Slot 442 holds the state listener for the slot 441 flag, stored as a target UI entity id
    /// plus a listener.
    /// </summary>
    public LockedDragDroppableInfoStateListenerComponent lockedDragDroppableInfoStateListener
    {
        get { return (LockedDragDroppableInfoStateListenerComponent)GetComponent( 442 ); }
    }

    public bool hasLockedDragDroppableInfoStateListener
    {
        get { return HasComponent( 442 ); }
    }

    public void AddLockedDragDroppableInfoStateListener( SVShared.UIEntityId newTargetEntityId, ILockedDragDroppableInfoStateListener newListener )
    {
        int index = 442;
        LockedDragDroppableInfoStateListenerComponent component = CreateComponent<LockedDragDroppableInfoStateListenerComponent>( index );
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent( index, component );
    }

    public void ReplaceLockedDragDroppableInfoStateListener( SVShared.UIEntityId newTargetEntityId, ILockedDragDroppableInfoStateListener newListener )
    {
        int index = 442;
        LockedDragDroppableInfoStateListenerComponent component = CreateComponent<LockedDragDroppableInfoStateListenerComponent>( index );
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent( index, component );
    }

    public void RemoveLockedDragDroppableInfoStateListener()
    {
        RemoveComponent( 442 );
    }

    /// <summary>
    /// Flag at slot 443 using the same pattern: the getter is HasComponent, and the setter adds the
    /// lockedDroppableElementValueComponent instance or removes the slot.
    /// </summary>
    public bool isLockedDroppableElementValue
    {
        get { return HasComponent( 443 ); }
        set
        {
            if( value != isLockedDroppableElementValue )
            {
                if( value )
                    AddComponent( 443, lockedDroppableElementValueComponent );
                else
                    RemoveComponent( 443 );
            }
        }
    }

    /// <summary>
    /// Slot 444 listener component, following the same layout as the listeners at 440 and 442.
    /// </summary>
    public LockedDroppableElementValueStateListenerComponent lockedDroppableElementValueStateListener
    {
        get { return (LockedDroppableElementValueStateListenerComponent)GetComponent( 444 ); }
    }

    public bool hasLockedDroppableElementValueStateListener
    {
        get { return HasComponent( 444 ); }
    }

    public void AddLockedDroppableElementValueStateListener( SVShared.UIEntityId newTargetEntityId, ILockedDroppableElementValueStateListener newListener )
    {
        int index = 444;
        LockedDroppableElementValueStateListenerComponent component = CreateComponent<LockedDroppableElementValueStateListenerComponent>( index );
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent( index, component );
    }

    public void ReplaceLockedDroppableElementValueStateListener( SVShared.UIEntityId newTargetEntityId, ILockedDroppableElementValueStateListener newListener )
    {
        int index = 444;
        LockedDroppableElementValueStateListenerComponent component = CreateComponent<LockedDroppableElementValueStateListenerComponent>( index );
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent( index, component );
    }

    public void RemoveLockedDroppableElementValueStateListener()
    {
        RemoveComponent( 444 );
    }

    /// <summary>
    /// Slot 445 stores a survivor CoreEntityId in a field named survivorEntityId rather than value,
    /// so code reading it must use that field name.
    /// </summary>
    public LockedNewSurvivorInfoComponent lockedNewSurvivorInfo
    {
        get { return (LockedNewSurvivorInfoComponent)GetComponent( 445 ); }
    }

    public bool hasLockedNewSurvivorInfo
    {
        get { return HasComponent( 445 ); }
    }

    /// <summary>
    /// Add throws if slot 445 is already filled. Replace is needed to point an existing entity at a
    /// different survivor.
    /// </summary>
    public void AddLockedNewSurvivorInfo( SVShared.CoreEntityId newSurvivorEntityId )
    {
        int index = 445;
        LockedNewSurvivorInfoComponent component = CreateComponent<LockedNewSurvivorInfoComponent>( index );
        component.survivorEntityId = newSurvivorEntityId;
        AddComponent( index, component );
    }

    public void ReplaceLockedNewSurvivorInfo( SVShared.CoreEntityId newSurvivorEntityId )
    {
        int index = 445;
        LockedNewSurvivorInfoComponent component = CreateComponent<LockedNewSurvivorInfoComponent>( index );
        component.survivorEntityId = newSurvivorEntityId;
        ReplaceComponent( index, component );
    }

    public void RemoveLockedNewSurvivorInfo()
    {
        RemoveComponent( 445 );
    }

    /// <summary>
    /// Slot 446 event listener holds only the listener. Its state-listener counterpart at 447 also
    /// carries a target UI entity id.
    /// </summary>
    public LockedNewSurvivorInfoEventListenerComponent lockedNewSurvivorInfoEventListener
    {
        get { return (LockedNewSurvivorInfoEventListenerComponent)GetComponent( 446 ); }
    }

    public bool hasLockedNewSurvivorInfoEventListener
    {
        get { return HasComponent( 446 ); }
    }

    public void AddLockedNewSurvivorInfoEventListener( ILockedNewSurvivorInfoEventListener newListener )
    {
        int index = 446;
        LockedNewSurvivorInfoEventListenerComponent component = CreateComponent<LockedNewSurvivorInfoEventListenerComponent>( index );
        component.listener = newListener;
        AddComponent( index, component );
    }

    public void ReplaceLockedNewSurvivorInfoEventListener( ILockedNewSurvivorInfoEventListener newListener )
    {
        int index = 446;
        LockedNewSurvivorInfoEventListenerComponent component = CreateComponent<LockedNewSurvivorInfoEventListenerComponent>( index );
        component.listener = newListener;
        ReplaceComponent( index, component );
    }

    public void RemoveLockedNewSurvivorInfoEventListener()
    {
        RemoveComponent( 446 );
    }

    /// <summary>
    /// Slot 447 state listener. It lives in its own slot, so it can coexist with the event listener
    /// at 446 on one entity.
    /// </summary>
    public LockedNewSurvivorInfoStateListenerComponent lockedNewSurvivorInfoStateListener
    {
        get { return (LockedNewSurvivorInfoStateListenerComponent)GetComponent( 447 ); }
    }

    public bool hasLockedNewSurvivorInfoStateListener
    {
        get { return HasComponent( 447 ); }
    }

    /// <summary>
    /// Both the target id and the listener are written before AddComponent, so the component is
    /// complete when attached.
    /// </summary>
    public void AddLockedNewSurvivorInfoStateListener( SVShared.UIEntityId newTargetEntityId, ILockedNewSurvivorInfoStateListener newListener )
    {
        int index = 447;
        LockedNewSurvivorInfoStateListenerComponent component = CreateComponent<LockedNewSurvivorInfoStateListenerComponent>( index );
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent( index, component );
    }

    public void ReplaceLockedNewSurvivorInfoStateListener( SVShared.UIEntityId newTargetEntityId, ILockedNewSurvivorInfoStateListener newListener )
    {
        int index = 447;
        LockedNewSurvivorInfoStateListenerComponent component = CreateComponent<LockedNewSurvivorInfoStateListenerComponent>( index );
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent( index, component );
    }

    public void RemoveLockedNewSurvivorInfoStateListener()
    {
        RemoveComponent( 447 );
    }

    /// <summary>
    /// Slot 448 holds a MetaEntityId, a different id type from the CoreEntityId slots, so passing a
    /// core id here fails to compile.
    /// </summary>
    public LockedSurvivorInfoComponent lockedSurvivorInfo
    {
        get { return (LockedSurvivorInfoComponent)GetComponent( 448 ); }
    }

    public bool hasLockedSurvivorInfo
    {
        get { return HasComponent( 448 ); }
    }

    /// <summary>
    /// The id is stored in metaEntityId as given, with no check that the entity it refers to
    /// exists.
    /// </summary>
    public void AddLockedSurvivorInfo( SVShared.MetaEntityId newMetaEntityId )
    {
        int index = 448;
        LockedSurvivorInfoComponent component = CreateComponent<LockedSurvivorInfoComponent>( index );
        component.metaEntityId = newMetaEntityId;
        AddComponent( index, component );
    }

    public void ReplaceLockedSurvivorInfo( SVShared.MetaEntityId newMetaEntityId )
    {
        int index = 448;
        LockedSurvivorInfoComponent component = CreateComponent<LockedSurvivorInfoComponent>( index );
        component.metaEntityId = newMetaEntityId;
        ReplaceComponent( index, component );
    }

    public void RemoveLockedSurvivorInfo()
    {
        RemoveComponent( 448 );
    }

    /// <summary>
    /// Slot 449 state listener, laid out like the others: a target UI entity id plus a listener.
    /// </summary>
    public LockedSurvivorInfoStateListenerComponent lockedSurvivorInfoStateListener
    {
        get { return (LockedSurvivorInfoStateListenerComponent)GetComponent( 449 ); }
    }

    public bool hasLockedSurvivorInfoStateListener
    {
        get { return HasComponent( 449 ); }
    }

    /// <summary>
    /// Throws if slot 449 is already filled. Use ReplaceLockedSurvivorInfoStateListener to swap
    /// listeners on a live entity.
    /// </summary>
    public void AddLockedSurvivorInfoStateListener( SVShared.UIEntityId newTargetEntityId, ILockedSurvivorInfoStateListener newListener )
    {
        int index = 449;
        LockedSurvivorInfoStateListenerComponent component = CreateComponent<LockedSurvivorInfoStateListenerComponent>( index );
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent( index, component );
    }

    public void ReplaceLockedSurvivorInfoStateListener( SVShared.UIEntityId newTargetEntityId, ILockedSurvivorInfoStateListener newListener )
    {
        int index = 449;
        LockedSurvivorInfoStateListenerComponent component = CreateComponent<LockedSurvivorInfoStateListenerComponent>( index );
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent( index, component );
    }

    public void RemoveLockedSurvivorInfoStateListener()
    {
        RemoveComponent( 449 );
    }

    /// <summary>
    /// Flag at slot 450. Reading it never throws, unlike the casting getters, because it only asks
    /// whether the slot is filled.
    /// </summary>
    public bool isLockedSurvivorRewardUI
    {
        get { return HasComponent( 450 ); }
        set
        {
            // Setting false when the slot is empty does nothing, thanks to this comparison,
            // instead of letting RemoveComponent throw.
            if( value != isLockedSurvivorRewardUI )
            {
                if( value )
                    AddComponent( 450, lockedSurvivorRewardUIComponent );
                else
                    RemoveComponent( 450 );
            }
        }
    }

    /// <summary>
    /// Casts the component at slot 451. As with the other getters, read it only after confirming
    /// the slot is filled, or Entitas throws.
    /// </summary>
    public LockedSurvivorRewardUIUniqueStateListenerComponent lockedSurvivorRewardUIUniqueStateListener
    {
        get { return (LockedSurvivorRewardUIUniqueStateListenerComponent)GetComponent( 451 ); }
    }
}
