/*
 * Tracks each survivor's adrenaline through four reactive systems, three of which share one
 * trigger, the AdrenalineCurrent component. The night system resets every skill-unlocked survivor
 * to zero and schedules the next recovery tick. That reset re-triggers the other three systems, so
 * the not-full system clears the full flag. The full flag is set only when current reaches max and
 * cleared only at zero or below, so it keeps its last value in between: with max 100, reaching 100
 * sets it, and dropping to 40 leaves it set.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
  public class SetAdrenalineFullOnAdrenalineCurrentReachesMaxSystem : ReactiveSystem<CoreEntity>
  {
    public SetAdrenalineFullOnAdrenalineCurrentReachesMaxSystem(CoreContext coreContext) : base(coreContext)
    {
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
    {
      return context.CreateCollector(CoreMatcher.AdrenalineCurrent);
    }

    protected override bool Filter(CoreEntity entity)
    {
      // Unlike the skill system below, this requires AvailableForNight. Values between zero and
      // max leave the flag unchanged.
      return entity.hasSurvivor && entity.hasAdrenalineCurrent && entity.hasAdrenalineMax && entity.isAvailableForNight
        && entity.adrenalineCurrent.value >= entity.adrenalineMax.value;
    }

    protected override void Execute(List<CoreEntity> entities)
    {
      foreach(var e in entities)
      {
        e.isAdrenalineFull = true;
      }
    }
  }

  public class SetAdrenalineNotFullOnResetAdrenalineCurrentSystem : ReactiveSystem<CoreEntity>
  {
    public SetAdrenalineNotFullOnResetAdrenalineCurrentSystem(CoreContext coreContext) : base(coreContext)
    {
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
    {
      return context.CreateCollector(CoreMatcher.AdrenalineCurrent);
    }

    protected override bool Filter(CoreEntity entity)
    {
      // Only zero or below clears the flag, which matches the reset to 0 at night start.
      return entity.hasSurvivor && entity.hasAdrenalineCurrent && entity.hasAdrenalineMax && entity.isAvailableForNight
        && entity.adrenalineCurrent.value <= 0;
    }

    protected override void Execute(List<CoreEntity> entities)
    {
      foreach (var e in entities)
      {
        e.isAdrenalineFull = false;
      }
    }
  }

  public class SetAdrenalineValuesOnNightSystem : ReactiveSystem<CoreEntity>
  {
    private readonly CoreContext coreContext;
    private readonly IGroup<CoreEntity> survivorGroup;

    public SetAdrenalineValuesOnNightSystem(CoreContext coreContext) : base(coreContext)
    {
      this.coreContext = coreContext;
      this.survivorGroup = this.coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Survivor, CoreMatcher.AvailableForNight, CoreMatcher.SurvivorSkillUnlocked));
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
    {
      return context.CreateCollector(CoreMatcher.Night);
    }

    protected override bool Filter(CoreEntity entity)
    {
      // Without a Tick on the context there is no base for the next recovery tick, so the night
      // start is skipped.
      return entity.hasNight && coreContext.hasTick;
    }

    protected override void Execute(List<CoreEntity> entities)
    {
      var survivors = survivorGroup.GetEntities();
      var currentTick = coreContext.tick.CurrentTick;
      foreach(var survivor in survivors)
      {
        // The next recovery is counted from the current tick: tick 100 with recovery rate 30 gives
        // 130.
        survivor.ReplaceAdrenalineNextRecoverTick(currentTick + survivor.adrenalineRecoveryRate.value);
        survivor.ReplaceAdrenalineCurrent(0);
      }
    }
  }

  public class SetSurvivorSkillToCanBeActivatedOnReachMaxAdrenalineSystem : ReactiveSystem<CoreEntity>
  {
    public SetSurvivorSkillToCanBeActivatedOnReachMaxAdrenalineSystem(CoreContext coreContext) : base(coreContext)
    {
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
    {
      return context.CreateCollector(CoreMatcher.AdrenalineCurrent);
    }

    protected override bool Filter(CoreEntity entity)
    {
      // This reacts to any survivor with a max, whether or not it is available for night. The flag
      // is only ever set here, never cleared.
      return entity.hasAdrenalineCurrent && entity.hasSurvivor && entity.hasAdrenalineMax;
    }

    protected override void Execute(List<CoreEntity> entities)
    {
      foreach (var e in entities)
      {
        if (e.adrenalineCurrent.value >= e.adrenalineMax.value)
        {
          e.isSurvivorSkillActivable = true;
        }
      }
    }
  }
}
