/*
 * Struct that groups an error message's header text, body text and sprite name.
 */
namespace TalmeRa.SurvivalCity.Unity
{
	public struct ErrorMessageDetails
	{
		public string HeaderText;

		public string BodyText;

		public string SpriteName;
	}
}
