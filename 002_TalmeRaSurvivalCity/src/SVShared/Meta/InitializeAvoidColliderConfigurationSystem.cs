/*
 * Stores an avoid-collider configuration object, passed in at construction, as a unique component
 * of the meta context when the system initializes.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class InitializeAvoidColliderConfigurationSystem : IInitializeSystem
    {
        MetaContext context;
        AvoidColliderConfiguration avoidColliderConfiguration;

        public InitializeAvoidColliderConfigurationSystem(MetaContext metaContext, AvoidColliderConfiguration avoidColliderConfiguration)
        {
            this.context = metaContext;
            this.avoidColliderConfiguration = avoidColliderConfiguration;
        }

        public void Initialize()
        {
            // Nothing here reads or checks the configuration; it goes straight to the context's
            // unique setter.
            context.SetAvoidColliderConfiguration(avoidColliderConfiguration);
        }
    }
}
