/*
 * UI-canvas counterpart of the map-villages view. It keeps only village-of-map entities whose map
 * id matches MapEntityId and places each MapVillageView at the RectTransform slot given by its
 * MapSpotIndex. Assigning MapEntityId sends the whole group back through ComponentAddedOrRemoved,
 * while village-of-map events send just the changed ids.
 */
using System.Collections.Generic;
using TalmeRa.SurvivalCity.Unity.UI;
using TalmeRa.SurvivalCity.SVShared;
using UnityEngine;
using TalmeRa.SurvivalCity.SVShared.Meta;
namespace TalmeRa.SurvivalCity.Unity
{
    public class MapVillagesUIBehaviourForUI : MetaEntityGroupStateView<MapVillageView>, IVillageOfMapEventListener
    {
        /// <summary>
        /// Slots indexed by MapSpotIndex; the array must be long enough for every index a village
        /// uses.
        /// </summary>
        public RectTransform[] villageTransforms;

        private MetaEntityId _mapEntityId;
        public MetaEntityId MapEntityId
        {
            get
            {
                return _mapEntityId;
            }
            set
            {
                _mapEntityId = value;

                // Recomputes against the full group, because a changed map id can change which
                // villages pass Filter.
                ComponentAddedOrRemoved(GetEntityIds());
            }
        }

        #region implementation
        protected override Entitas.IMatcher<MetaEntity> GetMatcher()
        {
            return MetaMatcher.VillageOfMap;
        }

        protected override void InitializeListener(UIEntity listener)
        {
            listener.AddVillageOfMapEventListener(this);
        }

        void IVillageOfMapEventListener.VillageOfMapAddedOrRemoved(ICollection<MetaEntityId> metaEntities)
        {
            ComponentAddedOrRemoved(metaEntities);
        }
        protected override void AdjustStateViewAfterSetup(MapVillageView go)
        {
            base.AdjustStateViewAfterSetup(go);
            // The world position and the local scale are both taken from the slot, so a slot under
            // a scaled parent sets only its own local scale on the view.
            go.transform.position = villageTransforms[go.MapSpotIndex].position;
            go.transform.localScale = villageTransforms[go.MapSpotIndex].localScale;
        }

        protected override bool Filter(MetaEntityId entityId)
        {
            var entity = GetEntity(entityId);

            // Compared against the backing field, so during the setter the new map id is already
            // in effect.
            return entity.villageOfMap.mapEntityId == _mapEntityId;
        }
        #endregion

    }
}
