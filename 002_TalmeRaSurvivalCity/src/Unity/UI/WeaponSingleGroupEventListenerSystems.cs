/*
 * Reports core entities entering or leaving the group of entities with both an Id and a Weapon to
 * the UI listeners keyed by that entity's id. One system hooks the core group's added and removed
 * events and calls WeaponAdded or WeaponRemoved with the weapon component. A reactive system on
 * the UI side sends WeaponAdded for the target's current weapon when a listener component is
 * added, so listeners created after the weapon still hear of it.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
  public class WeaponSingleGroupEventListenerSystems : Systems
  {
    public WeaponSingleGroupEventListenerSystems(UIContext uiContext, CoreContext coreContext)
    {
      Add(new NotifyWeaponSingleGroupEventListenerSystem(uiContext, coreContext));
      Add(new WeaponSingleGroupEventListenerSystem(coreContext, uiContext));
    }
  }

  public class NotifyWeaponSingleGroupEventListenerSystem : ReactiveSystem<UIEntity>
  {
    CoreContext coreContext;

    public NotifyWeaponSingleGroupEventListenerSystem(UIContext uiContext, CoreContext coreContext) : base(uiContext)
    {
      this.coreContext = coreContext;
    }

    protected override ICollector<UIEntity> GetTrigger(Entitas.IContext<UIEntity> context)
    {
      return context.CreateCollector(UIMatcher.WeaponSingleGroupEventListener);
    }

    protected override bool Filter(UIEntity entity)
    {
      // The collector keeps an entity even if its listener component was removed before Execute,
      // so presence is checked here.
      return entity.hasWeaponSingleGroupEventListener;
    }

    protected override void Execute(System.Collections.Generic.List<UIEntity> entities)
    {
      foreach (UIEntity entity in entities)
      {
        var coreEntity = coreContext.GetEntityWithId(entity.weaponSingleGroupEventListener.entityId);
        if (coreEntity != null && coreEntity.hasWeapon)
        {
          entity.weaponSingleGroupEventListener.listener.WeaponAdded(coreEntity.weapon);
        }
      }
    }
  }

  public class WeaponSingleGroupEventListenerSystem : IInitializeSystem, ITearDownSystem
  {
    CoreContext coreContext;
    UIContext uiContext;

    public WeaponSingleGroupEventListenerSystem(CoreContext coreContext, UIContext uiContext)
    {
      this.coreContext = coreContext;
      this.uiContext = uiContext;
    }

    public void Initialize()
    {
      var group = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Id, CoreMatcher.Weapon));
      group.OnEntityAdded += Group_OnEntityAdded;
      group.OnEntityRemoved += Group_OnEntityRemoved;
    }

    void Group_OnEntityRemoved(IGroup<CoreEntity> group, CoreEntity entity, int index, IComponent component)
    {
      // component is the one whose change moved the entity out of the group. If the Weapon was
      // removed, it is the old weapon and the Id is still on the entity; if the Id was removed, it
      // is the old Id and the weapon is read from the entity.
      var weaponComponent = component as SVShared.Core.WeaponComponent;
      var idComponent = component as SVShared.Core.IdComponent;
      if (weaponComponent == null)
      {
        weaponComponent = entity.weapon;
        idComponent = component as SVShared.Core.IdComponent;
      }
      else
      {
        idComponent = entity.id;
      }

      foreach (UIEntity uiEntity in uiContext.GetEntitiesWithWeaponSingleGroupEventListener(idComponent.value))
      {
        uiEntity.weaponSingleGroupEventListener.listener.WeaponRemoved(weaponComponent);
      }
    }

    void Group_OnEntityAdded(IGroup<CoreEntity> group, CoreEntity entity, int index, IComponent component)
    {
      var weaponComponent = component as SVShared.Core.WeaponComponent;
      var idComponent = component as SVShared.Core.IdComponent;
      if(weaponComponent == null)
      {
        weaponComponent = entity.weapon;
        idComponent = component as SVShared.Core.IdComponent;
      }
      else
      {
        idComponent = entity.id;
      }

      // Listeners are found through the index on the id value, so only UI entities registered for
      // this exact entity are called.
      foreach (UIEntity uiEntity in uiContext.GetEntitiesWithWeaponSingleGroupEventListener(idComponent.value))
      {
        uiEntity.weaponSingleGroupEventListener.listener.WeaponAdded(weaponComponent);
      }
    }

    public void TearDown()
    {
      // The context returns the group already cached for an equal matcher, so the handlers come
      // off the same group Initialize attached them to.
      var group = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Id, CoreMatcher.Weapon));
      group.OnEntityAdded -= Group_OnEntityAdded;
      group.OnEntityRemoved -= Group_OnEntityRemoved;
    }
  }
}
