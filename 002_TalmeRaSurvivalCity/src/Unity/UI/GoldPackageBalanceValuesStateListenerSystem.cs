/*
 * Relays GoldPackageBalanceValues from meta entities to the UI listeners that target each entity's
 * id, passing the package template id together with the value. A reactive notifier handles the
 * component being added or removed on entities with an id. A companion system listens for UI
 * listener entities joining their group and seeds each one with the target's present values. Both
 * live in one Systems group built from the same two contexts.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class GoldPackageBalanceValuesStateListenerSystems : Systems
    {
        public GoldPackageBalanceValuesStateListenerSystems(MetaContext metaContext, UIContext uiContext2)
        {
            Add(new NotifyGoldPackageBalanceValuesStateListenerOnChangeSystem(metaContext, uiContext2));
            Add(new CallGoldPackageBalanceValuesStateListenerInitializeSystem(uiContext2, metaContext));
        }
    }

    public class NotifyGoldPackageBalanceValuesStateListenerOnChangeSystem : ReactiveSystem<MetaEntity>
    {
        private UIContext uiContext;
        /// <summary>
        /// The list is cleared and refilled for each entity, and the loop walks it instead of the
        /// lookup result directly.
        /// </summary>
        List<UIEntity> listeners = new List<UIEntity>();

        public NotifyGoldPackageBalanceValuesStateListenerOnChangeSystem(MetaContext targetContext,UIContext uiContext2) : base(targetContext)
        {
            uiContext = uiContext2;
        }

        protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context)
        {
            // Entities are collected on both gain and loss of the component; the branch in Execute
            // uses presence to tell which one happened.
            return context.CreateCollector(MetaMatcher.GoldPackageBalanceValues.AddedOrRemoved());
        }

        protected override bool Filter(MetaEntity entity)
        {
            return entity.hasId;
        }

        protected override void Execute(List<MetaEntity> entities)
        {
            foreach (var entity in entities)
            {
                // GoldPackageTemplateId and value are both read from the entity when Execute runs,
                // so a listener sees the latest pair even if the component changed several times
                // since the last run.
                if (entity.hasGoldPackageBalanceValues)
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithGoldPackageBalanceValuesStateListener(entity.id.value));
                    foreach (var listenerEntity in listeners)
                    {
                        // Listener entities that lost the listener component during an earlier
                        // callback of this loop are skipped.
                        if (listenerEntity.hasGoldPackageBalanceValuesStateListener)
                        {
                            listenerEntity.goldPackageBalanceValuesStateListener.listener.GoldPackageBalanceValuesChanged(entity.goldPackageBalanceValues.GoldPackageTemplateId,entity.goldPackageBalanceValues.value);
                        }
                    }
                }
                else
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithGoldPackageBalanceValuesStateListener(entity.id.value));
                    foreach (var listenerEntity in listeners)
                    {
                        if (listenerEntity.hasGoldPackageBalanceValuesStateListener)
                        {
                            listenerEntity.goldPackageBalanceValuesStateListener.listener.GoldPackageBalanceValuesRemoved();
                        }
                    }
                }
            }
        }
    }

    public class CallGoldPackageBalanceValuesStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        private IGroup<UIEntity> listenerGroup;
        private MetaContext metaContext;
        private IContext<UIEntity> uiContext2;

        public CallGoldPackageBalanceValuesStateListenerInitializeSystem(IContext<UIEntity> uiContext2, MetaContext metaContext)
        {
            this.metaContext = metaContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            listenerGroup = uiContext2.GetGroup(UIMatcher.GoldPackageBalanceValuesStateListener);
            // Execute fires only for listener entities that join after this point, not for ones
            // already in the group.
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            var targetEntity = metaContext.GetEntityWithId(listener.goldPackageBalanceValuesStateListener.targetEntityId);
            // If the target is missing, or has no GoldPackageBalanceValues, the new listener gets
            // no call until the notifier sees the component added.
            if (targetEntity != null && targetEntity.hasGoldPackageBalanceValues)
            {
                listener.goldPackageBalanceValuesStateListener.listener.GoldPackageBalanceValuesChanged(targetEntity.goldPackageBalanceValues.GoldPackageTemplateId,targetEntity.goldPackageBalanceValues.value);
            }
        }
    }
}
