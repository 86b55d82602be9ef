/*
 * Read-only error message with header and body text, a message type, a detailed description, and
 * flags for sending a report and for displaying it.
 */
namespace TalmeRa.SurvivalCity.Unity
{
public interface IErrorMessage
{
	string HeaderText
	{
		get;
	}

	string BodyText
	{
		get;
	}

	ErrorMessageType MessageType
	{
		get;
	}

	bool SendReport
	{
		get;
	}

	string DetailedErrorDescription
	{
		get;
	}

	bool DisplayError
	{
		get;
	}
}

}
