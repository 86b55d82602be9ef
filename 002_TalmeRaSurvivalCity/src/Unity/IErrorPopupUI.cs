/*
 * Same popup contract as IErrorPopup, but it takes a structured IErrorMessage instead of a string.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity
{
    public interface IErrorPopupUI
    {
        void ShowError(IErrorMessage message);
    }
}
