/*
 * Exposes the static Json helper through ISerializerService and forwards both calls unchanged, so
 * interface callers get the same converters and indented output.
 */
using Newtonsoft.Json;
using TalmeRa.SurvivalCity.Unity;

namespace TalmeRa.SurvivalCity
{
    public class JsonSerializerService : ISerializerService
    {
        public JsonSerializerService()
        {
        }

        public T Deserialize<T>(string data)
        {
            return Json.Deserialize<T>(data);
        }

        public string Serialize<T>(T data)
        {
            return Json.Serialize<T>(data);
        }
    }
}
