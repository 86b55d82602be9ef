/*
 * Base for typed cheat arguments: subclasses draw an editor for value, which is sent as its
 * ToString text.
 */
namespace TalmeRa.SurvivalCity.Unity
{
	public abstract class CheatArgument<T> : ICheatArgument
	{
		public T value;
		public string name;

		public abstract void Draw();
		protected CheatArgument()
		{}

		public string GetSerializedValue()
		{
			return value.ToString();
		}
	}
}
