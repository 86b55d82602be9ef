/*
 * Random value source: integers with or without bounds, floats between zero and one, and doubles
 * with or without bounds.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public interface IRandomNumberService
    {
        int GetRandomInteger(int min, int max);
        int GetRandomInteger();
        float GetRandomBetweenZeroAndOne();
        double GetRandomDouble(float min, float max);
        double GetRandomDouble();
    }
}
