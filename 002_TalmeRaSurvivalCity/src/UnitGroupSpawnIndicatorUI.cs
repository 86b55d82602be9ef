/*
 * Shows a unit group's spawn area name by writing it into a PlayMaker FSM. OnEnable registers this
 * component as the unit group listener on a UI entity and builds a SimpleSyncList with the two
 * handlers below. Each collection received in UnitGroupAddedOrRemoved is passed to that list's
 * Sync. OnDisable destroys the listener entity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using HutongGames.PlayMaker;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;

public class UnitGroupSpawnIndicatorUI : MonoBehaviour, IUnitGroupEventListener
{
    public PlayMakerFSM fsm;
    private SimpleSyncList<CoreEntityId, CoreEntityId> syncList;
    private UIEntityId listenerId;

    private void OnEnable()
    {
        UIEntity listener = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerId);
        if (listener == null)
        {
            listener = UnityContexts.SharedInstance.UI.CreateEntity();
            listenerId = listener.id.value;
        }

        listener.ReplaceUnitGroupEventListener(this);
        
        syncList = new SimpleSyncList<CoreEntityId, CoreEntityId>(OnUnitGroupCreated, OnUnitGroupDestroyed);
    }

    private void OnDisable()
    {
        UIEntity listener = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerId);
        if (listener != null)
        {
            listener.Destroy();
            listenerId = UIEntityId.Empty;
        }
    }

    private void OnUnitGroupDestroyed(CoreEntityId obj)
    {
        
    }

    private CoreEntityId OnUnitGroupCreated(CoreEntityId id)
    {
        CoreEntity entity = UnityContexts.SharedInstance.Contexts.core.GetEntityWithId(id);
        // Keeps only the text after the last '/', so "zone/north" gives "north", and a value
        // without '/' is used whole; if no entity has this id, this line throws.
        fsm.FsmVariables.GetFsmString("SpawnLocation").Value = entity.unitGroup.spawnAreaId.value.Split('/').Last();
        fsm.SendEvent("update");
        return id;
    }

    void IUnitGroupEventListener.UnitGroupAddedOrRemoved(ICollection<CoreEntityId> coreEntities)
    {
        syncList.Sync(coreEntities);
    }
}
