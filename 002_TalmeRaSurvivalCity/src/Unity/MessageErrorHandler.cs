/*
 * Logs message errors through Unity's Debug log instead of showing popups. The only state is
 * IsTimeOutPopupShowing, which the timeout show and close calls set and clear so that callers can
 * query it. The connection warning keeps no state, and closing it does nothing.
 */
using TalmeRa.SurvivalCity.SVShared;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    /// <summary>
    /// Reports the client's message errors in the log instead of popups; a restart is left to the
    /// player.
    /// </summary>
    public class MessageErrorHandler : IMessageErrorHandler
    {
        public bool IsTimeOutPopupShowing { get; private set; }

        public void ShowTimoutPopup()
        {
            IsTimeOutPopupShowing = true;
            Debug.LogWarning("The server does not answer.");
        }

        public void CloseTimeoutPopup()
        {
            IsTimeOutPopupShowing = false;
        }

        public void ShowConnectionWarningPopup()
        {
            Debug.LogWarning("The connection to the server is lost.");
        }

        public void CloseConnectionWarningPopup()
        {
        }

        public void ShowErrorPopup(IErrorMessage errorMessage)
        {
            // Errors with DisplayError false are dropped and leave no log entry.
            if (errorMessage.DisplayError)
            {
                // Writes header, body and detailed description on one line, for example "Title:
                // Body Detail".
                Debug.LogErrorFormat("{0}: {1} {2}", errorMessage.HeaderText, errorMessage.BodyText, errorMessage.DetailedErrorDescription);
            }
        }

        public void RestartApp()
        {
            Debug.LogError("The game has to be restarted.");
        }
    }
}
