/*
 * Connection and error popups: a timeout popup with a query for whether it is showing, a
 * connection warning, an error popup for IErrorMessage, and an app restart.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity
{
	public interface IMessageErrorHandler
	{
	    bool IsTimeOutPopupShowing { get;}
	    void ShowTimoutPopup();
        void CloseTimeoutPopup();

	    void ShowConnectionWarningPopup();
	    void CloseConnectionWarningPopup();

        void ShowErrorPopup(IErrorMessage errorMessage);

        void RestartApp();
    }
}
