/*
 * Serializable survivor roster. SurvivorsConfig holds a maximum count and maps each SurvivorId to
 * a SurvivorConfig. Each SurvivorConfig carries a template, stationing spots, status, level, night
 * availability, stats and the equipped weapon.
 */
using System.Collections.Generic;
using TalmeRa.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared {

    [System.Serializable]
    public class SurvivorsConfig {
        public int index;
        public int survivorMaxCount;
        public Dictionary<SurvivorId, SurvivorConfig> survivors;
    }

    [System.Serializable]
    public class SurvivorConfig {
        public TemplateId templateId;
        public SurvivorSpotId stationedInSpotId;
        public SurvivorPanelSpotId stationedPanelSpotId;
        public SurvivorStatusType status;
        public LevelConfig level;
        public bool isAvailableForNight;
        public IntStatValues stats = new IntStatValues();
        public WeaponId equippedWeaponId;
    }

}
