/*
 * Declares one call for showing an error popup from plain text.
 */
namespace TalmeRa.SurvivalCity.Unity
{
    public interface IErrorPopup
    {
        void ShowError(string message);
    }
}
