namespace TalmeRa.SurvivalCity.Unity.Tutorial
{
    /// <summary>
    /// The content the tutorial names: its survivors and Roxy's weapon, its three nights and the
    /// missions of its two days. The templates and nights are shipped balancing records; the
    /// mission ids are the ones that the tutorial's fake start-day responses hand out.
    /// </summary>
    public static class TutorialIds
    {
        public static class TemplateId
        {
            public static readonly SVShared.TemplateId Roxy = new SVShared.TemplateId("json/survivor/Survivor_Roxy");
            public static readonly SVShared.TemplateId RoxyWeapon = new SVShared.TemplateId("json/weapons/Weapon_Roxy");
            public static readonly SVShared.TemplateId Mike = new SVShared.TemplateId("json/survivor/Survivor_Mike");
        }

        public static class NightId
        {
            public static readonly SVShared.NightId FirstNight = new SVShared.NightId("json/nights/Night_Tutorial_01");
            public static readonly SVShared.NightId SecondNight = new SVShared.NightId("json/nights/Night_Tutorial_02");
            public static readonly SVShared.NightId ThirdNight = new SVShared.NightId("json/nights/Night_Tutorial_03");
        }

        public static class MissionId
        {
            public static readonly SVShared.MissionId FirstDay = new SVShared.MissionId(1);
            public static readonly SVShared.MissionId SecondDay = new SVShared.MissionId(2);
        }
    }
}
