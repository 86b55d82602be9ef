/*
 * Spawns a pooled damage number at the defender's position every time a critical-hit-and-damage
 * event fires. OnEnable creates or reuses a UI listener entity and attaches this view as the group
 * listener. OnDisable destroys that entity, forgets its id and destroys every child, including
 * indicators still on screen. The handler first requests a pooled indicator asynchronously. It
 * then works out damage and position at once from the core entities. In the load callback it
 * parents and initializes the indicator, resets its rotation and hands it to a component that
 * returns it to the pool with a value of 2.
 */
using System.IO;
using Entitas;
using Loxodon.Framework.Asynchronous;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
  public class HitCritIndicatorsView : MonoBehaviour, ICriticalHitAndDamageGroupEventListener
  {
    public class HitInfo
    {
      public Vector2 position;
      public float damage;
    }


    /// <summary>
    /// Empty by default and after OnDisable, so OnEnable finds no entity and creates a new one.
    /// </summary>
    private UIEntityId listenerEntityId;

    /// <summary>
    /// GetAssetPath uses the file-name part of this path as the asset name, which gives
    /// HitCritIndicator_View for the default value.
    /// </summary>
    public string objectUiAssetId = "PoolResources/UI/HitCritIndicator_View";
    
    protected IContext<CoreEntity> Context
    {
      get { return UnityContexts.SharedInstance.Contexts.core; }
    }

    /// <summary>
    /// Subclasses can override this to place indicators under another transform. By default they
    /// are children of this object, so OnDisable clears them too.
    /// </summary>
    protected virtual Transform UseAsParent
    {
      get { return transform; }
    }

    protected void OnEnable()
    {
      var listenEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
      if (listenEntity == null)
      {
        listenEntity = UnityContexts.SharedInstance.UI.CreateEntity();
        listenerEntityId = listenEntity.id.value;
      }

      // Replace rather than Add, so enabling again on an entity that kept its listener does not
      // throw.
      listenEntity.ReplaceCriticalHitAndDamageGroupEventListener(this);
    }

    protected void OnDisable()
    {
      var listenCriticalEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);

      // The isEnabled check skips an entity that has already been destroyed.
      if (listenCriticalEntity != null && listenCriticalEntity.isEnabled)
      {
        listenCriticalEntity.Destroy();
      }

      listenerEntityId = UIEntityId.Empty;

      foreach (Transform child in transform)
      {
        Destroy(child.gameObject);
      }
    }

    protected virtual AssetPath GetAssetPath()
    {
      return new AssetPath(objectUiAssetId, Path.GetFileName(objectUiAssetId),
        AssetPath.Location.AssetBundle);
    }
    void ICriticalHitAndDamageGroupEventListener.CriticalHitAndDamageAdded(CoreEntityId entityId)
    {

      IAsyncResult<GameObject> resultObj = null;
      resultObj = Singletons.AsyncPool.TryGetAsync(GetAssetPath());


      var attackerCore = UnityContexts.SharedInstance.Contexts.core.GetEntityWithId(entityId);
      // Expects the attacker to exist and carry a damage component whose target is still in the
      // core context. Neither lookup is checked here.
      var defenderCore = UnityContexts.SharedInstance.Contexts.core.GetEntityWithId(attackerCore.damage.targetEntityId);
      // Damage and position are captured before the callback, so they reflect the moment of the
      // hit and not the moment the asset finishes loading.
      var damage = Singletons.CalculateDamageService.CalculateDamage(attackerCore, defenderCore);
      var position = defenderCore.transform.value.Position;


      resultObj.Callbackable().OnCallback((result) =>
      {
        // A cancelled request, for example one cut short by the pool, places nothing.
        if (result.IsCancelled)
          return;

        if (result.Result != null)
        {

          // Passing false keeps the pooled object's local position and scale relative to the new
          // parent instead of its old world placement.
          result.Result.transform.SetParent(UseAsParent, false);
          var hitIndicatorView = result.Result.GetComponent<HitIndicatorView>();
          hitIndicatorView.InitializeListener(damage, position);

          // Setting world rotation to zero keeps the indicator upright even if the parent is
          // rotated.
          result.Result.transform.eulerAngles = Vector3.zero;
          var returnComponent = hitIndicatorView.GetOrCreateComponent<ReturnObjectToPoolAfterTime>();
          returnComponent.SetUp(result, 2);

        }
      });

    }

    public void CriticalHitRemoved(CoreEntityId entityId)
    {
    }
  }
}
