/*
 * Unit kinds, numbered from Zombie as 0 through Crow as 9.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
	public enum UnitType
	{
		Zombie = 0,
		Exploder,
		Fanatic,
		Spitter,
		Brute,
		Charger,
		Camo,
		Dog,
		Bandit,
		Crow
	}
}
