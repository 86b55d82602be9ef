/*
 * Wraps the one system that stores the avoid-collider configuration object as a unique
 * meta-context component.
 */
using Entitas;
using Newtonsoft.Json;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
	public class PhysicsBalanceValuesFeature : Feature
	{
		public PhysicsBalanceValuesFeature(MetaContext metaContext, AvoidColliderConfiguration avoidColliderConfiguration)
		{
            Add(
                new InitializeAvoidColliderConfigurationSystem(metaContext, avoidColliderConfiguration)
            );
		}
	}
}
