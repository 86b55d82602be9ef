/*
 * Reacts to newly discovered units by mapping each one to a unit data path and checking whether
 * the player already knows that unit.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Statistics;
using TalmeRa.SurvivalCity.Unity.UI;
using System.IO;

namespace TalmeRa.SurvivalCity.Unity
{
    public class DiscoveredUnitUIBehaviour : UIListenerBaseBehaviour, IDiscoveredUnitGroupEventListener
    {
        public StringDictionary unitMappingDictionary;
        public StringViews discoveredUnitViews;
        public BoolViews discoveredUnitWithMappingViews;

        protected override void BeforeInitialize()
        {
            discoveredUnitViews.Clear();
            discoveredUnitWithMappingViews.Clear();
        }

        protected override void Initialize(UIEntity listener)
        {
            listener.AddDiscoveredUnitGroupEventListener(this);
        }

        public void DiscoveredUnitAdded(StatisticsEntityId entityId, DiscoveredUnitComponent component)
        {
            // The component's value is looked up in the mapping dictionary to get a data path, and
            // that path also serves as the TemplateId for the known-unit lookup.
            var unitDataPath = this.unitMappingDictionary.GetObject(component.value.value);
            var unitToUthrow = UnityContexts.SharedInstance.Contexts.core.GetEntityWithKnownUnitToPlayer(new TemplateId(unitDataPath));
            discoveredUnitWithMappingViews.Value = unitToUthrow == null;

            // The flag view is true only when no known-unit entity matches, and only then is the
            // name view set, to the path's file name without extension: "Units/Zombie.asset" shows
            // "Zombie".
            if (unitToUthrow == null)
            {
                discoveredUnitViews.Value = Path.GetFileNameWithoutExtension(unitDataPath);
            }
        }

        public void DiscoveredUnitRemoved(StatisticsEntityId entityId, DiscoveredUnitComponent component)
        {
        }
    }
}
