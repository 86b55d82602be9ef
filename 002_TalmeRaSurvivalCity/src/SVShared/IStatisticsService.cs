namespace TalmeRa.SurvivalCity.SVShared
{
    public interface IStatisticsService
    {
        /// <summary>
        /// The survivor is identified by its template entity id and its SurvivorId.
        /// </summary>
        void RecordSurvivorDied(CoreContext coreContext, CoreEntityId playerTemplate, SurvivorId survivorId);

        void RecordBuildingDestroyed(BuildingId buildingId, TemplateId templateId);
        void RecordMainBuildingDestroyed(BuildingId buildingId, TemplateId templateId);
        void RecordDiscoveredUnit(TemplateId templateId);
        void RecordUsedConsumable(ConsumableClass consumableType);
        /// <summary>
        /// The costs paid are recorded along with the consumable class.
        /// </summary>
        void RecordBoughtConsumableDuringNight(ConsumableClass consumableType, Costs costs);

        /// <summary>
        ///     Increase the statistic that this night was a victory or defeat
        /// </summary>
        /// <param name="coreContext"></param>
        /// <param name="won">True if this night was a victory, false if it was a defeat</param>
        void CreateNightResult(CoreContext coreContext, bool won);
    }
}
