/*
 * Base class for reactive systems whose input entities target a core entity by id. Filter keeps an
 * input only when its target resolves and the subclass filter accepts the pair. Execute resolves
 * each target again and drops any that no longer exist. Subclasses then receive only the pairs
 * that resolved.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity {
  public abstract class InputCoreReactiveSystem : ReactiveSystem<InputEntity> {
    private CoreContext coreContext;
    List<InputCoreEntityPair> buffer;

    protected sealed override bool Filter(InputEntity entity) {
      var coreEntity = entity.hasTargetCoreEntity ? coreContext.GetEntityWithId (entity.targetCoreEntity.coreEntityId) : null;
      return coreEntity != null && Filter (entity, coreEntity);
    }

    protected abstract bool Filter(InputEntity inputEntity, CoreEntity coreEntity);

    /// <summary>
    /// Targets are looked up again here, because a core entity may have been removed after
    /// filtering.
    /// </summary>
    protected sealed override void Execute(List<InputEntity> entities) {
      foreach (var inputEntity in entities) {
        var coreEntity = inputEntity.hasTargetCoreEntity ? coreContext.GetEntityWithId (inputEntity.targetCoreEntity.coreEntityId) : null;
        if (coreEntity != null) {
          buffer.Add (new InputCoreEntityPair (inputEntity, coreEntity));
        }
      }

      // Subclasses are never called with an empty list. The buffer is reused and cleared after
      // each call, so subclasses must not keep a reference to it.
      if (buffer.Count > 0) {
        Execute (buffer);
        buffer.Clear ();
      }
    }

    protected abstract void Execute(List<InputCoreEntityPair> entityPairs);
    public InputCoreReactiveSystem(InputContext inputContext, CoreContext coreContext) : base(inputContext) {
      this.coreContext = coreContext;
      buffer = new List<InputCoreEntityPair> ();
    }
  }
}
