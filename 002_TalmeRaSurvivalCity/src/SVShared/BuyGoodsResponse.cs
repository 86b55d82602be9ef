/*
 * Server response type with no fields, so it carries no data beyond its type.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public class BuyGoodsResponse : IServerResponse
    {
    }
}
