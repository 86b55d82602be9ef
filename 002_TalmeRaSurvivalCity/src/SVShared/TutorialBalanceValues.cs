/*
 * Tutorial savepoints, each recording a tutorial step, a guide step, and a village and a player
 * template id.
 */
using System;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.SVShared
{
  [Serializable]
  public class TutorialBalanceValues
  {
    public TutorialSavepointBalanceValues[] savepoints;
  }

  [Serializable]
  public class TutorialSavepointBalanceValues
  {
    public int tutorialStep;
    public int guideStep;
    public TemplateId villageId;
    public TemplateId playerId;
  }
}
