using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity
{
    /// <summary>
    /// Orders weapon detail pages for display: by the weapon's quality from its balance values,
    /// lowest first, then by core entity id so the order is stable. Items whose weapon or balance
    /// values are missing go last.
    /// </summary>
    public class WeaponDetailsUIComparer : IComparer<UIEntity>
    {
        readonly CoreContext core;
        readonly MetaContext meta;

        public WeaponDetailsUIComparer(CoreContext core, MetaContext meta)
        {
            this.core = core;
            this.meta = meta;
        }

        public int Compare(UIEntity current, UIEntity next)
        {
            var currentId = current.weaponDetailsMenuItemUI.target;
            var nextId = next.weaponDetailsMenuItemUI.target;
            int byQuality = Quality(currentId).CompareTo(Quality(nextId));
            return byQuality != 0 ? byQuality : currentId.value.CompareTo(nextId.value);
        }

        private int Quality(CoreEntityId id)
        {
            var weapon = core.GetEntityWithId(id);
            if (weapon == null || !weapon.hasWeaponTemplate)
            {
                return int.MaxValue;
            }
            var balance = meta.GetEntityWithWeaponBalanceValues(weapon.weaponTemplate.value);
            return balance == null ? int.MaxValue : balance.weaponBalanceValues.values.quality;
        }
    }
}
