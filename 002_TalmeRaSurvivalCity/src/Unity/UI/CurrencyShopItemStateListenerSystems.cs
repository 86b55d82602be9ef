/*
 * Keeps per-entity UI listeners in step with the CurrencyShopItem component of the meta entity
 * they target. The reactive system looks up listeners by the changed entity's id and sends
 * CurrencyShopItemChanged with the item's order, or CurrencyShopItemRemoved once the component is
 * gone. The initialize system sends the current order to each listener as soon as its listener
 * component is added.
 */
using System.Collections.Generic;
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI
{
public class CurrencyShopItemStateListenerSystems : Systems 
{
    public CurrencyShopItemStateListenerSystems(MetaContext metaContext, UIContext uiContext2)
    {
        Add(new NotifyCurrencyShopItemStateListenerOnChangeSystem(metaContext, uiContext2));
        Add(new CallCurrencyShopItemStateListenerInitializeSystem(uiContext2, metaContext));
    }
}

public class NotifyCurrencyShopItemStateListenerOnChangeSystem : ReactiveSystem<MetaEntity>
{
    UIContext uiContext;
    /// <summary>
    /// Reused scratch copy of one entity's listeners, cleared before each lookup.
    /// </summary>
    List<UIEntity> listeners = new List<UIEntity>();

    public NotifyCurrencyShopItemStateListenerOnChangeSystem(MetaContext targetContext, UIContext uiContext2) : base(targetContext)
    {
    	uiContext = uiContext2;
    }

    protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context)
    {
        return context.CreateCollector(MetaMatcher.CurrencyShopItem.AddedOrRemoved());
    }

    protected override bool Filter(MetaEntity entity)
    {
        // Without an Id the listener index has no key, so such entities are skipped.
        return entity.hasId;
    }

    protected override void Execute(List<MetaEntity> entities)
    {
        foreach (var entity in entities)
        {
// Decided by the component's presence when Execute runs, so an add followed by a removal in one
// frame only reports the removal.
if(entity.hasCurrencyShopItem) {
                listeners.Clear();
                listeners.AddRange(uiContext.GetEntitiesWithCurrencyShopItemStateListener(entity.id.value));
                foreach (var listener in listeners)
                {
                    // Listeners are copied before any callback and rechecked here, since a
                    // callback may strip the listener component from another entity still in the
                    // copy.
                    if (listener.hasCurrencyShopItemStateListener) 
                    {
                        listener.currencyShopItemStateListener.listener.CurrencyShopItemChanged(entity.currencyShopItem.order);
                    }
                }
            }
            else
            {
                listeners.Clear();
                listeners.AddRange(uiContext.GetEntitiesWithCurrencyShopItemStateListener(entity.id.value));
                foreach (var listener in listeners)
                {
                    if (listener.hasCurrencyShopItemStateListener) 
                    {
                        listener.currencyShopItemStateListener.listener.CurrencyShopItemRemoved();
                    }
                }
            }
        }
    }
}



public class CallCurrencyShopItemStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
{
    IGroup<UIEntity> listenerGroup;
    MetaContext metaContext;
    IContext<UIEntity> uiContext2;

    public CallCurrencyShopItemStateListenerInitializeSystem(IContext<UIEntity> uiContext2, MetaContext metaContext)
    {
    	this.metaContext = metaContext;
    	this.uiContext2 = uiContext2;
    }

    public void Initialize()
    {
        listenerGroup = uiContext2.GetGroup(UIMatcher.CurrencyShopItemStateListener);
        // An event subscription, so the initial order arrives synchronously when a listener
        // component is added, before the next Execute.
        listenerGroup.OnEntityAdded += Execute;
    }

    public void TearDown()
    {
		// Needs Initialize to have run first, since listenerGroup is null before that.
		listenerGroup.OnEntityAdded -= Execute;
		listenerGroup = null;
    }

    void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
    {
		// No target with that id, or a target without CurrencyShopItem, means no initial call at
		// all.
		var target = metaContext.GetEntityWithId(listener.currencyShopItemStateListener.targetEntityId);
		if (target != null)
		{
			if(target.hasCurrencyShopItem) {
				listener.currencyShopItemStateListener.listener.CurrencyShopItemChanged(target.currencyShopItem.order);
			}
        }
    }
}
}
