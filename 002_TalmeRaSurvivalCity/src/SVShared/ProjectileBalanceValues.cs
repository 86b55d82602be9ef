/*
 * Projectile balance data: asset paths for the fired, in-flight, delayed-hit and hit stages, with
 * effect template ids in Meta and prefab references in View. ProjectileBalanceData wraps one set
 * with a version and id, ProjectilesBalanceValues maps template ids to sets, and ProjectileInfo
 * bundles damage, speed, area, pierce and template id for one shot.
 */
using System;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared
{
  [Serializable]
  public class ProjectileBalanceData : VersionedData
  {
    public ProjectileBalanceValues balanceValues;
  }

  [Serializable]
  public class ProjectileBalanceValues
  {
    public AssetPath shotFiredResource;
    public AssetPath projectileResource;
    public AssetPath delayedProjectileHitResource;
    public AssetPath projectileHitResource;

    /// <summary>
    /// Created inline so a newly constructed instance never starts with a null Meta; View below is
    /// set up the same way.
    /// </summary>
    public Meta meta = new Meta();
    [Serializable]
    public class Meta
    {
      public TemplateId shotFiredEffectId;
      public TemplateId projectileEffectId;
      public TemplateId delayedProjectileHitEffectId;
      public TemplateId projectileHitEffectId;
    }

    public View view = new View();
    [Serializable]
    public class View
    {
      public PrefabProperty shotFiredResource;
      public PrefabProperty projectileResource;
      public PrefabProperty delayedProjectileHitResource;
      public PrefabProperty projectileHitResource;
    }
  }

  public class ProjectileInfo
  {
    public DamageInfo damageInfo;
    public float projectileSpeed;
    public float areaOfEffect;
    public int pierce;
    public TemplateId projectileTemplateId;

    /// <summary>
    /// Prints damage, speed, area and pierce; the template id is left out of the text.
    /// </summary>
    public override string ToString()
    {
      return string.Format(
        "Projectile [DamageInfo: {0}, Speed: {1}, AoE: {2}, Pierce: {3}]",
        damageInfo,
        projectileSpeed,
        areaOfEffect,
        pierce
      );
    }
  }

  [Serializable]
  public class ProjectilesBalanceValues
  {
    public Dictionary<TemplateId, ProjectileBalanceValues> projectiles;
  }
}
