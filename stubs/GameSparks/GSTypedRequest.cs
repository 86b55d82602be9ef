// Stand-in for the GameSparks SDK's typed request and response bases (GameSparks.Core
// GSTypedRequest, GSTypedResponse): written from the game's callers; a request is answered in
// process by GSStandInServer on a later frame step, never over a network.
using System;
using System.Collections.Generic;
using System.Threading;

namespace GameSparks.Core
{
    /// <summary>
    /// A request of the class the subclass names, answered with a response of type TResponse.
    /// Its fields go into one JSON object, as the real requests do.
    /// </summary>
    public abstract class GSTypedRequest<TRequest, TResponse>
        where TRequest : GSTypedRequest<TRequest, TResponse>
        where TResponse : GSTypedResponse
    {
        static long lastRequestId;

        readonly GSRequestData request = new GSRequestData();

        protected GSTypedRequest(string requestClass)
        {
            request.AddString("@class", "." + requestClass);
        }

        public IDictionary<string, object> JSONData
        {
            get { return request.BaseData; }
        }

        protected void Set(string name, object value)
        {
            request.BaseData[name] = value;
        }

        public void SetScriptData(GSRequestData scriptData)
        {
            Set("scriptData", scriptData);
        }

        public void SetDurable(bool durable)
        {
            Set("durable", durable);
        }

        /// <summary>
        /// Queues the request; its response comes on a later frame step, to successCallback, or
        /// to errorCallback when the response holds errors. The timeout does not apply in process.
        /// </summary>
        public void Send(Action<TResponse> successCallback, Action<TResponse> errorCallback, int timeoutMillis)
        {
            var requestId = DateTime.UtcNow.Ticks + "_" + Interlocked.Increment(ref lastRequestId);
            Set("requestId", requestId);
            GSStandInServer.Enqueue(request, body =>
            {
                var response = (TResponse)Activator.CreateInstance(typeof(TResponse), body);
                if (response.Errors != null)
                {
                    errorCallback?.Invoke(response);
                }
                else
                {
                    successCallback?.Invoke(response);
                }
            });
        }
    }

    /// <summary>
    /// A response body: script data from the server, errors when it failed, and the id of the
    /// request it answers.
    /// </summary>
    public abstract class GSTypedResponse
    {
        protected readonly GSData response;

        protected GSTypedResponse(GSData response)
        {
            this.response = response;
        }

        public GSData ScriptData
        {
            get { return response.GetGSData("scriptData"); }
        }

        public GSData Errors
        {
            get { return response.GetGSData("error"); }
        }

        public string RequestId
        {
            get { return response.GetString("requestId"); }
        }
    }
}
