/*
 * One named debug tab that can be enabled, renders its page and states a window width.
 */
namespace TalmeRa.SurvivalCity.Unity
{
	public interface IDebugTab
	{
		string Name
		{
			get;
		}

		bool IsEnabled
		{
			get;
		}

		void RenderPage();

		int WindowWidth
		{
			get;
		}
	}
}
