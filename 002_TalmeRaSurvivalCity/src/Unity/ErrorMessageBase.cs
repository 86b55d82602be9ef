/*
 * Base for error messages. Subclasses set these protected fields in their constructors, and the
 * properties expose them read-only.
 */
using Newtonsoft.Json;

namespace TalmeRa.SurvivalCity.Unity
{
	public class ErrorMessageBase : IErrorMessage
	{
	    protected bool sendReport;
	    protected string detailedErrorDescription;
	    /// <summary>
	    /// Defaults: placeholder texts, the Error type, shown, no report, and a null detailed
	    /// description.
	    /// </summary>
	    protected string headerText = "UndefinedHeader";
	    protected string bodyText = "UndefinedBody";
        protected ErrorMessageType messageType = ErrorMessageType.Error;
	    protected bool displayError = true;

	    public string HeaderText { get { return headerText; } }
		public string BodyText { get { return bodyText; } }
		public ErrorMessageType MessageType { get { return messageType; } }
		public bool SendReport { get { return sendReport; } }
		public string DetailedErrorDescription { get { return detailedErrorDescription; } }

	    public bool DisplayError { get { return displayError; } }
	}
}
