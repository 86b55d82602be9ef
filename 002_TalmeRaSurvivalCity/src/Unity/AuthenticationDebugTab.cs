/*
 * Edits the developer authentication overrides that are kept in PlayerPrefs: a fake player id and
 * its use flag, a fake-session flag, and a stage-override flag with its stage id. Each RenderPage
 * call reloads all five values, draws a control for each one, and writes all of them back if any
 * control changed during this GUI pass.
 */
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
  public class AuthenticationDebugTab : IDebugTab
  {
    #region IDebugTab implementation
    public AuthenticationDebugTab() { }
    public string Name { get { return "Authentication"; } }
    public bool IsEnabled { get { return true; } }
    public int WindowWidth { get { return 600; } }
    public void RenderPage()
    {
      string fakePlayerDeviceId = PlayerPrefs.GetString("TalmeRa/Gamesparks/FakePlayerId", string.Empty);
      // Booleans are stored as ints: any nonzero value reads as true, and writes store 1 or 0.
      var useFakePlayerDeviceId = PlayerPrefs.GetInt("TalmeRa/Gamesparks/UseFakePlayerId", 0) != 0;
      var isFakeSession = PlayerPrefs.GetInt("TalmeRa/Gamesparks/IsFakeSession", 0) != 0;
      var overrideStage = PlayerPrefs.GetInt("TalmeRa/Gamesparks/OverrideStage", 0) != 0;
      var stageId = PlayerPrefs.GetString("TalmeRa/Gamesparks/OverrideStageId", string.Empty);

      fakePlayerDeviceId = GUILayout.TextArea(fakePlayerDeviceId, "Fake player Id");
      useFakePlayerDeviceId = GUILayout.Toggle(useFakePlayerDeviceId, "Use Fake player Id");
      isFakeSession = GUILayout.Toggle(isFakeSession, "Is Fake Session");

      overrideStage = GUILayout.Toggle(overrideStage, "Override Stage");
      stageId = GUILayout.TextArea(stageId, "Override Stage Id");
      // GUI.changed reflects every control drawn so far in this pass, so a single edit rewrites
      // all five keys together.
      if (GUI.changed)
      {
        PlayerPrefs.SetString("TalmeRa/Gamesparks/FakePlayerId", fakePlayerDeviceId);
        PlayerPrefs.SetInt("TalmeRa/Gamesparks/UseFakePlayerId", useFakePlayerDeviceId ? 1 : 0);
        PlayerPrefs.SetInt("TalmeRa/Gamesparks/IsFakeSession", isFakeSession ? 1 : 0);
        PlayerPrefs.SetInt("TalmeRa/Gamesparks/OverrideStage", overrideStage ? 1 : 0);
        PlayerPrefs.SetString("TalmeRa/Gamesparks/OverrideStageId", stageId);
      }
    }
    #endregion
  }
}
