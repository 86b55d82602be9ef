/*
 * Keeps UI weapon-template listeners in step with their core entity. Each collected entity with an
 * Id has its listeners looked up by that id and told WeaponTemplateChanged with the current value,
 * or WeaponTemplateRemoved once the component is gone.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI
{
  public class NotifyWeaponTemplateStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
  {
    UIContext uiContext;
    /// <summary>
    /// Reused for every entity and both branches; it is cleared before each fill, so it holds only
    /// the current entity's listeners.
    /// </summary>
    List<UIEntity> listeners = new List<UIEntity>();

    public NotifyWeaponTemplateStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) : base(targetContext)
    {
      uiContext = uiContext2;
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
    {
      return context.CreateCollector(CoreMatcher.WeaponTemplate.AddedOrRemoved());
    }

    protected override bool Filter(CoreEntity entity)
    {
      return entity.hasId;
    }

    protected override void Execute(List<CoreEntity> entities)
    {
      foreach (CoreEntity entity in entities)
      {
        if (entity.hasWeaponTemplate)
        {
          listeners.Clear();
          listeners.AddRange(uiContext.GetEntitiesWithWeaponTemplateStateListener(entity.id.value));
          foreach (UIEntity listener in listeners)
          {
            // Re-checked because a callback earlier in this loop can remove the listener component
            // from another listener.
            if (listener.hasWeaponTemplateStateListener)
              listener.weaponTemplateStateListener.listener.WeaponTemplateChanged(entity.weaponTemplate.value);
          }
        }
        else
        {
          listeners.Clear();
          listeners.AddRange(uiContext.GetEntitiesWithWeaponTemplateStateListener(entity.id.value));
          foreach (UIEntity listener in listeners)
          {
            if (listener.hasWeaponTemplateStateListener)
              listener.weaponTemplateStateListener.listener.WeaponTemplateRemoved();
          }
        }
      }
    }
  }
}
