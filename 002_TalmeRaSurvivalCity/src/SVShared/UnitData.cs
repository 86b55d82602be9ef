/*
 * Serializable per-unit stats: type, damage per hit, fire rate, range, float movement speed,
 * health, death damage, explosion range, damage type, intelligence range, kill XP and a
 * visualization prefab.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    [System.Serializable]
    public class UnitData
    {
        public UnitType unitType;

        public int damagePerhit;
        public int rateOfFire;
        public int attackRange;
        public float movementSpeed;
        public int health;
        public int damageOnDeath;
        public int explosionRange;
        public UnitDamageType damageType;

        public int intelligenceRange;
        public int xpRewardForKill;

        public PrefabProperty visualization;
    }
}
