/*
 * A view that can clear itself and refresh its shown value.
 */
namespace TalmeRa.SurvivalCity.Unity
{
	public interface IView
    {
        void Clear();

        void UpdateValue();
    }
}
