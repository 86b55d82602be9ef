/*
 * Lists a NewSurvivorItemUI for each UI entity that holds locked-new-survivor info; every row is
 * loaded from the same asset path and parented under NewSurvivorItemParent. It also shows a
 * separate unlock state. When the unique unlock-new-survivor info names a core survivor, the
 * unlock view turns on and shows that survivor's rarity, resolved through its player template and
 * meta balance values. Removing that info resets both views.
 */
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;
using Entitas;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    public class NewSurvivorUI : UIEntityGroupStateView<NewSurvivorItemUI>, ILockedNewSurvivorInfoEventListener, IUnlockNewSurvivorInfoUniqueStateListener
    {
        public Transform NewSurvivorItemParent;
        public BoolViews UnlockNewSurvivorViews;
        public IntViews UnlockSurvivorRarityViews;

        /// <summary>
        /// Passes the ids of UI entities whose locked info was added or removed to the base group
        /// logic.
        /// </summary>
        void ILockedNewSurvivorInfoEventListener.LockedNewSurvivorInfoAddedOrRemoved (ICollection<UIEntityId> uIEntities)
        {
            ComponentAddedOrRemoved(uIEntities);
        }

        /// <summary>
        /// All rows share one prefab path, whatever the entity id.
        /// </summary>
        protected override AssetPath GetAssetPath (UIEntityId entity)
        {
            return AssetPath.FromPath("PoolResources/Menu/NewSurvivorItemUI");
        }

        protected override IMatcher<UIEntity> GetMatcher ()
        {
            return UIMatcher.LockedNewSurvivorInfo;
        }

        protected override void InitializeListener (UIEntity listener)
        {
            // Both unlock views start blank at registration until the unique listener reports a
            // survivor.
            UnlockNewSurvivorViews.Clear();
            UnlockSurvivorRarityViews.Clear();
            listener.AddLockedNewSurvivorInfoEventListener(this);
            listener.AddUnlockNewSurvivorInfoUniqueStateListener(this);
        }

        #region IUnlockNewSurvivorInfoUniqueStateListener implementation

        void IUnlockNewSurvivorInfoUniqueStateListener.UnlockNewSurvivorInfoChanged (CoreEntityId newSurvivorEntityId)
        {
            // The flag is set before the entity lookups.
            UnlockNewSurvivorViews.Value = true;

            CoreEntity newSurvivorEntity = UnityContexts.SharedInstance.Contexts.core.GetEntityWithId(newSurvivorEntityId);
            // The rarity is found through the survivor's player template, whose template id keys
            // the meta balance values.
            CoreEntity playerTemplateEntity = UnityContexts.SharedInstance.Contexts.core.GetEntityWithId(newSurvivorEntity.activeSurvivor.playerTemplate);
            MetaContext metaContext = UnityContexts.SharedInstance.Contexts.meta;
            MetaEntity survivorBalanceValuesEntity = metaContext.GetEntityWithSurvivorBalanceValues(playerTemplateEntity.survivorTemplate.templateId);
            UnlockSurvivorRarityViews.Value = (int)survivorBalanceValuesEntity.survivorBalanceValues.value.meta.rarity;
        }

        void IUnlockNewSurvivorInfoUniqueStateListener.UnlockNewSurvivorInfoRemoved ()
        {
            UnlockNewSurvivorViews.Value = false;
            // Removal resets rarity to 0 along with the flag.
            UnlockSurvivorRarityViews.Value = 0;
        }


        #endregion

        protected override Transform UseAsParent
        {
            get
            {
                return NewSurvivorItemParent;
            }
        }
    }
}
