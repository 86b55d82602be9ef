/*
 * Two receipt shapes: one keeps Payload as a raw string, the other holds it already split into
 * json and signature.
 */
using Newtonsoft.Json;

namespace TalmeRa.SurvivalCity.Unity
{
	public class GooglePlayReceiptString
	{
		public string Store;
		public string TransactionID;
		public string Payload;
	}

	public class GooglePlayReceipt
	{
		public string Store;
		public string TransactionID;
		public GooglePlayReceiptPayload Payload;
	}

	public class GooglePlayReceiptPayload
	{
		public string json;
		public string signature;
	}
}
