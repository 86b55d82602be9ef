/*
 * Works like the building balance event listener: any add, replace or removal of CurrencyShopItem
 * on a meta entity triggers one CurrencyShopItemAddedOrRemoved call per UI listener, each
 * receiving the id collection built once from the meta group with that component.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
namespace TalmeRa.SurvivalCity.Unity.UI
{
public class CurrencyShopItemEventListenerSystem : ReactiveSystem<MetaEntity> 
{
    IGroup<UIEntity> listenersGroup;
    ICollection<MetaEntityId> targets;

    public CurrencyShopItemEventListenerSystem(MetaContext metaContext, UIContext uiContext) : base(metaContext)
    {
        listenersGroup = uiContext.GetGroup(UIMatcher.CurrencyShopItemEventListener);
        var targetGroup = metaContext.GetGroup(MetaMatcher.CurrencyShopItem);
        targets = new MetaEntityIdGroupWrapper(targetGroup, metaContext);
    }

    protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context)
    {
        return context.CreateCollector(MetaMatcher.CurrencyShopItem.AddedOrRemoved());
    }

    protected override bool Filter(MetaEntity entity)
    {
        // Every collected entity passes, with or without an Id, since only the trigger matters.
        return true;
    }

    protected override void Execute(List<MetaEntity> entities)
    {
        var listeners = listenersGroup.GetEntities();
        foreach (var listener in listeners)
        {
            listener.currencyShopItemEventListener.listener.CurrencyShopItemAddedOrRemoved(targets);
        }
    }
}
}
