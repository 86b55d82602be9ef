/*
 * Server response holding an array of Costs entries, one per cost.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public class CostsResponse : IServerResponse
    {
        public Costs[] costs;
    }
}
