/*
 * Reports gem purchases to the Tenjin SDK; the SDK instance is fetched once in the constructor
 * with the key constant, and StartTracking opts the user in before connecting.
 */
using System;
using TalmeRa.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    public class TenjinAnalytics : IAnalytics
    {
        private readonly BaseTenjin instance;
        private const string API_KEY = "YOUR_TENJIN_API_KEY";

        public TenjinAnalytics()
        {
            this.instance = Tenjin.getInstance(API_KEY);
        }

        public void StartTracking()
        {
            this.instance.OptIn();
            this.instance.Connect();
        }

        public void RecordPurchaseGemTransactionIOS(TemplateId gemPackage, int amount, string transactionId, IOSReceipt receipt, string isoCurrencyCode, decimal localizedPrice)
        {
            // Each purchase is sent with quantity 1 and the price converted from decimal to
            // double; iOS sends the receipt payload with no signature, while Android sends the
            // JSON and its signature.
            this.instance.Transaction(gemPackage.value, isoCurrencyCode, 1, Convert.ToDouble(localizedPrice), transactionId, receipt.Payload, null);
        }

        public void RecordPurchaseGemTransactionAndroid(TemplateId gemPackage, int amount, string transactionId, GooglePlayReceipt receipt, string isoCurrencyCode, decimal localizedPrice)
        {
            this.instance.Transaction(gemPackage.value, isoCurrencyCode, 1, Convert.ToDouble(localizedPrice), transactionId, receipt.Payload.json, receipt.Payload.signature);
        }
    }
}
