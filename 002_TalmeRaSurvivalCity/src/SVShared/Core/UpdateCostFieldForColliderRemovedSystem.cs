using System.Numerics;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    /// <summary>
    /// Not implemented, because actually only dead enemies are removed from the collider group,
    /// and those are dynamics, 
    /// so the static callbacks, are not really used,
    /// all other static collider entities do not get removed.
    /// </summary>
    public class UpdateCostFieldForColliderRemovedSystem : IInitializeSystem, ITearDownSystem
    {
        /// <summary>
        /// The field is kept but not used. Both lifecycle methods are empty, so costs are never
        /// lowered when a collider goes away.
        /// </summary>
        private readonly CoreContext coreContext;
        
        public UpdateCostFieldForColliderRemovedSystem(CoreContext coreContext)
        {
            this.coreContext = coreContext;
        }

        public void Initialize()
        {
        }
        
        public void TearDown()
        {
        }
    }
}
