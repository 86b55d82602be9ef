/*
 * Turns store purchases into GameSparks buy-goods requests and reports the outcome to two
 * callbacks keyed by product id. The generic base adds the template id to the script data and
 * sorts failures into a BuyVirtualGoodsFailureType. Each subclass only fills in the request for
 * its store: a fake purchase by short code, a Google Play signed payload, or an iOS receipt, with
 * the sandbox variant adding one flag. Sending, retries and the dispatch that ends in OnSuccess or
 * OnFail come from ClientMessage.
 */
using System;
using GameSparks.Api.Requests;
using GameSparks.Api.Responses;
using GameSparks.Core;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;

namespace TalmeRa.SurvivalCity.Unity
{
	public abstract class BuyVirtualGoodMessageBase<BuyGoodsRequestType> : ClientMessage<BuyGoodsRequestType, BuyVirtualGoodResponse> where BuyGoodsRequestType : GSTypedRequest<BuyGoodsRequestType, BuyVirtualGoodResponse>, new()
    {
        //members
        readonly Action<string> successCallback;
        /// <summary>
        /// Both callbacks are invoked without null checks, so callers must pass non-null delegates.
        /// This one gets the product id and a failure kind.
        /// </summary>
        readonly Action<string, BuyVirtualGoodsFailureType> failureCallBack;
		readonly string productId;
        /// <summary>
        /// Template id of the good, sent in script data rather than as a request field.
        /// </summary>
        readonly string virtualGoodTemplateId;

        //constructor
        public BuyVirtualGoodMessageBase(IClient client, Action<string> successCallback, Action<string, BuyVirtualGoodsFailureType> failureCallBack, string productId,
            string virtualGoodTemplateId, params IServerResponse[] assumptedResponses) : base(client, assumptedResponses)
        {
            this.successCallback = successCallback;
            this.failureCallBack = failureCallBack;
			this.productId = productId;
            this.virtualGoodTemplateId = virtualGoodTemplateId;
            // Replaces the default of LogError plus RestartApp, so a failed purchase is logged and
            // reported through OnFail without restarting the app.
            this.responseErrorBehaviour = MessageResponseErrorBehaviour.LogError;

			UnityEngine.Debug.Log("BuyGoods: BuyVirtualGoodMessageBase: " + virtualGoodTemplateId);
        }

        protected override void AddScriptData(GSRequestData scriptData)
        {
            base.AddScriptData(scriptData);
            // Added after the base platform entry, so these requests carry both entries.
            scriptData.AddString("virtualGoodTemplateId", virtualGoodTemplateId);
        }

        //methods
        protected override void OnSuccess(BuyVirtualGoodResponse obj)
        {
            // Also reached when SendFail treats an ALREADY_PROCESSED request id as success, so a
            // repeated request still ends here with the product id.
            successCallback(productId);
        }

        protected override void OnFail(BuyVirtualGoodResponse response)
        {
			UnityEngine.Debug.Log("BuyVirtualGoodMessage Failure:");
			UnityEngine.Debug.Log(response.Errors.JSON);
            // Verification errors are checked first; only when they are absent does the generic
            // error field choose between timeout and bad request. Example: errors holding
            // verificationError "2" yield Invalid, and errors holding only error "timeout" yield
            // TimeOut.
            if (response.Errors.ContainsKey("verificationError"))
            {
				UnityEngine.Debug.Log("Errors contains key verificationError:");
                var errors = response.Errors.GetString("verificationError");
                switch (errors)
                {
                    case "5":
                        failureCallBack(productId, BuyVirtualGoodsFailureType.AlreadyProcessed);
                        break;
                    case "2":
                        failureCallBack(productId, BuyVirtualGoodsFailureType.Invalid);
                        break;
                    // Any other verification code, including an unexpected one, is reported as a
                    // bad request.
                    default:
                        failureCallBack(productId, BuyVirtualGoodsFailureType.BadRequest);
                        break;
                }
            }
            else if(response.Errors.GetString("error") == "timeout")
            {
                failureCallBack(productId, BuyVirtualGoodsFailureType.TimeOut);
            }
            else
            {
                // Every other failure falls back to BadRequest.
                failureCallBack(productId, BuyVirtualGoodsFailureType.BadRequest);
            }
        }
    }
}

namespace TalmeRa.SurvivalCity.Unity
{
    /// <summary>
    /// Buys a good by its short code, using a fixed currency and a quantity of one, with no store
    /// receipt.
    /// </summary>
    public class FakeBuyVirtualGoodsMessage : BuyVirtualGoodMessageBase<GameSparks.Api.Requests.BuyVirtualGoodsRequest>
    {
        private readonly string virtualGoodId;

        public FakeBuyVirtualGoodsMessage(IClient client, Action<string> successCallback, Action<string, BuyVirtualGoodsFailureType> failureCallBack, string productId,
            string virtualGoodTemplateId, string virtualGoodId, params IServerResponse[] assumptedResponses) : base(client, successCallback, failureCallBack, productId, virtualGoodTemplateId, assumptedResponses)
		{
			UnityEngine.Debug.Log("BuyGoods: FakeBuyVirtualGoodsMessage: " + virtualGoodTemplateId);
            this.virtualGoodId = virtualGoodId;
        }

        protected override void AddRequestParams(BuyVirtualGoodsRequest request)
        {
            base.AddRequestParams(request);
            // The good is chosen by virtualGoodId, a value separate from the template id sent in
            // script data.
            request.SetShortCode(virtualGoodId);
            request.SetCurrencyShortCode("FakeCurrency");
            request.SetQuantity(1);
        }
    }
}

namespace TalmeRa.SurvivalCity.Unity
{
    /// <summary>
    /// Google Play variant: the purchase is backed by the signed purchase data and its signature.
    /// </summary>
    public class GooglePlayBuyGoodsMessage : BuyVirtualGoodMessageBase<GameSparks.Api.Requests.GooglePlayBuyGoodsRequest>
    {
        private readonly string signature;
        private readonly string payload;

        public GooglePlayBuyGoodsMessage(IClient client, Action<string> successCallback, Action<string, BuyVirtualGoodsFailureType> failureCallBack, string productId,
            string virtualGoodTemplateId, string signature, string payload, params IServerResponse[] assumptedResponses) : base(client, successCallback, failureCallBack, productId, virtualGoodTemplateId, assumptedResponses)
        {
			UnityEngine.Debug.Log("BuyGoods: GooglePlayBuyGoodsMessage: " + virtualGoodTemplateId);
            this.signature = signature;
            this.payload = payload;
        }

        protected override void AddRequestParams(GooglePlayBuyGoodsRequest request)
        {
            base.AddRequestParams(request);
            // The payload constructor argument is sent as the signed data, paired with its
            // signature.
            request.SetSignedData(payload);
            request.SetSignature(signature);
        }
    }
}

namespace TalmeRa.SurvivalCity.Unity
{
    /// <summary>
    /// iOS variant: the receipt string passed in is parsed as JSON into IOSReceipt once, in the
    /// constructor.
    /// </summary>
    public class IOSBuyGoodsMessage : BuyVirtualGoodMessageBase<GameSparks.Api.Requests.IOSBuyGoodsRequest>
    {
        private readonly IOSReceipt receipt;

        public IOSBuyGoodsMessage(IClient client, Action<string> successCallback, Action<string, BuyVirtualGoodsFailureType> failureCallBack, string productId,
            string virtualGoodTemplateId, string receipt, params IServerResponse[] assumptedResponses) : base(client, successCallback, failureCallBack, productId, virtualGoodTemplateId, assumptedResponses)
        {
			UnityEngine.Debug.Log("BuyGoods: IOSBuyGoodsMessage: " + virtualGoodTemplateId);
			this.receipt = Json.Deserialize<IOSReceipt>(receipt);
			UnityEngine.Debug.Log("BuyGoods: IOSBuyGoodsMessage (receipt): " + this.receipt);
        }

        private class IOSReceipt
        {
            public string Store;
            public string TransactionID;
            public string Payload;
        }

        protected override void AddRequestParams(IOSBuyGoodsRequest request)
        {
            base.AddRequestParams(request);
            // Only the Payload field of the parsed receipt is sent as the receipt.
            request.SetReceipt(receipt.Payload);
        }
    }
}

namespace TalmeRa.SurvivalCity.Unity
{
    /// <summary>
    /// Same as the iOS message, but marks the request as sandbox.
    /// </summary>
    public class IOSSandboxBuyGoodsMessage : IOSBuyGoodsMessage
    {
		public IOSSandboxBuyGoodsMessage(IClient client, Action<string> successCallback, Action<string, BuyVirtualGoodsFailureType> failureCallBack, string productId,
			string virtualGoodTemplateId, string receipt, params IServerResponse[] assumptedResponses) : base(client, successCallback, failureCallBack, productId, virtualGoodTemplateId, receipt, assumptedResponses)
        {
			UnityEngine.Debug.Log("BuyGoods: IOSSandboxBuyGoodsMessage: " + virtualGoodTemplateId);
        }

        protected override void AddRequestParams(IOSBuyGoodsRequest request)
        {
            base.AddRequestParams(request);
            // Applied after the base has set the receipt, so the sandbox flag is the only
            // difference from IOSBuyGoodsMessage.
            request.SetSandbox(true);
        }
    }
}
