/*
 * Asks the server about a downloadable asset bundle, identified by a short code and the bundle's
 * current hash. The constructor finds the hash in the bundle manifest held by the asset loader's
 * BundleManager and keeps both values in a DownloadableScriptData object. AddScriptData later
 * writes that object into the request's script data.
 */
using System;
using GameSparks.Api.Requests;
using GameSparks.Api.Responses;
using GameSparks.Core;
using Loxodon.Framework.Bundles;
using Newtonsoft.Json;
using TalmeRa.SurvivalCity.SVShared;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
  public class GetDownloadableMessage : ClientMessage<GetDownloadableRequest, GetDownloadableResponse>
  {
    private DownloadableScriptData scriptData;

    public GetDownloadableMessage(IClient client, IAssetLoaderService assetLoaderService, string shortCode,
      string bundleName, params IServerResponse[] assumptedResponses)
      : base(client, assumptedResponses)
    {
      // Two flags are combined: LogError and RestartApp both apply to error responses.
      responseErrorBehaviour = MessageResponseErrorBehaviour.LogError | MessageResponseErrorBehaviour.RestartApp;
      // The as cast gives null if the resources are not BundleResources, which then fails on the
      // next line; the direct BundleManager cast throws instead if the type differs.
      var bundleResources = assetLoaderService.AssetResources as BundleResources;
      var bundleManager = (BundleManager) bundleResources.BundleManager;
      var bundleManifest = bundleManager.BundleManifest;
      var bundleInfo = bundleManager.BundleManifest.GetBundleInfo(bundleName);
      scriptData = new DownloadableScriptData
      {
        shortCode = shortCode,
        bundleData = new DownloadableScriptData.BundleData
        {
          bundleName = bundleName,
          bundleHash = bundleInfo.Hash.ToString()
        }
      };
    }

    protected override void AddScriptData(GSRequestData scriptData)
    {
      base.AddScriptData(scriptData);
      // The parameter shadows the field, so this.scriptData reads the stored data; bundleData goes
      // out as a JSON object, shortCode as a plain string.
      scriptData.AddJSONStringAsObject("bundleData",
        Json.Serialize(this.scriptData.bundleData));
      scriptData.AddString("shortCode", this.scriptData.shortCode);
    }

    protected override void OnSuccess(GetDownloadableResponse response)
    {
      // A missing isUpdatedVersion flag counts as false.
      if ((response.ScriptData.GetBoolean("isUpdatedVersion") ?? false) == true)
      {
        DateTime? lastModified = response.LastModified;
        string shortCode = response.ShortCode;
        long? size = response.Size;
        string url = response.Url;
      }
    }

    public class DownloadableScriptData
    {
      public string shortCode;
      public BundleData bundleData;

      [Serializable]
      public class BundleData
      {
        public string bundleName;
        public string bundleHash;
      }
    }
  }
}
