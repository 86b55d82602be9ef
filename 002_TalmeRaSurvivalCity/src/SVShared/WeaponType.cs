/*
 * Weapon kinds, numbered from Melee as 0 through Launcher as 7, with Enemy set apart.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
	public enum WeaponType
	{
		Melee = 0,
		Pistol,
		Flamethrower,
		Shotgun,
		Sniper,
		Heavy,
		Assault,
		Launcher,
		/// <summary>
		/// Set explicitly to 10, so a member added after Launcher would take 8 without clashing
		/// with it.
		/// </summary>
		Enemy = 10
	}
}
