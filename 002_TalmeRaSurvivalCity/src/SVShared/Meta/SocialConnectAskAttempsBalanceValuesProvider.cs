/*
 * Implements ISocialConnectAskAttempsBalanceValuesProvider by wrapping one
 * SocialConnectAskAttempsBalanceValues value supplied at construction.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class SocialConnectAskAttempsBalanceValuesProvider : ISocialConnectAskAttempsBalanceValuesProvider
    {
        /// <summary>
        /// Assigned once in the constructor and never written again inside this class.
        /// </summary>
        private SocialConnectAskAttempsBalanceValues socialConnectAskAttempsBalanceValues;

        public SocialConnectAskAttempsBalanceValuesProvider(SocialConnectAskAttempsBalanceValues socialConnectAskAttempsBalanceValues)
        {
            this.socialConnectAskAttempsBalanceValues = socialConnectAskAttempsBalanceValues;
        }

        /// <summary>
        /// Getter only: reading returns the stored value without computing anything.
        /// </summary>
        public SocialConnectAskAttempsBalanceValues SocialConnectAskAttempsBalanceValues
        {
            get
            {
                return socialConnectAskAttempsBalanceValues;
            }
        }
    }
}
