namespace TalmeRa.SurvivalCity
{
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using TalmeRa.SurvivalCity.SVShared;
    using System;
    using System.Collections.Generic;

    public class BuildingPartsConverter : JsonConverter
    {
        public override bool CanWrite
        {
            get { return true; }
        }

        public override bool CanConvert(Type objectType)
        {
            return typeof(BuildingBalanceValuesParts).IsAssignableFrom(objectType);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            if (typeof(BuildingBalanceValuesParts).IsAssignableFrom(objectType))
            {
                JObject attributeObject = JObject.Load(reader);
                List<BuildingBalanceValuesPart> parsed = new List<BuildingBalanceValuesPart>();

                foreach (KeyValuePair<string, JToken> attribute in attributeObject)
                {
                    string type = attribute.Key;
                    Type attributeType = BuildingPartsLookup.nameToType.ContainsKey(type) ? BuildingPartsLookup.nameToType[attribute.Key] : null;
                    if (attributeType == typeof(Repairable))
                    {
                        Repairable repairable = new Repairable();
                        serializer.Populate(attribute.Value.CreateReader(), repairable);
                        parsed.Add(repairable);
                    }
                    else if (attributeType == typeof(RuinAfterDefeat))
                    {
                        RuinAfterDefeat ruin = new RuinAfterDefeat();
                        serializer.Populate(attribute.Value.CreateReader(), ruin);
                        parsed.Add(ruin);
                    }
                    else
                    {
                        #if !JSBUILD
                        UnityEngine.Debug.LogError("Can not parse BuildingBalanceValuesPart of type: " + attributeType + " - typeId: " + type);
                        #endif
                    }
                }

                return new BuildingBalanceValuesParts
                {
                    components = parsed.ToArray()
                };
            }

            return null;
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            if (value is BuildingBalanceValuesParts)
            {
                writer.WriteStartObject();
                BuildingBalanceValuesParts testWrapper = value as BuildingBalanceValuesParts;
                foreach (BuildingBalanceValuesPart partValue in testWrapper.components)
                {
                    Type type = partValue.GetType();
                    if (type == typeof(Repairable))
                    {
                        writer.WritePropertyName(BuildingPartsLookup.typeToName[type]);
                    }
					else if (type == typeof(RuinAfterDefeat))
					{
						writer.WritePropertyName(BuildingPartsLookup.typeToName[type]);
					}
					else
						continue;
                    serializer.Serialize(writer, partValue);
                }
                writer.WriteEndObject();
            }
        }
    }
}
