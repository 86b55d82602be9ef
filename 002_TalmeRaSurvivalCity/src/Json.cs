/*
 * Wraps Newtonsoft.Json with one shared settings object holding four custom converters, so every
 * serialize and deserialize call uses the same converter rules and indented output.
 */
using System;
using Newtonsoft.Json;

namespace TalmeRa.SurvivalCity
{
    public static class Json
    {
        private static readonly JsonSerializerSettings settings = new JsonSerializerSettings
        {
            Converters =
            {
                new InlineIdConverter(),
                new InlineIdKeyConverter(),
                new PropertyConverter(),
                new BuildingPartsConverter()
            }
        };

        public static string Serialize<T>(T data)
        {
            return JsonConvert.SerializeObject(data, Formatting.Indented, settings);
        }

        public static T Deserialize<T>(string data)
        {
            try
            {
                return JsonConvert.DeserializeObject<T>(data, settings);
            }
            catch (Exception e)
            {
                // The caught exception goes into the message text, not InnerException, so callers
                // only get a plain Exception.
                throw new Exception("Json could not be deserialized. Reason: " + e);
            }
        }
    }
}
