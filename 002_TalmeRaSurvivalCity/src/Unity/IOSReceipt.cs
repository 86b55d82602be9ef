/*
 * Holds a store receipt's store, transaction id and payload strings.
 */
namespace TalmeRa.SurvivalCity.Unity
{
    public class IOSReceipt
	{
		public string Store;
		public string TransactionID;
		public string Payload;
	}
}
