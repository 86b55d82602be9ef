/*
 * Core component holding an entity's integration field through the IIntegrationField interface.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class IntegrationFieldComponent : IComponent
    {
        public IIntegrationField value;
    }
}
