/*
 * Provides one parameterless entry point per WeaponType. Each creates an action entity that asks
 * for the weapon details of that type to be opened.
 */
using UnityEngine;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity
{
    public class WeaponMenuUI : MonoBehaviour
    {
        public void OpenDetailsForAssault()
        {
            this.OpenWeaponDetails(WeaponType.Assault);
        }

        public void OpenDetailsForFlamethrower()
        {
            this.OpenWeaponDetails(WeaponType.Flamethrower);
        }

        public void OpenDetailsForHeavy()
        {
            this.OpenWeaponDetails(WeaponType.Heavy);
        }

        public void OpenDetailsForLauncher()
        {
            this.OpenWeaponDetails(WeaponType.Launcher);
        }

        public void OpenDetailsForMelee()
        {
            this.OpenWeaponDetails(WeaponType.Melee);
        }

        public void OpenDetailsForPistol()
        {
            this.OpenWeaponDetails(WeaponType.Pistol);
        }

        public void OpenDetailsForShotgun()
        {
            this.OpenWeaponDetails(WeaponType.Shotgun);
        }

        public void OpenDetailsForSniper()
        {
            this.OpenWeaponDetails(WeaponType.Sniper);
        }

        /// <summary>
        /// Each call creates a new action entity, so repeated calls queue repeated requests.
        /// </summary>
        private void OpenWeaponDetails(WeaponType weaponType)
        {
            UnityContexts.SharedInstance.Action.CreateEntity().AddOpenWeaponDetailsForWeaponTypeAction(weaponType);
        }
    }
}
