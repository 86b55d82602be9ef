/*
 * Sends a newly added survivor balance values state listener the current values as soon as it
 * appears. Initialize subscribes to the UI group of such listeners. For each entity entering that
 * group, the listener's target id is looked up in the meta context, and the listener receives the
 * target's template id and value. TearDown unsubscribes, so it can only run after Initialize.
 */
using System.Numerics;
using Entitas;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	// note: needs to be hooked up in the context with unity.

	public class CallSurvivorBalanceValuesStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
	{
		IGroup<UIEntity> listenerGroup;
		MetaContext metaContext;
		IContext<UIEntity> uiContext2;


		public CallSurvivorBalanceValuesStateListenerInitializeSystem(IContext<UIEntity> uiContext2, MetaContext metaContext)
		{
			this.metaContext = metaContext;
			this.uiContext2 = uiContext2;
		}

		public void Initialize()
		{
			this.listenerGroup = uiContext2.GetGroup(UIMatcher.SurvivorBalanceValuesStateListener);
			this.listenerGroup.OnEntityAdded += this.Execute;
		}

		public void TearDown()
		{
			this.listenerGroup.OnEntityAdded -= this.Execute;
			this.listenerGroup = null;
		}

		void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
		{
			var targetEntity = metaContext.GetEntityWithId(listener.survivorBalanceValuesStateListener.targetEntityId);
			// A missing target, or one without balance values, gets no call here.
			if (targetEntity != null && targetEntity.hasSurvivorBalanceValues)
			{
				listener.survivorBalanceValuesStateListener.listener.SurvivorBalanceValuesChanged(targetEntity.survivorBalanceValues.survivorTemplateId, targetEntity.survivorBalanceValues.value);
			}
		}
	}
}
