/*
 * Holds one value per stat in a generic type. The closed int and float subclasses carry
 * Serializable, while the generic base does not.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    using System;

    public class StatValues<T>
    {
		public T weapons;
        public T eyesight;
        public T speed;
        public T crafting;
        public T food;
		public T morale;
		public T intelligence;
	}

	[System.Serializable]
	public class IntStatValues : StatValues<int>
	{
	}

	[System.Serializable]
	public class FloatStatValues : StatValues<float>
	{
	}
}
