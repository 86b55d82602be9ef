/*
 * Feeds two PlayMaker FSMs that display wave progress. On each night change it stores the night,
 * resyncs the current WaveSpawn entities and sends the night's wave total to the initialize FSM.
 * Each wave-spawn entity handed to the create callback advances the update FSM's active-wave
 * counter and sets its next-wave timing. A UI listener entity is created on enable and destroyed
 * on disable, and a win fires the win trigger views.
 */
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;
using UnityEngine.UI;

public class WavesDisplayUI : MonoBehaviour, INightUniqueStateListener,
    IWaveSpawnEventListener,
    IWinUniqueStateListener
{
    public PlayMakerFSM playMakerFSMInitialize;
    public PlayMakerFSM playMakerFSMUpdate;

    public TriggerViews winViews;
    
    private NightId nightId;

    private UIEntityId listenerEntityId;
    private SimpleSyncList<CoreEntityId, int> syncList;

    private void OnEnable()
    {
        UIEntity uiEntity = UnityContextsExtensions.GetEntityWithId(UnityContexts.SharedInstance.UI, listenerEntityId);
        if (uiEntity == null)
        {
            uiEntity = UnityContexts.SharedInstance.UI.CreateEntity();
            listenerEntityId = uiEntity.id.value;
        }

        // A fresh list is built on each enable, before the listeners are added, so no callback can
        // find syncList null.
        syncList = new SimpleSyncList<CoreEntityId, int>(CreateWaveDisplayValues, ReturnWaveDisplayValues);

        uiEntity.AddNightUniqueStateListener(this);
        uiEntity.AddWaveSpawnEventListener(this);
        uiEntity.AddWinUniqueStateListener(this);
    }

    private void ReturnWaveDisplayValues(int obj)
    {
    }

    /// <summary>
    /// Create callback of syncList. It increments CurrentActiveWave and looks up the wave with the
    /// new index in the current night. With a spawnDelay of 90, the FSM gets 90 / 30 = 3. When no
    /// balance values match, the timing variables keep their old values, but update is still sent.
    /// </summary>
    private int CreateWaveDisplayValues(CoreEntityId entityId)
    {
        playMakerFSMUpdate.FsmVariables.GetFsmInt("CurrentActiveWave").Value++;
        var index = playMakerFSMUpdate.FsmVariables.GetFsmInt("CurrentActiveWave").Value;
        var waveIdentifier = new WaveId {nightId = nightId, waveIndex = index};
        var waveBalanceValuesEntity =
            UnityContexts.SharedInstance.Contexts.meta.GetEntityWithWaveBalanceValues(waveIdentifier);
        if (waveBalanceValuesEntity != null)
        {
            playMakerFSMUpdate.FsmVariables.GetFsmBool("nextWaveIsAfterDeath").Value =
                waveBalanceValuesEntity.waveBalanceValues.spawnTiming == SpawnTiming.AfterDeath;
            playMakerFSMUpdate.FsmVariables.GetFsmFloat("nextWaveInSeconds").Value =
                waveBalanceValuesEntity.waveBalanceValues.spawnDelay / 30f;
        }

        playMakerFSMUpdate.SendEvent("update");
        return index;
    }

    /// <summary>
    /// Destroying the listener entity drops all three listener registrations. The id is reset so
    /// the next OnEnable does not reuse the destroyed entity's id.
    /// </summary>
    private void OnDisable()
    {
        UIEntity uiEntity = UnityContextsExtensions.GetEntityWithId(UnityContexts.SharedInstance.UI, listenerEntityId);
        if (uiEntity != null)
        {
            uiEntity.Destroy();
            listenerEntityId = UIEntityId.Empty;
        }
    }

    /// <summary>
    /// nightId is stored before the resync because CreateWaveDisplayValues builds wave ids from it.
    /// Any update events from the resync go out before initialize.
    /// </summary>
    public void NightChanged(NightId nightId)
    {
        this.nightId = nightId;

        var coreContext = UnityContexts.SharedInstance.Contexts.core;
        ((IWaveSpawnEventListener) this).WaveSpawnAddedOrRemoved(new CoreEntityIdGroupWrapper(
            coreContext.GetGroup(CoreMatcher.WaveSpawn),
            coreContext));
        playMakerFSMInitialize.FsmVariables.GetFsmInt("Total_Wave_Count").Value =
            UnityContexts.SharedInstance.Contexts.meta.GetEntitiesWithWaveOfNight(nightId).Count;
        playMakerFSMInitialize.SendEvent("initialize");
    }

    public void NightRemoved()
    {
    }

    void IWaveSpawnEventListener.WaveSpawnAddedOrRemoved(ICollection<CoreEntityId> coreEntities)
    {
        syncList.Sync(coreEntities);
    }

    public void IsWinChanged(bool newValue)
    {
        if (newValue)
        {
            winViews.Trigger();
        }
    }
}
