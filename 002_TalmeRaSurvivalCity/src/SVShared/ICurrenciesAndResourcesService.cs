/*
 * Declares the contract for the player's currencies and resources. Add, subtract, replace and
 * affordability checks each come in three forms: a whole bundle, a CurrencyConfig, or a
 * ResourceConfig. It also offers upper-bound checks and queries that return what a cost requires.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// Handles the currencies and resources off the player
    /// </summary>
    public interface ICurrenciesAndResourcesService
    {
        /// <summary>
        /// Adding a bundle takes an Income, while every other bundle overload takes a Costs.
        /// </summary>
        void Add(Income costs);
        void Add(CurrencyConfig currencyConfig);
        void Add(ResourceConfig resourceConfig);

        void Subtract(Costs costs);
        void Subtract(CurrencyConfig currencyConfig);
        void Subtract(ResourceConfig resourceConfig);

        void Replace(Costs costs);
        void Replace(CurrencyConfig currencyConfig);
        void Replace(ResourceConfig resourceConfig);

        bool CanAfford(Costs costs);
        bool CanAfford(CurrencyConfig currencyConfig);
        bool CanAfford(ResourceConfig resourceConfig);

        bool LessOrEqualThanMax(ResourceConfig resourceConfig);
        bool LessOrEqualThanMax(CurrencyConfig currencyConfig);
        bool LessOrEqualThanMax(Costs costs);

        Costs GetRequired(Costs costs);
        /// <summary>
        /// This is the only member that takes game times and the meta context, so its result can
        /// depend on the span between the start time and the current time.
        /// </summary>
        Costs GetRequiredCostForRushBuilding(GameTime startTime, GameTime currentGameTime, MetaContext metaContext);
        CurrencyConfig GetRequired(CurrencyConfig currencyConfig);
        ResourceConfig GetRequired(ResourceConfig resourceConfig);

        CurrencyConfig CalculateRequiredCurrencyForResources(Costs costs);
    }
}
