/*
 * Fills an error popup with a header and body text, turns on the one type flag that matches the
 * message, and then activates the popup object. When the object is disabled, all six type flags
 * are switched off again, so each ShowError starts with only its own flag set. The text views are
 * not reset; the next message overwrites them.
 */
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity{
    public class ErrorPopupUI : MonoBehaviour, IErrorPopupUI
    {
        public StringViews errorBodyViews;
        public StringViews errorHeaderViews;
        public BoolViews versionMismatchBoolViews,infoBoolViews,errorBoolViews,warningBoolViews,timeoutBoolViews,maintenanceBoolViews;

        public void ShowError(IErrorMessage errorMessage)
        {
            errorBodyViews.Value = errorMessage.BodyText;
            errorHeaderViews.Value = errorMessage.HeaderText;

            // A message type that matches no case sets no flag, but the text is still shown and
            // the popup is still activated.
            switch (errorMessage.MessageType)
            {
                case ErrorMessageType.Info:
                    infoBoolViews.Value = true;
                    break;
                case ErrorMessageType.Error:
                    errorBoolViews.Value = true;
                    break;
                case ErrorMessageType.Warning:
                    warningBoolViews.Value = true;
                    break;
                case ErrorMessageType.Timeout:
                    timeoutBoolViews.Value = true;
                    break;
                case ErrorMessageType.Maintenance:
                    maintenanceBoolViews.Value = true;
                    break;
                case ErrorMessageType.VersionMismatch:
                    versionMismatchBoolViews.Value = true;
                    break;
            }
            // Activation comes last, so the views already hold the new text and flag when the
            // popup becomes visible.
            gameObject.SetActive(true);
        }
        protected void OnDisable()
        {
            infoBoolViews.Value = false;
            errorBoolViews.Value= false;
            warningBoolViews.Value = false;
            timeoutBoolViews.Value = false;
            maintenanceBoolViews.Value = false;
            versionMismatchBoolViews.Value = false;
        }
    }
}
