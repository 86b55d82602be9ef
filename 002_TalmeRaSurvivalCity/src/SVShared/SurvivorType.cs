/*
 * Survivor identities, with None as 0 (the value an unset field holds), Default as 1, and the
 * named survivors counting up from 2, which puts Mercenary at 12.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
	public enum SurvivorType
	{
		None = 0,
		Default = 1,
		Aman = 2,
		Barry,
		Dimitri,
		Duke,
		Fernanda,
		Hassan,
		Incognito,
		Ivanka,
		Jessy,
		Luis,
		Mercenary,
		Mike,
		Niki,
		Paul,
		Roxy,
		Rupert,
		Sinira,
		Stewart,
		Wang,
		Wilfred
	}
}
