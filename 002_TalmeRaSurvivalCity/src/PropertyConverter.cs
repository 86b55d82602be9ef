/*
 * Makes TextAssetProperty and PrefabProperty appear in JSON as a bare asset-path string instead of
 * an object. Writing emits the path as a quoted raw value. Reading takes that string and wraps it
 * in a new instance of the requested type, so only assetPath survives a round trip.
 */
using System;
using Newtonsoft.Json;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity
{
    public class PropertyConverter : JsonConverter
    {
        public PropertyConverter()
        {

        }

        public override bool CanConvert(Type objectType)
        {
            return typeof(TextAssetProperty).IsAssignableFrom(objectType) || typeof(PrefabProperty).IsAssignableFrom(objectType);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue,
            JsonSerializer serializer)
        {
            if (typeof(TextAssetProperty).IsAssignableFrom(objectType))
            {
                string assetPath = serializer.Deserialize<string>(reader);

                return new TextAssetProperty { assetPath = assetPath };
            }

            // Any type that reaches this point is treated as a prefab property, relying on
            // CanConvert admitting only these two kinds.
            string activePrefabAssetPath = serializer.Deserialize<string>(reader);

            return new PrefabProperty { assetPath = activePrefabAssetPath };
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            if (value is TextAssetProperty)
            {
                writer.WriteRawValue("\"" + (value as TextAssetProperty).assetPath + "\"");
            }
            else if (value is PrefabProperty)
            {
                writer.WriteRawValue("\"" + (value as PrefabProperty).assetPath + "\"");
            }
        }
    }
}
