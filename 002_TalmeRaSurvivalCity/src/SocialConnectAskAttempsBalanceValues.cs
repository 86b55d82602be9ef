/*
 * Holds the number of social connect ask attemps as an int.
 */
using System;
namespace TalmeRa.SurvivalCity
{
  [Serializable]
  public class SocialConnectAskAttempsBalanceValues
  {
    public int attemps;
  }
}
