/*
 * Wraps a seeded System.Random, so two services built with the same seed return the same sequence
 * of numbers for the same sequence of calls.
 */
using System;

namespace TalmeRa.SurvivalCity.SVShared
{
    public class RandomNumberService : IRandomNumberService
    {
        private Random random;

        public RandomNumberService(int seed)
        {
            random = new Random(seed);
        }

        public int GetRandomInteger(int min, int max)
        {
            // As with Random.Next, min is inclusive and max is exclusive.
            return random.Next(min, max);
        }

        public int GetRandomInteger()
        {
            return random.Next();
        }

        public float GetRandomBetweenZeroAndOne()
        {
            // Next() yields 0 up to int.MaxValue - 1, so dividing by int.MaxValue scales it to the
            // range from 0 to just under 1, before float rounding.
            return GetRandomInteger() / (float)int.MaxValue;
        }

        public double GetRandomDouble(float min, float max)
        {
            return min + random.NextDouble() * (max - min);
        }

        public double GetRandomDouble()
        {
            return random.NextDouble();
        }
    }
}
