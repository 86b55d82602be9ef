/*
 * Keeps UI listener entities in step with the MaxWeaponParts value of the core entity they target.
 * A composite groups two systems. The reactive system runs when MaxWeaponParts is added to or
 * removed from a core entity with an id, finds the listeners registered under that id, and calls
 * MaxWeaponPartsChanged with the amount or MaxWeaponPartsRemoved. The initialize system subscribes
 * to the listener group, so a listener that joins later at once receives its target's current
 * amount. Without it, the listener would wait for the next change.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	/// <summary>
	/// Bundles both systems so one Add to a parent feature registers them. The Systems composite
	/// runs Initialize and TearDown on each member in the order they were added.
	/// </summary>
	public class MaxWeaponPartsStateListenerSystems : Systems
	{
		public MaxWeaponPartsStateListenerSystems(CoreContext coreContext, UIContext uiContext)
		{
			Add(new NotifyMaxWeaponPartsStateListenerOnChangeSystem(coreContext, uiContext));
			Add(new CallMaxWeaponPartsStateListenerInitializeSystem(uiContext, coreContext));
		}
	}

	public class NotifyMaxWeaponPartsStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
	{

		private UIContext uiContext;

		/// <summary>
		/// This scratch list is cleared and refilled for each core entity. The loop then walks a
		/// snapshot, even if a callback changes listener components.
		/// </summary>
		System.Collections.Generic.List<UIEntity> listeners = new System.Collections.Generic.List<UIEntity>();

		public NotifyMaxWeaponPartsStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext) : base(targetContext)
		{
			this.uiContext = uiContext;
		}

		protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
		{
			return context.CreateCollector(CoreMatcher.MaxWeaponParts.AddedOrRemoved());
		}

		protected override bool Filter(CoreEntity entity)
		{
			// The listener lookup is keyed by id.value, so entities without an id cannot be
			// matched and are dropped.
			return entity.hasId;
		}

		protected override void Execute(System.Collections.Generic.List<CoreEntity> entities)
		{
			foreach (var entity in entities)
			{
				// The choice of call follows the entity's state at execution time. For example, if
				// entity 7 now holds MaxWeaponParts with amount 4, each listener keyed by 7 gets
				// MaxWeaponPartsChanged(4). If the component has since been removed, they get
				// MaxWeaponPartsRemoved.
				if (entity.hasMaxWeaponParts)
				{
					listeners.Clear();
					listeners.AddRange(uiContext.GetEntitiesWithMaxWeaponPartsStateListener(entity.id.value));
					foreach (var listener in listeners)
					{
						// This guards against a listener losing its component during an earlier
						// callback in the same loop.
						if (listener.hasMaxWeaponPartsStateListener)
						{
							listener.maxWeaponPartsStateListener.listener.MaxWeaponPartsChanged(entity.maxWeaponParts.amount);
						}
					}
				}
				else
				{
					listeners.Clear();
					listeners.AddRange(uiContext.GetEntitiesWithMaxWeaponPartsStateListener(entity.id.value));
					foreach (var listener in listeners)
					{
						if (listener.hasMaxWeaponPartsStateListener)
						{
							listener.maxWeaponPartsStateListener.listener.MaxWeaponPartsRemoved();
						}
					}
				}
			}
		}
	}

	public class CallMaxWeaponPartsStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
	{

		IGroup<UIEntity> listenerGroup;

		CoreContext coreContext;

		IContext<UIEntity> uiContext;

		public CallMaxWeaponPartsStateListenerInitializeSystem(IContext<UIEntity> uiContext, CoreContext coreContext)
		{
			this.coreContext = coreContext;
			this.uiContext = uiContext;
		}

		public void Initialize()
		{
			listenerGroup = uiContext.GetGroup(UIMatcher.MaxWeaponPartsStateListener);
			// The handler fires only for entities added after this line. Listeners that already
			// exist at Initialize get no first value.
			listenerGroup.OnEntityAdded += Execute;
		}

		public void TearDown()
		{
			// TearDown assumes Initialize already ran; otherwise listenerGroup is null here.
			listenerGroup.OnEntityAdded -= Execute;
			listenerGroup = null;
		}

		private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
		{
			var entity = coreContext.GetEntityWithId(listener.maxWeaponPartsStateListener.targetEntityId);
			// A missing target or one without MaxWeaponParts produces no call at all.
			if (entity != null && entity.hasMaxWeaponParts)
			{
				listener.maxWeaponPartsStateListener.listener.MaxWeaponPartsChanged(entity.maxWeaponParts.amount);
			}
		}
	}
}
