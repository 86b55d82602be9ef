/*
 * Base for each message sent as a GameSparks log event. The sealed AddRequestParams sets the event
 * key from the abstract EventKey and then calls AddEventParams through a wrapper, so derived
 * messages supply only a key and their attributes. The default AddEventParams writes the client
 * platform, and overrides that call base first keep it. The wrapper forwards typed values straight
 * to the request and sends object values through JSON.
 */
using System.Collections.Generic;
using GameSparks.Api.Requests;
using GameSparks.Api.Responses;
using GameSparks.Core;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity
{
  public abstract class LogEventMessage : ClientMessage<LogEventRequest, LogEventResponse>
  {
    public LogEventMessage(IClient client, params IServerResponse[] assumptedResponses) : base(client,
      assumptedResponses)
    {
    }

    /// <summary>
    /// Sealed and only calling base, so derived log events cannot add script data of their own.
    /// </summary>
    protected sealed override void AddScriptData(GSRequestData scriptData)
    {
      base.AddScriptData(scriptData);
    }

    protected sealed override void AddRequestParams(LogEventRequest request)
    {
      base.AddRequestParams(request);
      request.SetEventKey(EventKey);
      AddEventParams(new LogEventRequestWrapper(request));
    }

    protected abstract string EventKey { get; }

    protected virtual void AddEventParams(ILogEventRequest request)
    {
      request["platform"] = client.Platform;
    }

    public class LogEventRequestWrapper : ILogEventRequest
    {
      private readonly LogEventRequest logEventRequest;

      public LogEventRequestWrapper(LogEventRequest logEventRequest)
      {
        this.logEventRequest = logEventRequest;
      }

      /// <summary>
      /// value is typed object, so this setter always picks the public object overload rather than
      /// a typed one: request["isRushBuilding"] = 1 serializes 1 to the JSON text 1 and stores
      /// that.
      /// </summary>
      object ILogEventRequest.this[string key]
      {
        set { SetEventAttribute(key, value); }
      }

      void ILogEventRequest.SetEventAttribute(string key, GSRequestData value)
      {
        logEventRequest.SetEventAttribute(key, value);
      }

      void ILogEventRequest.SetEventAttribute(string key, int value)
      {
        logEventRequest.SetEventAttribute(key, value);
      }

      void ILogEventRequest.SetEventAttribute(string key, long value)
      {
        logEventRequest.SetEventAttribute(key, value);
      }

      void ILogEventRequest.SetEventAttribute(string key, string value)
      {
        logEventRequest.SetEventAttribute(key, value);
      }

      void ILogEventRequest.SetEventAttribute(string key, List<GSData> value)
      {
        logEventRequest.SetEventAttribute(key, value);
      }

      void ILogEventRequest.SetEventAttribute(string key, List<int> value)
      {
        logEventRequest.SetEventAttribute(key, value);
      }

      void ILogEventRequest.SetEventAttribute(string key, List<long> value)
      {
        logEventRequest.SetEventAttribute(key, value);
      }

      void ILogEventRequest.SetEventAttribute(string key, List<string> value)
      {
        logEventRequest.SetEventAttribute(key, value);
      }

      public void SetEventAttribute(string key, object value)
      {
        // Any value is serialized to JSON text, and what GSJson.From returns for it is stored
        // under key in the request's JSONData.
        var jsonStringValue = Json.Serialize(value);
        logEventRequest.JSONData[key] = GSJson.From(jsonStringValue);
      }

      void ILogEventRequest.SetEventAttributes(object attributes)
      {
        // Round-trips the object through JSON so each top-level field becomes a key, and each
        // value is set again through the object overload: fields a = 1 and b = "x" give keys a and
        // b, each re-serialized.
        var jsonString = Json.Serialize(attributes);
        var gsData = new GSRequestData(jsonString);
        foreach (var item in gsData.BaseData)
        {
          SetEventAttribute(item.Key, item.Value);
        }
      }
    }

    protected interface ILogEventRequest
    {
      void SetEventAttributes(object attributes);
      void SetEventAttribute(string key, GSRequestData value);
      void SetEventAttribute(string key, int value);
      void SetEventAttribute(string key, long value);
      void SetEventAttribute(string key, string value);
      void SetEventAttribute(string key, List<GSData> value);
      void SetEventAttribute(string key, List<int> value);
      void SetEventAttribute(string key, List<long> value);
      void SetEventAttribute(string key, List<string> value);
      void SetEventAttribute(string key, object value);

      object this[string key]
      {
        set;
      }
    }
  }
}
