/*
 * Gives UIEntity typed members for a run of component slots whose indices come from
 * UIComponentsLookup. Each slot has a has-check, most have a typed getter, and most also have Add,
 * Replace and Remove methods. Add and Replace read the slot index once, get a component of the
 * slot's type from CreateComponent for that index, and copy the arguments into its fields. They
 * then pass it to AddComponent or ReplaceComponent, while Remove passes only the index. Listener
 * slots hold a listener reference, some also a CoreEntityId target; StartDayUI holds an int,
 * StartMissionAction a MissionId, StartMissionInfo a difficulty and a duration, and
 * StartSurvivorSelectionUI is a bool flag.
 */
using TalmeRa.SurvivalCity.SVShared;

using TalmeRa.SurvivalCity.Unity.UI;
    public sealed partial class UIEntity
    {

        /// <summary>
        /// True when the entity holds something in the StartDayResponseCommandGroupEventListener
        /// slot; the check goes by slot index alone and never looks at the listener stored inside.
        /// </summary>
        public bool hasStartDayResponseCommandGroupEventListener { get { return HasComponent(UIComponentsLookup.StartDayResponseCommandGroupEventListener); } }

        /// <summary>
        /// Wraps the given listener in a fresh component for this slot and attaches it through
        /// AddComponent; the Replace method below builds the same component and differs only in the
        /// final call.
        /// </summary>
        public void AddStartDayResponseCommandGroupEventListener(IStartDayResponseCommandGroupEventListener newListener) {
            // The index is read once and used for both CreateComponent and AddComponent, so the
            // instance is made for the same slot it is stored in.
            var index = UIComponentsLookup.StartDayResponseCommandGroupEventListener;
            var component = CreateComponent<StartDayResponseCommandGroupEventListenerComponent>(index);
            // The listener is set before the component is handed over, so the entity receives it
            // complete; nothing here checks the argument, so a null listener is stored as it is.
            component.listener = newListener;
            AddComponent(index, component);
        }

        /// <summary>
        /// Builds a new component instead of editing the attached one, so the old instance's
        /// listener field is not touched and the new listener travels in a separate object to
        /// ReplaceComponent.
        /// </summary>
        public void ReplaceStartDayResponseCommandGroupEventListener(IStartDayResponseCommandGroupEventListener newListener) {
            var index = UIComponentsLookup.StartDayResponseCommandGroupEventListener;
            var component = CreateComponent<StartDayResponseCommandGroupEventListenerComponent>(index);
            component.listener = newListener;
            ReplaceComponent(index, component);
        }

        /// <summary>
        /// Only the slot index is needed to detach the listener component; no listener argument is
        /// compared or required.
        /// </summary>
        public void RemoveStartDayResponseCommandGroupEventListener() {
            RemoveComponent(UIComponentsLookup.StartDayResponseCommandGroupEventListener);
        }
    }

    public sealed partial class UIEntity
    {

        /// <summary>
        /// Casts whatever GetComponent returns for the StartDayUI slot to StartDayUIComponent;
        /// check hasStartDayUI first, since this getter does no presence check of its own.
        /// </summary>
        public StartDayUIComponent startDayUI { get { return (StartDayUIComponent)GetComponent(UIComponentsLookup.StartDayUI); } }
        public bool hasStartDayUI { get { return HasComponent(UIComponentsLookup.StartDayUI); } }

        /// <summary>
        /// Copies the int into a new StartDayUIComponent, so AddStartDayUI(3) attaches a component
        /// whose number is 3; there is no range check, so 0 or -1 are stored unchanged.
        /// </summary>
        public void AddStartDayUI(int newNumber) {
            var index = UIComponentsLookup.StartDayUI;
            var component = CreateComponent<StartDayUIComponent>(index);
            // The number is written before AddComponent, so the component never reaches the entity
            // with its number still unset.
            component.number = newNumber;
            AddComponent(index, component);
        }

        /// <summary>
        /// Same steps as AddStartDayUI but ending in ReplaceComponent; calling ReplaceStartDayUI(4)
        /// after AddStartDayUI(3) passes a new instance whose number is 4 rather than changing the
        /// old one to 4.
        /// </summary>
        public void ReplaceStartDayUI(int newNumber) {
            var index = UIComponentsLookup.StartDayUI;
            var component = CreateComponent<StartDayUIComponent>(index);
            component.number = newNumber;
            ReplaceComponent(index, component);
        }

        /// <summary>
        /// Clears the StartDayUI slot by index; afterwards hasStartDayUI reads the same slot, so it
        /// reports the removal.
        /// </summary>
        public void RemoveStartDayUI() {
            RemoveComponent(UIComponentsLookup.StartDayUI);
        }
    }

    public sealed partial class UIEntity
    {

        /// <summary>
        /// Typed access to the StartDayUI group listener; the getter only casts the slot's content,
        /// so read hasStartDayUIGroupEventListener before relying on it.
        /// </summary>
        public StartDayUIGroupEventListenerComponent startDayUIGroupEventListener { get { return (StartDayUIGroupEventListenerComponent)GetComponent(UIComponentsLookup.StartDayUIGroupEventListener); } }

        public bool hasStartDayUIGroupEventListener { get { return HasComponent(UIComponentsLookup.StartDayUIGroupEventListener); } }

        /// <summary>
        /// This group listener slot and the StartDayUIUniqueStateListener slot below are read from
        /// different lookup fields, so adding one does not fill or replace the other.
        /// </summary>
        public void AddStartDayUIGroupEventListener(IStartDayUIGroupEventListener newListener) {
            var index = UIComponentsLookup.StartDayUIGroupEventListener;
            var component = CreateComponent<StartDayUIGroupEventListenerComponent>(index);
            // Stores the reference itself in the component; the listener object is shared with the
            // caller, not copied.
            component.listener = newListener;
            AddComponent(index, component);
        }

        /// <summary>
        /// Swaps in another group listener by building a second component for the same slot and
        /// passing it to ReplaceComponent.
        /// </summary>
        public void ReplaceStartDayUIGroupEventListener(IStartDayUIGroupEventListener newListener) {
            var index = UIComponentsLookup.StartDayUIGroupEventListener;
            var component = CreateComponent<StartDayUIGroupEventListenerComponent>(index);
            component.listener = newListener;
            ReplaceComponent(index, component);
        }

        /// <summary>
        /// Detaches the group listener component by slot index only.
        /// </summary>
        public void RemoveStartDayUIGroupEventListener() {
            RemoveComponent(UIComponentsLookup.StartDayUIGroupEventListener);
        }
    }

    public sealed partial class UIEntity
    {

        /// <summary>
        /// Returns the StartDayUI unique-state listener component by casting the slot's content;
        /// pair it with the has-check on the next line.
        /// </summary>
        public StartDayUIUniqueStateListenerComponent startDayUIUniqueStateListener { get { return (StartDayUIUniqueStateListenerComponent)GetComponent(UIComponentsLookup.StartDayUIUniqueStateListener); } }
        public bool hasStartDayUIUniqueStateListener { get { return HasComponent(UIComponentsLookup.StartDayUIUniqueStateListener); } }

        /// <summary>
        /// Creates the component for the StartDayUIUniqueStateListener slot, stores the listener,
        /// then attaches it with AddComponent in that order.
        /// </summary>
        public void AddStartDayUIUniqueStateListener(IStartDayUIUniqueStateListener newListener) {
            var index = UIComponentsLookup.StartDayUIUniqueStateListener;
            var component = CreateComponent<StartDayUIUniqueStateListenerComponent>(index);
            component.listener = newListener;
            AddComponent(index, component);
        }

        /// <summary>
        /// Builds a new component for the replacement instead of writing into the attached one,
        /// then hands it to ReplaceComponent.
        /// </summary>
        public void ReplaceStartDayUIUniqueStateListener(IStartDayUIUniqueStateListener newListener) {
            var index = UIComponentsLookup.StartDayUIUniqueStateListener;
            var component = CreateComponent<StartDayUIUniqueStateListenerComponent>(index);
            component.listener = newListener;
            ReplaceComponent(index, component);
        }

        /// <summary>
        /// Only the slot index is needed to take the unique-state listener off the entity.
        /// </summary>
        public void RemoveStartDayUIUniqueStateListener() {
            RemoveComponent(UIComponentsLookup.StartDayUIUniqueStateListener);
        }
    }

    public sealed partial class UIEntity
    {

        /// <summary>
        /// Casts the StartGatherResourceCommandGroupEventListener slot's content to its component
        /// type; it performs no presence check itself.
        /// </summary>
        public StartGatherResourceCommandGroupEventListenerComponent startGatherResourceCommandGroupEventListener { get { return (StartGatherResourceCommandGroupEventListenerComponent)GetComponent(UIComponentsLookup.StartGatherResourceCommandGroupEventListener); } }

        public bool hasStartGatherResourceCommandGroupEventListener { get { return HasComponent(UIComponentsLookup.StartGatherResourceCommandGroupEventListener); } }

        /// <summary>
        /// Attaches a listener for the gather-resource command group: create for the slot, set the
        /// listener, then AddComponent.
        /// </summary>
        public void AddStartGatherResourceCommandGroupEventListener(IStartGatherResourceCommandGroupEventListener newListener) {
            var index = UIComponentsLookup.StartGatherResourceCommandGroupEventListener;
            var component = CreateComponent<StartGatherResourceCommandGroupEventListenerComponent>(index);
            component.listener = newListener;
            AddComponent(index, component);
        }

        /// <summary>
        /// To change the listener, pass the new one here; a fresh component carries it to
        /// ReplaceComponent.
        /// </summary>
        public void ReplaceStartGatherResourceCommandGroupEventListener(IStartGatherResourceCommandGroupEventListener newListener) {
            var index = UIComponentsLookup.StartGatherResourceCommandGroupEventListener;
            var component = CreateComponent<StartGatherResourceCommandGroupEventListenerComponent>(index);
            component.listener = newListener;
            ReplaceComponent(index, component);
        }

        /// <summary>
        /// Removes the gather-resource group listener by slot index.
        /// </summary>
        public void RemoveStartGatherResourceCommandGroupEventListener() {
            RemoveComponent(UIComponentsLookup.StartGatherResourceCommandGroupEventListener);
        }
    }

    public sealed partial class UIEntity
    {

        /// <summary>
        /// Typed getter for the StartMissionAction component that carries a MissionId; read
        /// hasStartMissionAction first.
        /// </summary>
        public StartMissionActionComponent startMissionAction { get { return (StartMissionActionComponent)GetComponent(UIComponentsLookup.StartMissionAction); } }
        public bool hasStartMissionAction { get { return HasComponent(UIComponentsLookup.StartMissionAction); } }

        /// <summary>
        /// The parameter type is spelled with its full namespace although SVShared is imported
        /// above; both spellings name the same MissionId type here.
        /// </summary>
        public void AddStartMissionAction(TalmeRa.SurvivalCity.SVShared.MissionId newMissionId) {
            var index = UIComponentsLookup.StartMissionAction;
            var component = CreateComponent<StartMissionActionComponent>(index);
            // The MissionId is assigned before AddComponent, so the attached component already
            // holds the requested mission.
            component.missionId = newMissionId;
            AddComponent(index, component);
        }

        /// <summary>
        /// Changing the mission means building a new component with the new MissionId and passing
        /// it to ReplaceComponent; the old component's missionId field is not rewritten.
        /// </summary>
        public void ReplaceStartMissionAction(TalmeRa.SurvivalCity.SVShared.MissionId newMissionId) {
            var index = UIComponentsLookup.StartMissionAction;
            var component = CreateComponent<StartMissionActionComponent>(index);
            component.missionId = newMissionId;
            ReplaceComponent(index, component);
        }

        /// <summary>
        /// Clears the StartMissionAction slot; no MissionId is needed to remove it.
        /// </summary>
        public void RemoveStartMissionAction() {
            RemoveComponent(UIComponentsLookup.StartMissionAction);
        }
    }

    public sealed partial class UIEntity
    {

        /// <summary>
        /// Casts the StartMissionActionUniqueStateListener slot's content to its component type.
        /// </summary>
        public StartMissionActionUniqueStateListenerComponent startMissionActionUniqueStateListener { get { return (StartMissionActionUniqueStateListenerComponent)GetComponent(UIComponentsLookup.StartMissionActionUniqueStateListener); } }
        public bool hasStartMissionActionUniqueStateListener { get { return HasComponent(UIComponentsLookup.StartMissionActionUniqueStateListener); } }

        /// <summary>
        /// Wraps the listener for the StartMissionAction unique-state slot and attaches it through
        /// AddComponent once its field is set.
        /// </summary>
        public void AddStartMissionActionUniqueStateListener(IStartMissionActionUniqueStateListener newListener) {
            var index = UIComponentsLookup.StartMissionActionUniqueStateListener;
            var component = CreateComponent<StartMissionActionUniqueStateListenerComponent>(index);
            component.listener = newListener;
            AddComponent(index, component);
        }

        /// <summary>
        /// Replacement follows the same create-then-fill steps, differing from Add only in calling
        /// ReplaceComponent.
        /// </summary>
        public void ReplaceStartMissionActionUniqueStateListener(IStartMissionActionUniqueStateListener newListener) {
            var index = UIComponentsLookup.StartMissionActionUniqueStateListener;
            var component = CreateComponent<StartMissionActionUniqueStateListenerComponent>(index);
            component.listener = newListener;
            ReplaceComponent(index, component);
        }

        /// <summary>
        /// Removes the StartMissionAction unique-state listener by index.
        /// </summary>
        public void RemoveStartMissionActionUniqueStateListener() {
            RemoveComponent(UIComponentsLookup.StartMissionActionUniqueStateListener);
        }
    }

    public sealed partial class UIEntity
    {

        /// <summary>
        /// Typed getter for the StartMissionCommand group listener; it only casts what the slot
        /// holds.
        /// </summary>
        public StartMissionCommandGroupEventListenerComponent startMissionCommandGroupEventListener { get { return (StartMissionCommandGroupEventListenerComponent)GetComponent(UIComponentsLookup.StartMissionCommandGroupEventListener); } }

        public bool hasStartMissionCommandGroupEventListener { get { return HasComponent(UIComponentsLookup.StartMissionCommandGroupEventListener); } }

        /// <summary>
        /// Stores the listener in a new component for the StartMissionCommandGroupEventListener
        /// slot before handing it to AddComponent.
        /// </summary>
        public void AddStartMissionCommandGroupEventListener(IStartMissionCommandGroupEventListener newListener) {
            var index = UIComponentsLookup.StartMissionCommandGroupEventListener;
            var component = CreateComponent<StartMissionCommandGroupEventListenerComponent>(index);
            component.listener = newListener;
            AddComponent(index, component);
        }

        /// <summary>
        /// Passes a newly filled component to ReplaceComponent instead of editing the attached one.
        /// </summary>
        public void ReplaceStartMissionCommandGroupEventListener(IStartMissionCommandGroupEventListener newListener) {
            var index = UIComponentsLookup.StartMissionCommandGroupEventListener;
            var component = CreateComponent<StartMissionCommandGroupEventListenerComponent>(index);
            component.listener = newListener;
            ReplaceComponent(index, component);
        }

        /// <summary>
        /// Detaches the StartMissionCommand group listener.
        /// </summary>
        public void RemoveStartMissionCommandGroupEventListener() {
            RemoveComponent(UIComponentsLookup.StartMissionCommandGroupEventListener);
        }
    }

    public sealed partial class UIEntity
    {

        /// <summary>
        /// Returns the StartMissionInfo component holding difficulty and duration; check
        /// hasStartMissionInfo before reading either field.
        /// </summary>
        public StartMissionInfoComponent startMissionInfo { get { return (StartMissionInfoComponent)GetComponent(UIComponentsLookup.StartMissionInfo); } }
        public bool hasStartMissionInfo { get { return HasComponent(UIComponentsLookup.StartMissionInfo); } }

        /// <summary>
        /// Writes an int difficulty and a long duration into one component, so
        /// AddStartMissionInfo(2, 90000) stores 2 and 90000; because duration is a long, a value
        /// such as 5000000000 fits without wrapping.
        /// </summary>
        public void AddStartMissionInfo(int newDifficulty, long newDuration) {
            var index = UIComponentsLookup.StartMissionInfo;
            var component = CreateComponent<StartMissionInfoComponent>(index);
            component.difficulty = newDifficulty;
            // Both fields are filled before AddComponent, so the entity never receives a component
            // that has only one of the two set.
            component.duration = newDuration;
            AddComponent(index, component);
        }

        /// <summary>
        /// Both values must be passed again; to change only the duration, pass
        /// startMissionInfo.difficulty with the new duration, e.g. (2, 120000) after (2, 90000).
        /// </summary>
        public void ReplaceStartMissionInfo(int newDifficulty, long newDuration) {
            var index = UIComponentsLookup.StartMissionInfo;
            var component = CreateComponent<StartMissionInfoComponent>(index);
            component.difficulty = newDifficulty;
            component.duration = newDuration;
            ReplaceComponent(index, component);
        }

        /// <summary>
        /// Removes the StartMissionInfo slot, discarding difficulty and duration together.
        /// </summary>
        public void RemoveStartMissionInfo() {
            RemoveComponent(UIComponentsLookup.StartMissionInfo);
        }
    }

    public sealed partial class UIEntity
    {

        /// <summary>
        /// Casts the StartMissionInfo unique-state listener slot's content to its component type.
        /// </summary>
        public StartMissionInfoUniqueStateListenerComponent startMissionInfoUniqueStateListener { get { return (StartMissionInfoUniqueStateListenerComponent)GetComponent(UIComponentsLookup.StartMissionInfoUniqueStateListener); } }
        public bool hasStartMissionInfoUniqueStateListener { get { return HasComponent(UIComponentsLookup.StartMissionInfoUniqueStateListener); } }

        /// <summary>
        /// Attaches a listener for the StartMissionInfo unique-state slot: create for the index,
        /// set the listener, then AddComponent.
        /// </summary>
        public void AddStartMissionInfoUniqueStateListener(IStartMissionInfoUniqueStateListener newListener) {
            var index = UIComponentsLookup.StartMissionInfoUniqueStateListener;
            var component = CreateComponent<StartMissionInfoUniqueStateListenerComponent>(index);
            component.listener = newListener;
            AddComponent(index, component);
        }

        /// <summary>
        /// Same construction as the Add method, finishing with ReplaceComponent so the slot gets
        /// the new listener in a new instance.
        /// </summary>
        public void ReplaceStartMissionInfoUniqueStateListener(IStartMissionInfoUniqueStateListener newListener) {
            var index = UIComponentsLookup.StartMissionInfoUniqueStateListener;
            var component = CreateComponent<StartMissionInfoUniqueStateListenerComponent>(index);
            component.listener = newListener;
            ReplaceComponent(index, component);
        }

        /// <summary>
        /// Takes the StartMissionInfo unique-state listener off the entity.
        /// </summary>
        public void RemoveStartMissionInfoUniqueStateListener() {
            RemoveComponent(UIComponentsLookup.StartMissionInfoUniqueStateListener);
        }
    }

    public sealed partial class UIEntity
    {

        /// <summary>
        /// Typed access to the StartMorningCommand event listener component; this slot is a
        /// different lookup entry from the group listener slots around it.
        /// </summary>
        public StartMorningCommandEventListenerComponent startMorningCommandEventListener { get { return (StartMorningCommandEventListenerComponent)GetComponent(UIComponentsLookup.StartMorningCommandEventListener); } }

        public bool hasStartMorningCommandEventListener { get { return HasComponent(UIComponentsLookup.StartMorningCommandEventListener); } }

        /// <summary>
        /// Wraps the listener in a new component for the StartMorningCommandEventListener slot and
        /// attaches it.
        /// </summary>
        public void AddStartMorningCommandEventListener(IStartMorningCommandEventListener newListener) {
            var index = UIComponentsLookup.StartMorningCommandEventListener;
            var component = CreateComponent<StartMorningCommandEventListenerComponent>(index);
            component.listener = newListener;
            AddComponent(index, component);
        }

        /// <summary>
        /// Gives the slot a new listener through a fresh component passed to ReplaceComponent.
        /// </summary>
        public void ReplaceStartMorningCommandEventListener(IStartMorningCommandEventListener newListener) {
            var index = UIComponentsLookup.StartMorningCommandEventListener;
            var component = CreateComponent<StartMorningCommandEventListenerComponent>(index);
            component.listener = newListener;
            ReplaceComponent(index, component);
        }

        /// <summary>
        /// Detaches the StartMorningCommand event listener.
        /// </summary>
        public void RemoveStartMorningCommandEventListener() {
            RemoveComponent(UIComponentsLookup.StartMorningCommandEventListener);
        }
    }

    public sealed partial class UIEntity
    {

        /// <summary>
        /// Returns the StartNightCommand group listener component by casting the slot's content.
        /// </summary>
        public StartNightCommandGroupEventListenerComponent startNightCommandGroupEventListener { get { return (StartNightCommandGroupEventListenerComponent)GetComponent(UIComponentsLookup.StartNightCommandGroupEventListener); } }

        public bool hasStartNightCommandGroupEventListener { get { return HasComponent(UIComponentsLookup.StartNightCommandGroupEventListener); } }

        /// <summary>
        /// Stores the listener before AddComponent so the component is complete when attached.
        /// </summary>
        public void AddStartNightCommandGroupEventListener(IStartNightCommandGroupEventListener newListener) {
            var index = UIComponentsLookup.StartNightCommandGroupEventListener;
            var component = CreateComponent<StartNightCommandGroupEventListenerComponent>(index);
            component.listener = newListener;
            AddComponent(index, component);
        }

        /// <summary>
        /// Replacement builds a new instance for the same index and passes it to ReplaceComponent.
        /// </summary>
        public void ReplaceStartNightCommandGroupEventListener(IStartNightCommandGroupEventListener newListener) {
            var index = UIComponentsLookup.StartNightCommandGroupEventListener;
            var component = CreateComponent<StartNightCommandGroupEventListenerComponent>(index);
            component.listener = newListener;
            ReplaceComponent(index, component);
        }

        /// <summary>
        /// Clears the StartNightCommand group listener slot.
        /// </summary>
        public void RemoveStartNightCommandGroupEventListener() {
            RemoveComponent(UIComponentsLookup.StartNightCommandGroupEventListener);
        }
    }

    public sealed partial class UIEntity
    {

        /// <summary>
        /// Typed getter for the StartNightResponseCommand group listener; it has its own lookup
        /// entry apart from the StartNightCommand slot above.
        /// </summary>
        public StartNightResponseCommandGroupEventListenerComponent startNightResponseCommandGroupEventListener { get { return (StartNightResponseCommandGroupEventListenerComponent)GetComponent(UIComponentsLookup.StartNightResponseCommandGroupEventListener); } }

        public bool hasStartNightResponseCommandGroupEventListener { get { return HasComponent(UIComponentsLookup.StartNightResponseCommandGroupEventListener); } }

        /// <summary>
        /// Creates, fills and attaches the StartNightResponseCommand group listener component.
        /// </summary>
        public void AddStartNightResponseCommandGroupEventListener(IStartNightResponseCommandGroupEventListener newListener) {
            var index = UIComponentsLookup.StartNightResponseCommandGroupEventListener;
            var component = CreateComponent<StartNightResponseCommandGroupEventListenerComponent>(index);
            component.listener = newListener;
            AddComponent(index, component);
        }

        /// <summary>
        /// Swaps the listener by handing a new component to ReplaceComponent.
        /// </summary>
        public void ReplaceStartNightResponseCommandGroupEventListener(IStartNightResponseCommandGroupEventListener newListener) {
            var index = UIComponentsLookup.StartNightResponseCommandGroupEventListener;
            var component = CreateComponent<StartNightResponseCommandGroupEventListenerComponent>(index);
            component.listener = newListener;
            ReplaceComponent(index, component);
        }

        /// <summary>
        /// Removes the StartNightResponseCommand group listener by index.
        /// </summary>
        public void RemoveStartNightResponseCommandGroupEventListener() {
            RemoveComponent(UIComponentsLookup.StartNightResponseCommandGroupEventListener);
        }
    }

    public sealed partial class UIEntity
    {

        /// <summary>
        /// Casts the StartRepairBuildingCommandGroupEventListener slot's content to its component
        /// type.
        /// </summary>
        public StartRepairBuildingCommandGroupEventListenerComponent startRepairBuildingCommandGroupEventListener { get { return (StartRepairBuildingCommandGroupEventListenerComponent)GetComponent(UIComponentsLookup.StartRepairBuildingCommandGroupEventListener); } }

        public bool hasStartRepairBuildingCommandGroupEventListener { get { return HasComponent(UIComponentsLookup.StartRepairBuildingCommandGroupEventListener); } }

        /// <summary>
        /// Attaches a repair-building group listener: CreateComponent for the slot, set listener,
        /// then AddComponent.
        /// </summary>
        public void AddStartRepairBuildingCommandGroupEventListener(IStartRepairBuildingCommandGroupEventListener newListener) {
            var index = UIComponentsLookup.StartRepairBuildingCommandGroupEventListener;
            var component = CreateComponent<StartRepairBuildingCommandGroupEventListenerComponent>(index);
            component.listener = newListener;
            AddComponent(index, component);
        }

        /// <summary>
        /// Replacement uses a new component rather than changing the listener field of the attached
        /// one.
        /// </summary>
        public void ReplaceStartRepairBuildingCommandGroupEventListener(IStartRepairBuildingCommandGroupEventListener newListener) {
            var index = UIComponentsLookup.StartRepairBuildingCommandGroupEventListener;
            var component = CreateComponent<StartRepairBuildingCommandGroupEventListenerComponent>(index);
            component.listener = newListener;
            ReplaceComponent(index, component);
        }

        /// <summary>
        /// Detaches the repair-building group listener.
        /// </summary>
        public void RemoveStartRepairBuildingCommandGroupEventListener() {
            RemoveComponent(UIComponentsLookup.StartRepairBuildingCommandGroupEventListener);
        }
    }

    public sealed partial class UIEntity
    {

        /// <summary>
        /// Flag slot: the bool value is whether the component is present, so reading it is a plain
        /// has-check with no data to fetch.
        /// </summary>
        public bool isStartSurvivorSelectionUI
        {
            get { return HasComponent(UIComponentsLookup.StartSurvivorSelectionUI); }
            set
            {
                // Comparing with the current state first means setting true twice calls
                // AddComponent only once, and setting false on an entity without the flag calls
                // nothing.
                if (value != isStartSurvivorSelectionUI)
                {
                    if (value)
                    {
                        // Passes the instance held in startSurvivorSelectionUIComponent instead of
                        // one from CreateComponent; no field is written, so that one instance
                        // serves every add.
                        AddComponent(UIComponentsLookup.StartSurvivorSelectionUI, startSurvivorSelectionUIComponent);
                    }
                    else
                    {
                        // Clearing the flag removes the component by slot index only.
                        RemoveComponent(UIComponentsLookup.StartSurvivorSelectionUI);
                    }
                }
            }
        }
    }

    public sealed partial class UIEntity
    {

        /// <summary>
        /// Typed getter for the StartSurvivorSelectionUI unique-state listener, separate from the
        /// flag slot above.
        /// </summary>
        public StartSurvivorSelectionUIUniqueStateListenerComponent startSurvivorSelectionUIUniqueStateListener { get { return (StartSurvivorSelectionUIUniqueStateListenerComponent)GetComponent(UIComponentsLookup.StartSurvivorSelectionUIUniqueStateListener); } }
        public bool hasStartSurvivorSelectionUIUniqueStateListener { get { return HasComponent(UIComponentsLookup.StartSurvivorSelectionUIUniqueStateListener); } }

        /// <summary>
        /// Wraps the listener and attaches it to the StartSurvivorSelectionUIUniqueStateListener
        /// slot once its field is set.
        /// </summary>
        public void AddStartSurvivorSelectionUIUniqueStateListener(IStartSurvivorSelectionUIUniqueStateListener newListener) {
            var index = UIComponentsLookup.StartSurvivorSelectionUIUniqueStateListener;
            var component = CreateComponent<StartSurvivorSelectionUIUniqueStateListenerComponent>(index);
            component.listener = newListener;
            AddComponent(index, component);
        }

        /// <summary>
        /// Builds a new component holding the new listener and passes it to ReplaceComponent.
        /// </summary>
        public void ReplaceStartSurvivorSelectionUIUniqueStateListener(IStartSurvivorSelectionUIUniqueStateListener newListener) {
            var index = UIComponentsLookup.StartSurvivorSelectionUIUniqueStateListener;
            var component = CreateComponent<StartSurvivorSelectionUIUniqueStateListenerComponent>(index);
            component.listener = newListener;
            ReplaceComponent(index, component);
        }

        /// <summary>
        /// Removes the StartSurvivorSelectionUI unique-state listener.
        /// </summary>
        public void RemoveStartSurvivorSelectionUIUniqueStateListener() {
            RemoveComponent(UIComponentsLookup.StartSurvivorSelectionUIUniqueStateListener);
        }
    }

    public sealed partial class UIEntity
    {

        /// <summary>
        /// Casts the StartSurvivorsResponseCommandGroupEventListener slot's content to its
        /// component type.
        /// </summary>
        public StartSurvivorsResponseCommandGroupEventListenerComponent startSurvivorsResponseCommandGroupEventListener { get { return (StartSurvivorsResponseCommandGroupEventListenerComponent)GetComponent(UIComponentsLookup.StartSurvivorsResponseCommandGroupEventListener); } }

        public bool hasStartSurvivorsResponseCommandGroupEventListener { get { return HasComponent(UIComponentsLookup.StartSurvivorsResponseCommandGroupEventListener); } }

        /// <summary>
        /// Creates the component for this slot, stores the listener, then attaches it with
        /// AddComponent.
        /// </summary>
        public void AddStartSurvivorsResponseCommandGroupEventListener(IStartSurvivorsResponseCommandGroupEventListener newListener) {
            var index = UIComponentsLookup.StartSurvivorsResponseCommandGroupEventListener;
            var component = CreateComponent<StartSurvivorsResponseCommandGroupEventListenerComponent>(index);
            component.listener = newListener;
            AddComponent(index, component);
        }

        /// <summary>
        /// Sends a fresh component with the new listener to ReplaceComponent.
        /// </summary>
        public void ReplaceStartSurvivorsResponseCommandGroupEventListener(IStartSurvivorsResponseCommandGroupEventListener newListener) {
            var index = UIComponentsLookup.StartSurvivorsResponseCommandGroupEventListener;
            var component = CreateComponent<StartSurvivorsResponseCommandGroupEventListenerComponent>(index);
            component.listener = newListener;
            ReplaceComponent(index, component);
        }

        /// <summary>
        /// Detaches the StartSurvivorsResponseCommand group listener.
        /// </summary>
        public void RemoveStartSurvivorsResponseCommandGroupEventListener() {
            RemoveComponent(UIComponentsLookup.StartSurvivorsResponseCommandGroupEventListener);
        }
    }

    public sealed partial class UIEntity
    {

        /// <summary>
        /// Typed getter for the StationedInSurvivorSpot event listener, which holds a listener only
        /// and no target id.
        /// </summary>
        public StationedInSurvivorSpotEventListenerComponent stationedInSurvivorSpotEventListener { get { return (StationedInSurvivorSpotEventListenerComponent)GetComponent(UIComponentsLookup.StationedInSurvivorSpotEventListener); } }

        public bool hasStationedInSurvivorSpotEventListener { get { return HasComponent(UIComponentsLookup.StationedInSurvivorSpotEventListener); } }

        /// <summary>
        /// Stores the listener in a new component for the StationedInSurvivorSpotEventListener slot
        /// and attaches it.
        /// </summary>
        public void AddStationedInSurvivorSpotEventListener(IStationedInSurvivorSpotEventListener newListener) {
            var index = UIComponentsLookup.StationedInSurvivorSpotEventListener;
            var component = CreateComponent<StationedInSurvivorSpotEventListenerComponent>(index);
            component.listener = newListener;
            AddComponent(index, component);
        }

        /// <summary>
        /// Replaces the event listener through a new component rather than by editing the current
        /// one.
        /// </summary>
        public void ReplaceStationedInSurvivorSpotEventListener(IStationedInSurvivorSpotEventListener newListener) {
            var index = UIComponentsLookup.StationedInSurvivorSpotEventListener;
            var component = CreateComponent<StationedInSurvivorSpotEventListenerComponent>(index);
            component.listener = newListener;
            ReplaceComponent(index, component);
        }

        /// <summary>
        /// Removes the StationedInSurvivorSpot event listener by index.
        /// </summary>
        public void RemoveStationedInSurvivorSpotEventListener() {
            RemoveComponent(UIComponentsLookup.StationedInSurvivorSpotEventListener);
        }
    }

    public sealed partial class UIEntity
    {

        /// <summary>
        /// Returns the state listener component, which holds both a target CoreEntityId and a
        /// listener.
        /// </summary>
        public StationedInSurvivorSpotStateListenerComponent stationedInSurvivorSpotStateListener { get { return (StationedInSurvivorSpotStateListenerComponent)GetComponent(UIComponentsLookup.StationedInSurvivorSpotStateListener); } }
        public bool hasStationedInSurvivorSpotStateListener { get { return HasComponent(UIComponentsLookup.StationedInSurvivorSpotStateListener); } }

        /// <summary>
        /// Pairs the target id and the listener in one component; both are written before
        /// AddComponent, so the entity never holds a listener without its target.
        /// </summary>
        public void AddStationedInSurvivorSpotStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, IStationedInSurvivorSpotStateListener newListener) {
            var index = UIComponentsLookup.StationedInSurvivorSpotStateListener;
            var component = CreateComponent<StationedInSurvivorSpotStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            AddComponent(index, component);
        }

        /// <summary>
        /// Both values must be passed again; to point the same listener at another target, pass the
        /// new CoreEntityId with the current stationedInSurvivorSpotStateListener.listener.
        /// </summary>
        public void ReplaceStationedInSurvivorSpotStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, IStationedInSurvivorSpotStateListener newListener) {
            var index = UIComponentsLookup.StationedInSurvivorSpotStateListener;
            var component = CreateComponent<StationedInSurvivorSpotStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            ReplaceComponent(index, component);
        }

        /// <summary>
        /// Removing the slot drops the target id and the listener together.
        /// </summary>
        public void RemoveStationedInSurvivorSpotStateListener() {
            RemoveComponent(UIComponentsLookup.StationedInSurvivorSpotStateListener);
        }
    }

    public sealed partial class UIEntity
    {

        /// <summary>
        /// Returns the target listener component, which holds the same pair of fields as the state
        /// listener slot but under a different lookup index.
        /// </summary>
        public StationedInSurvivorSpotTargetListenerComponent stationedInSurvivorSpotTargetListener { get { return (StationedInSurvivorSpotTargetListenerComponent)GetComponent(UIComponentsLookup.StationedInSurvivorSpotTargetListener); } }
        public bool hasStationedInSurvivorSpotTargetListener { get { return HasComponent(UIComponentsLookup.StationedInSurvivorSpotTargetListener); } }

        /// <summary>
        /// Writes targetEntityId, then listener, into a new component before handing it to
        /// AddComponent.
        /// </summary>
        public void AddStationedInSurvivorSpotTargetListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, IStationedInSurvivorSpotTargetListener newListener) {
            var index = UIComponentsLookup.StationedInSurvivorSpotTargetListener;
            var component = CreateComponent<StationedInSurvivorSpotTargetListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            AddComponent(index, component);
        }

        /// <summary>
        /// A new component with both values goes to ReplaceComponent; passing the previous target
        /// keeps it while only the listener changes.
        /// </summary>
        public void ReplaceStationedInSurvivorSpotTargetListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, IStationedInSurvivorSpotTargetListener newListener) {
            var index = UIComponentsLookup.StationedInSurvivorSpotTargetListener;
            var component = CreateComponent<StationedInSurvivorSpotTargetListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            ReplaceComponent(index, component);
        }

        /// <summary>
        /// Detaches the StationedInSurvivorSpot target listener with its stored target id.
        /// </summary>
        public void RemoveStationedInSurvivorSpotTargetListener() {
            RemoveComponent(UIComponentsLookup.StationedInSurvivorSpotTargetListener);
        }
    }

    public sealed partial class UIEntity
    {

        /// <summary>
        /// Returns the status-effect resource state listener component, which holds a target
        /// CoreEntityId and a listener.
        /// </summary>
        public StatusEffectResourceStateListenerComponent statusEffectResourceStateListener { get { return (StatusEffectResourceStateListenerComponent)GetComponent(UIComponentsLookup.StatusEffectResourceStateListener); } }
        public bool hasStatusEffectResourceStateListener { get { return HasComponent(UIComponentsLookup.StatusEffectResourceStateListener); } }

        /// <summary>
        /// Both the target id and the listener are set before AddComponent, so the attached
        /// component is complete.
        /// </summary>
        public void AddStatusEffectResourceStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, IStatusEffectResourceStateListener newListener) {
            var index = UIComponentsLookup.StatusEffectResourceStateListener;
            var component = CreateComponent<StatusEffectResourceStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            AddComponent(index, component);
        }

        /// <summary>
        /// Replacement needs both arguments; a new component carrying them goes to
        /// ReplaceComponent.
        /// </summary>
        public void ReplaceStatusEffectResourceStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, IStatusEffectResourceStateListener newListener) {
            var index = UIComponentsLookup.StatusEffectResourceStateListener;
            var component = CreateComponent<StatusEffectResourceStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            ReplaceComponent(index, component);
        }

        /// <summary>
        /// Removes the status-effect resource state listener slot, dropping target and listener at
        /// once.
        /// </summary>
        public void RemoveStatusEffectResourceStateListener() {
            RemoveComponent(UIComponentsLookup.StatusEffectResourceStateListener);
        }
    }

    public sealed partial class UIEntity
    {

        /// <summary>
        /// Casts the StoneStateListener slot's content to StoneStateListenerComponent; read
        /// hasStoneStateListener first, as the getter does no check itself.
        /// </summary>
        public StoneStateListenerComponent stoneStateListener { get { return (StoneStateListenerComponent)GetComponent(UIComponentsLookup.StoneStateListener); } }
        /// <summary>
        /// True when the StoneStateListener slot is filled, judged by slot index alone.
        /// </summary>
        public bool hasStoneStateListener { get { return HasComponent(UIComponentsLookup.StoneStateListener); } }
    }
