/*
 * Keeps one MercenaryShopMenuItemUI for each UI entity that has mercenary info, parented under
 * MercenaryItemParent. Entities are matched on the MercenaryInfo component, and add or remove
 * events for that component are forwarded to the base class's ComponentAddedOrRemoved.
 */
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;
using Entitas;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    public class MercenaryShopMenuUI : UIEntityGroupStateView<MercenaryShopMenuItemUI>, IMercenaryInfoEventListener
    {
        public Transform MercenaryItemParent;

        protected override IMatcher<UIEntity> GetMatcher ()
        {
            return UIMatcher.MercenaryInfo;
        }

        protected override void InitializeListener (UIEntity listener)
        {
            listener.AddMercenaryInfoEventListener(this);
        }

        protected override Transform UseAsParent
        {
            get
            {
                return MercenaryItemParent;
            }
        }

        /// <summary>
        /// The event passes the ids of the UI entities whose mercenary info was added or removed,
        /// unchanged, to the base group logic.
        /// </summary>
        void IMercenaryInfoEventListener.MercenaryInfoAddedOrRemoved (ICollection<UIEntityId> uIEntities)
        {
            ComponentAddedOrRemoved(uIEntities);
        }
    }
}
