/*
 * Entitas feature wrapping the social connect ask attempts loader, which sets that unique meta
 * context component when the feature initializes.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class SocialConnectAskAttempsBalanceValuesFeature : Feature
    {
        public SocialConnectAskAttempsBalanceValuesFeature(MetaContext metaContext, ISocialConnectAskAttempsBalanceValuesProvider 
            SocialConnectAskAttempsBalanceValuesProvider)
        {
            Add(new LoadSocialConnectAskAttempsBalanceValuesInitializeSystem(metaContext, 
                SocialConnectAskAttempsBalanceValuesProvider));
        }
    }
}
