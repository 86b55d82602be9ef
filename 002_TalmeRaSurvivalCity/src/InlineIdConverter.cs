/*
 * Converts the game's id wrapper types to and from bare JSON scalars, so an id appears inline as
 * its value rather than as a nested object. CanConvert admits exactly twelve wrapper types;
 * ReadJson picks a branch by the requested type, reads the underlying value as int, string or
 * BlueprintType and wraps it, while WriteJson unwraps the value and always emits it as a JSON
 * string. Each type therefore has to be listed in all three methods to convert in both directions.
 */
namespace TalmeRa.SurvivalCity
{
    using System;
    using Newtonsoft.Json;
    using TalmeRa.SurvivalCity.SVShared;

    public class InlineIdConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            // Json.NET calls this to decide whether the converter applies; a type missing here
            // never reaches ReadJson or WriteJson, even if they handle it.
            return typeof(SurvivorId).IsAssignableFrom(objectType) || 
				typeof(BuildingId).IsAssignableFrom(objectType) || 
				typeof(MapId).IsAssignableFrom(objectType) ||
				typeof(VillageId).IsAssignableFrom(objectType) ||
				typeof(TemplateId).IsAssignableFrom(objectType) ||
				typeof(MissionId).IsAssignableFrom(objectType) ||
				typeof(WeaponId).IsAssignableFrom(objectType) ||
				typeof(BlueprintId).IsAssignableFrom(objectType) ||
				typeof(PlayerId).IsAssignableFrom(objectType) ||
				typeof(SurvivorPanelSpotId).IsAssignableFrom(objectType) ||
				typeof(RaidId).IsAssignableFrom(objectType) ||
				typeof(ConsumableSlotId).IsAssignableFrom(objectType);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            if (typeof(SurvivorId).IsAssignableFrom(objectType))
            {
                // SurvivorId, BuildingId, MissionId, WeaponId, SurvivorPanelSpotId and
                // ConsumableSlotId are read as int values; MapId, VillageId, TemplateId, PlayerId
                // and RaidId are read as strings.
                var id = serializer.Deserialize<int>(reader);
                return new SurvivorId(id);
            }
            else if (typeof(MapId).IsAssignableFrom(objectType))
            {
                var id = serializer.Deserialize<string>(reader);
                return new MapId(id);
            }
            else if (typeof(VillageId).IsAssignableFrom(objectType))
            {
                var id = serializer.Deserialize<string>(reader);
                return new VillageId(id);
            }
            else if (typeof(BuildingId).IsAssignableFrom(objectType))
            {
                var id = serializer.Deserialize<int>(reader);
                return new BuildingId(id);
            }
            else if (typeof(TemplateId).IsAssignableFrom(objectType))
            {
                var id = serializer.Deserialize<string>(reader);
                return new TemplateId(id);
            }
            else if (typeof(MissionId).IsAssignableFrom(objectType))
            {
                var id = serializer.Deserialize<int>(reader);
                return new MissionId(id);
            }
            else if (typeof(WeaponId).IsAssignableFrom(objectType))
            {
                var id = serializer.Deserialize<int>(reader);
                return new WeaponId(id);
            }
            else if (typeof(PlayerId).IsAssignableFrom(objectType))
            {
                var id = serializer.Deserialize<string>(reader);
                // PlayerId, SurvivorPanelSpotId, ConsumableSlotId, RaidId and BlueprintId are
                // filled through their value field, while the others are built through a
                // constructor.
                return new PlayerId { value = id };
            }
            else if (typeof(SurvivorPanelSpotId).IsAssignableFrom(objectType))
            {
                var id = serializer.Deserialize<int>(reader);
                return new SurvivorPanelSpotId { value = id };
            }
            else if (typeof(ConsumableSlotId).IsAssignableFrom(objectType))
            {
                var id = serializer.Deserialize<int>(reader);
                return new ConsumableSlotId { value = id };
            }
            else if (typeof(RaidId).IsAssignableFrom(objectType))
            {
                var id = serializer.Deserialize<string>(reader);
                return new RaidId { value = id };
            }
            else
            {
                // Of the types CanConvert admits, only BlueprintId is left to reach this branch,
                // so its value is read as a BlueprintType.
                var id = serializer.Deserialize<BlueprintType>(reader);
                return new BlueprintId { value = id };
            }
        }

        public override void WriteJson(JsonWriter writer, Object value, JsonSerializer serializer)
        {
            if (value is SurvivorId)
            {
                var id = (SurvivorId) value;
                // Int-backed ids are written as strings, not numbers: a SurvivorId holding 42 is
                // emitted as "42".
                writer.WriteValue(id.value.ToString());
            }
            else if (value is BuildingId)
            {
                var id = (BuildingId) value;
                writer.WriteValue(id.value.ToString());
            }
            else if (value is MapId)
            {
                var id = (MapId)value;
                writer.WriteValue(id.value.ToString());
            }
            else if (value is VillageId)
            {
                var id = (VillageId)value;
                // The empty id (a null value) is written as "", which reads back as the empty id.
                writer.WriteValue(id.value ?? string.Empty);
            }
            else if (value is MissionId)
            {
                var id = (MissionId) value;
                writer.WriteValue(id.value.ToString());
            }
            else if (value is TemplateId)
            {
                var id = (TemplateId) value;
                // The empty TemplateId is written as "" instead of converting its value, so an
                // empty template reference still yields a string token.
                writer.WriteValue(TemplateId.IsEmpty(id) ? string.Empty : id.value.ToString());
            }
            else if (value is WeaponId)
            {
                var id = (WeaponId) value;
                writer.WriteValue(id.value.ToString());
            }
            else if (value is BlueprintId)
            {
                var id = (BlueprintId) value;
                // The BlueprintType value is written through ToString, so the output is that
                // value's text form.
                writer.WriteValue(id.value.ToString());
            }
            else if (value is PlayerId)
            {
                var id = (PlayerId) value;
                writer.WriteValue(id.value.ToString());
            }
            else if (value is RaidId)
            {
                var id = (RaidId) value;
                writer.WriteValue(id.value.ToString());
            }
			else if (value is SurvivorPanelSpotId)
			{
				var id = (SurvivorPanelSpotId)value;
				writer.WriteValue(id.value.ToString());
			}
			else if (value is ConsumableSlotId)
			{
				var id = (ConsumableSlotId)value;
				// A value matching none of these types makes this method write nothing.
				writer.WriteValue(id.value.ToString());
			}
        }
    }
}
