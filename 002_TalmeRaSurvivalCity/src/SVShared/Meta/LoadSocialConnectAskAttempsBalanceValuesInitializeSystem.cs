/*
 * Copies the attempts value from the social connect ask provider into the meta context's unique
 * component during initialization, so later systems read it from the context.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class LoadSocialConnectAskAttempsBalanceValuesInitializeSystem : IInitializeSystem
    {
        private MetaContext context;
        private ISocialConnectAskAttempsBalanceValuesProvider socialConnectAskAttempsBalanceValuesProvider;

        public LoadSocialConnectAskAttempsBalanceValuesInitializeSystem(MetaContext metaContext, 
            ISocialConnectAskAttempsBalanceValuesProvider SocialConnectAskAttempsBalanceValuesProvider)
        {
            this.context = metaContext;
            this.socialConnectAskAttempsBalanceValuesProvider = SocialConnectAskAttempsBalanceValuesProvider;
        }

        public void Initialize()
        {
            // Only the attemps field is passed on, and nothing else from the provider's values
            // object is kept.
            context.SetSocialConnectAskAttempsBalanceValues(socialConnectAskAttempsBalanceValuesProvider.SocialConnectAskAttempsBalanceValues.attemps);
        }
    }
}
