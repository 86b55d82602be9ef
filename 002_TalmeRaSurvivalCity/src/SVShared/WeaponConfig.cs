/*
 * Serializable weapon inventory mapping each WeaponId to its template, its upgrade level and the
 * survivor equipping it, mirroring SurvivorConfig.equippedWeaponId.
 */
using System.Collections.Generic;
using TalmeRa.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared {

    [System.Serializable]
    public class WeaponsConfig {
        public int index;
        public Dictionary<WeaponId, WeaponConfig> weapons;
    }

    [System.Serializable]
    public class WeaponConfig {
        public TemplateId templateId;
        public SurvivorId equippedBySurvivorId;
        public int upgradeLevel;
    }
}
