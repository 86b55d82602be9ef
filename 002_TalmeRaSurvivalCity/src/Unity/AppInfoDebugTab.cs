/*
 * Renders an IMGUI debug page with the client build details, the backend settings, the current
 * player and village ids, and a button that toggles a show-FPS flag. Each RenderPage call reads
 * the shared core context again and draws each block only when its unique component exists. The
 * FPS flag on the UI context is flipped in place. Apart from the cached UI context, the page keeps
 * no state of its own.
 */
using TalmeRa.SurvivalCity.SVShared;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
  public class AppInfoDebugTab : IDebugTab
  {
    /// <summary>
    /// Read once when the tab is constructed, so the tab keeps using that UI context for every
    /// later render.
    /// </summary>
    private UIContext uiContext = UnityContexts.SharedInstance.UI;

    public string Name { get { return "AppInfo"; } }

    public bool IsEnabled { get { return true; } }

    public int WindowWidth { get { return 600; } }

    public void RenderPage()
    {
      string compatVersionName = VersionHelper.GetBuildVersionCode();
      GUILayout.Label(string.Format("Client Version: {0} - {1} ({2}) built with: {3}",
                                    Application.version, compatVersionName, Application.installMode, Application.unityVersion));
      GUILayout.Label(string.Format("Backend: {0} ({1}) ({2}) {3}",
                                    GameSparksSettings.ApiName, GameSparksSettings.ApiKey,
                                    GameSparksSettings.PreviewBuild ? "Preview" : "Live",
                                    GameSparksSettings.DebugBuild ? "(Debug)" : string.Empty));

      var coreContext = UnityContexts.SharedInstance.Contexts.core;
      if (coreContext.hasPlayer)
      {
        GUILayout.BeginHorizontal();
        GUILayout.Label("PlayerId:");
        // TextField lets the id be selected and copied. Its return value is ignored, so any edits
        // are not kept.
        GUILayout.TextField(coreContext.player.playerId.value);
        // The name fields are drawn only when the player entity has the name component, so an
        // entity without a name still shows its id.
        if (coreContext.playerEntity.hasPlayerName)
        {
          GUILayout.Label("UserName:");
          GUILayout.TextField(coreContext.playerEntity.playerName.userName);
          GUILayout.Label("DisplayName: ");
          GUILayout.TextField(coreContext.playerEntity.playerName.displayName);
        }
        GUILayout.EndHorizontal();
      }
      if (coreContext.hasVillage)
      {
        GUILayout.BeginHorizontal();
        GUILayout.Label("VillageId:");
        GUILayout.TextField(coreContext.village.villageId.value);
        GUILayout.EndHorizontal();
      }
      if (!uiContext.isShowFps)
      {
        if (GUILayout.Button("Show Fps"))
        {
          uiContext.isShowFps = true;
        }
      }
      else if (GUILayout.Button("Hide Fps"))
      {
        uiContext.isShowFps = false;
      }
    }
  }
}
