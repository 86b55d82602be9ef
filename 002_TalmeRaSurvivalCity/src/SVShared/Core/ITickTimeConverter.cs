/*
 * Converts a float time into an integer tick count, and a tick count back into a time.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core
{
public interface ITickTimeConverter
{
	int GetTicksForTime(float time);

	float GetTimeForTicks(int ticks);
}

}
