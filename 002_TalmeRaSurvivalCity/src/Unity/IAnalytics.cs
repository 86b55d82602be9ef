/*
 * Analytics contract that starts tracking and records gem purchases. Each record takes a package
 * template id, an amount, a transaction id, an ISO currency code and a decimal localized price,
 * with a separate method and receipt type for iOS and for Google Play.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity
{
	public interface IAnalytics
	{
		void StartTracking();

		void RecordPurchaseGemTransactionIOS(TemplateId gemPackage, int amount, string transactionId, IOSReceipt receipt, string isoCurrencyCode, decimal localizedPrice);

		void RecordPurchaseGemTransactionAndroid(TemplateId gemPackage, int amount, string transactionId, GooglePlayReceipt receipt, string isoCurrencyCode, decimal localizedPrice);
	}
}
