/*
 * Converts dictionaries whose keys are game identifier types, plus one ConsumableClass-keyed and
 * one string-keyed dictionary, to and from JSON objects whose property names are the keys' text.
 * Json.NET asks CanConvert whether a declared type is handled, then routes serialization through
 * WriteJson and deserialization through ReadJson. WriteJson writes each key as a property name and
 * hands each value back to the serializer. ReadJson first fills a plain string-keyed dictionary
 * from the JSON object. It then rebuilds each key into its identifier type, parsing integers for
 * numeric ids and passing the text to a constructor for string ids. No state is kept between
 * calls.
 */
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;
using Newtonsoft.Json;

namespace TalmeRa.SurvivalCity
{
    /// <summary>
    /// The converter holds no fields, so one instance can be registered once and reused across
    /// serializer calls. Each supported dictionary type has its own branch in WriteJson, ReadJson
    /// and CanConvert, and the three lists must be kept in step.
    /// </summary>
    public class InlineIdKeyConverter : JsonConverter
    {
        public InlineIdKeyConverter() : base()
        {
        }

        /// <summary>
        /// Reports that this converter also writes, so serialization goes through WriteJson and not
        /// only deserialization through ReadJson.
        /// </summary>
        public override bool CanWrite
        {
            get { return true; }
        }

        /// <summary>
        /// Picks a branch by the runtime dictionary type and writes one JSON object. Each entry
        /// becomes a property whose name comes from the key and whose value the serializer writes.
        /// Using the serializer for values keeps its settings and any other registered converters
        /// in force for nested config objects.
        /// </summary>
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            // Numeric-id branch: the key's value field is turned into text, so a SurvivorId whose
            // value is 7 becomes the property "7". ReadJson later parses "7" with int.TryParse and
            // rebuilds SurvivorId(7).
            if (value is Dictionary<SurvivorId, SurvivorConfig>)
            {
                writer.WriteStartObject();
                var dictionary = value as Dictionary<SurvivorId, SurvivorConfig>;
                foreach (var kv in dictionary)
                {
                    // The property name must be text, so the id's inner value is converted with
                    // ToString. This matches the int.TryParse step that ReadJson applies to the
                    // same type.
                    writer.WritePropertyName(kv.Key.value.ToString());
                    serializer.Serialize(writer, kv.Value);
                }
                writer.WriteEndObject();
            }
            else if (value is Dictionary<SurvivorId, float>)
            {
                writer.WriteStartObject();
                var dictionary = value as Dictionary<SurvivorId, float>;
                foreach (var kv in dictionary)
                {
                    // Same key handling as the branch above, but each float is written by the
                    // serializer as a plain JSON number.
                    writer.WritePropertyName(kv.Key.value.ToString());
                    serializer.Serialize(writer, kv.Value);
                }
                writer.WriteEndObject();
            }
            else if (value is Dictionary<SurvivorId, SurvivorSpotId>)
            {
                writer.WriteStartObject();
                var dictionary = value as Dictionary<SurvivorId, SurvivorSpotId>;
                foreach (var kv in dictionary)
                {
                    // The SurvivorSpotId value is handed to the serializer as is, so its JSON
                    // shape comes from whatever the serializer does for that type.
                    writer.WritePropertyName(kv.Key.value.ToString());
                    serializer.Serialize(writer, kv.Value);
                }
                writer.WriteEndObject();
            }
            else if (value is Dictionary<VillageId, PublicVillageInfo>)
            {
                writer.WriteStartObject();
                var dictionary = value as Dictionary<VillageId, PublicVillageInfo>;
                foreach (var kv in dictionary)
                {
                    // For VillageId in this branch the key's value field goes straight in as the
                    // property name, with no ToString call. ReadJson rebuilds the key with new
                    // VillageId(key) from that same text.
                    writer.WritePropertyName(kv.Key.value);
                    serializer.Serialize(writer, kv.Value);
                }
                writer.WriteEndObject();
            }
            else if (value is Dictionary<BuildingId, BuildingConfig>)
            {
                writer.WriteStartObject();
                var dictionary = value as Dictionary<BuildingId, BuildingConfig>;
                foreach (var kv in dictionary)
                {
                    // Building ids use the numeric form, so ReadJson rejects any property name
                    // here that int.TryParse cannot read.
                    writer.WritePropertyName(kv.Key.value.ToString());
                    serializer.Serialize(writer, kv.Value);
                }
                writer.WriteEndObject();
            }
            else if (value is Dictionary<MissionId, MissionConfig>)
            {
                writer.WriteStartObject();
                var dictionary = value as Dictionary<MissionId, MissionConfig>;
                foreach (var kv in dictionary)
                {
                    // Mission ids are written in the same numeric text form and are parsed back as
                    // integers.
                    writer.WritePropertyName(kv.Key.value.ToString());
                    serializer.Serialize(writer, kv.Value);
                }
                writer.WriteEndObject();
            }
            else if (value is Dictionary<TemplateId, SurvivorAvailableConfig>)
            {
                writer.WriteStartObject();
                var dictionary = value as Dictionary<TemplateId, SurvivorAvailableConfig>;
                foreach (var kv in dictionary)
                {
                    // Written via the value field's ToString, but ReadJson rebuilds this key with
                    // new TemplateId(key) from the raw string and does not parse it. A round trip
                    // therefore depends on that constructor accepting the text produced here.
                    writer.WritePropertyName(kv.Key.value.ToString());
                    serializer.Serialize(writer, kv.Value);
                }
                writer.WriteEndObject();
            }
            else if (value is Dictionary<ConsumableSlotId, ConsumableSlotConfig>)
            {
                writer.WriteStartObject();
                var dictionary = value as Dictionary<ConsumableSlotId, ConsumableSlotConfig>;
                foreach (var kv in dictionary)
                {
                    // Consumable slot ids follow the numeric pattern and are read back through
                    // int.TryParse and new ConsumableSlotId.
                    writer.WritePropertyName(kv.Key.value.ToString());
                    serializer.Serialize(writer, kv.Value);
                }
                writer.WriteEndObject();
            }
            else if (value is Dictionary<ConsumableClass, int>)
            {
                writer.WriteStartObject();
                var dictionary = value as Dictionary<ConsumableClass, int>;
                foreach (var kv in dictionary)
                {
                    // Enum keys are cast to their integer value rather than written by name. For
                    // example, an enum member whose value is 3 becomes the property "3". ReadJson
                    // casts the parsed integer back to ConsumableClass, and that cast accepts any
                    // integer, not only named members.
                    writer.WritePropertyName(((int)kv.Key).ToString());
                    serializer.Serialize(writer, kv.Value);
                }
                writer.WriteEndObject();
            }
            else if (value is Dictionary<PlayerId, LeaderboardUserData>)
            {
                writer.WriteStartObject();
                var dictionary = value as Dictionary<PlayerId, LeaderboardUserData>;
                foreach (var kv in dictionary)
                {
                    // Here the whole key's ToString is used, not a value field. ReadJson rebuilds
                    // it with new PlayerId(key), so the round trip relies on ToString giving text
                    // that this constructor accepts.
                    writer.WritePropertyName(kv.Key.ToString());
                    serializer.Serialize(writer, kv.Value);
                }
                writer.WriteEndObject();
            }
            else if (value is Dictionary<VillageId, MapCountdownConfig>)
            {
                writer.WriteStartObject();
                var dictionary = value as Dictionary<VillageId, MapCountdownConfig>;
                foreach (var kv in dictionary)
                {
                    // Unlike the PublicVillageInfo branch, this one uses VillageId.ToString rather
                    // than its value field. Both are read back the same way through new
                    // VillageId(key).
                    writer.WritePropertyName(kv.Key.ToString());
                    serializer.Serialize(writer, kv.Value);
                }
                writer.WriteEndObject();
            }
            else if (value is Dictionary<VillageId, ClaimableMapRewardConfig>)
            {
                writer.WriteStartObject();
                var dictionary = value as Dictionary<VillageId, ClaimableMapRewardConfig>;
                foreach (var kv in dictionary)
                {
                    // Same VillageId.ToString key form as the countdown branch, read back with new
                    // VillageId(key).
                    writer.WritePropertyName(kv.Key.ToString());
                    serializer.Serialize(writer, kv.Value);
                }
                writer.WriteEndObject();
            }
            else if (value is Dictionary<MapId, ClaimableMapRewardConfig>)
            {
                writer.WriteStartObject();
                var dictionary = value as Dictionary<MapId, ClaimableMapRewardConfig>;
                foreach (var kv in dictionary)
                {
                    // Map ids are written via ToString and read back with new MapId(key), with no
                    // integer parsing.
                    writer.WritePropertyName(kv.Key.ToString());
                    serializer.Serialize(writer, kv.Value);
                }
                writer.WriteEndObject();
            }
            else if (value is Dictionary<MapId, MapConfig>)
            {
                writer.WriteStartObject();
                var dictionary = value as Dictionary<MapId, MapConfig>;
                foreach (var kv in dictionary)
                {
                    // Same MapId key handling as the reward branch above, applied to map configs.
                    writer.WritePropertyName(kv.Key.ToString());
                    serializer.Serialize(writer, kv.Value);
                }
                writer.WriteEndObject();
            }
            else if (value is Dictionary<TemplateId, StartSurvivorConfig>)
            {
                writer.WriteStartObject();
                var dictionary = value as Dictionary<TemplateId, StartSurvivorConfig>;
                foreach (var kv in dictionary)
                {
                    // The key's ToString is used here, while the SurvivorAvailableConfig branch
                    // writes the TemplateId value field. ReadJson reads both through new
                    // TemplateId(key).
                    writer.WritePropertyName(kv.Key.ToString());
                    serializer.Serialize(writer, kv.Value);
                }
                writer.WriteEndObject();
            }
            else if (value is Dictionary<string, SubscriptionConfig>)
            {
                writer.WriteStartObject();
                var dictionary = value as Dictionary<string, SubscriptionConfig>;
                foreach (var kv in dictionary)
                {
                    // String keys need no conversion and are written unchanged.
                    writer.WritePropertyName(kv.Key);
                    serializer.Serialize(writer, kv.Value);
                }
                writer.WriteEndObject();
            }
            else if (value is Dictionary<TemplateId, MembershipConfig>)
            {
                writer.WriteStartObject();
                var dictionary = value as Dictionary<TemplateId, MembershipConfig>;
                foreach (var kv in dictionary)
                {
                    // Membership configs use the TemplateId.ToString key form and are read back
                    // with new TemplateId(key).
                    writer.WritePropertyName(kv.Key.ToString());
                    serializer.Serialize(writer, kv.Value);
                }
                writer.WriteEndObject();
            }
            else
            {
                writer.WriteStartObject();
                // Any value that reaches this branch is treated as a Dictionary<WeaponId,
                // WeaponConfig>. It is the only writer for weapon configs, whose keys use the
                // numeric value-field form.
                var dictionary = value as Dictionary<WeaponId, WeaponConfig>;
                foreach (var kv in dictionary)
                {
                    writer.WritePropertyName(kv.Key.value.ToString());
                    serializer.Serialize(writer, kv.Value);
                }
                writer.WriteEndObject();
            }
        }

        /// <summary>
        /// Every branch follows the same two-stage plan. First, Populate reads the JSON object into
        /// a Dictionary&lt;string, V&gt;, where V is the target's value type, so values are
        /// deserialized by the serializer. Then a new instance of the requested type is created and
        /// each string key is converted to its key type. An object type matched by no branch yields
        /// null.
        /// </summary>
        public override object ReadJson(JsonReader reader, System.Type objectType, object existingValue, JsonSerializer serializer)
        {
            // A JSON null becomes a null dictionary before any branch runs, so no empty instance
            // is created for it.
            if (reader.TokenType == JsonToken.Null)
                return null;
            // IsAssignableFrom matches the exact closed dictionary type. Each branch tests a
            // distinct type, so the order of the checks does not change which branch is taken.
            if (typeof(Dictionary<SurvivorId, SurvivorConfig>).IsAssignableFrom(objectType))
            {
                // Index 1 of the generic arguments is the value type. For Dictionary<SurvivorId,
                // SurvivorConfig> that is SurvivorConfig, so the temporary dictionary below
                // becomes Dictionary<string, SurvivorConfig>.
                var dictType = objectType.GetGenericArguments()[1];
                // JSON property names are always strings, so a string-keyed dictionary can be
                // filled directly by the serializer. This leaves only key conversion to this
                // method.
                var genericDictType = typeof(Dictionary<,>).MakeGenericType(typeof(string), dictType);
                var genericDict = (System.Collections.IDictionary)System.Activator.CreateInstance(genericDictType);
                // Populate consumes the whole JSON object from the reader and deserializes every
                // value to the value type with the serializer's settings.
                serializer.Populate(reader, genericDict);
                // The result is created from objectType itself, so the caller gets exactly the
                // requested dictionary type. The non-generic IDictionary view lets one code shape
                // add typed entries.
                var dict = (System.Collections.IDictionary)System.Activator.CreateInstance(objectType);
                foreach (System.Collections.DictionaryEntry entry in genericDict)
                {
                    var key = (string)entry.Key;
                    var parsedKey = 0;
                    // int.TryParse accepts optional surrounding whitespace and a leading sign. For
                    // example "12" gives 12, "-3" gives -3, and "12a" fails.
                    var keyParsed = int.TryParse(key, out parsedKey);
                    // Any key that is not a valid integer stops the whole read with an exception
                    // carrying no message, so no partial dictionary is returned.
                    if (!keyParsed)
                        throw new System.Exception();
                    // Adding through IDictionary.Add throws if two property names parse to the
                    // same integer, as "7" and "07" would, because both become SurvivorId(7).
                    dict.Add(new SurvivorId(parsedKey), entry.Value);
                }
                return dict;
            }
            if (typeof(Dictionary<SurvivorId, float>).IsAssignableFrom(objectType))
            {
                var dictType = objectType.GetGenericArguments()[1];
                var genericDictType = typeof(Dictionary<,>).MakeGenericType(typeof(string), dictType);
                var genericDict = (System.Collections.IDictionary)System.Activator.CreateInstance(genericDictType);
                serializer.Populate(reader, genericDict);
                var dict = (System.Collections.IDictionary)System.Activator.CreateInstance(objectType);
                foreach (System.Collections.DictionaryEntry entry in genericDict)
                {
                    var key = (string)entry.Key;
                    var parsedKey = 0;
                    var keyParsed = int.TryParse(key, out parsedKey);
                    if (!keyParsed)
                        throw new System.Exception();
                    // Same integer-key rebuilding as above, with each entry's value already read
                    // as a float by Populate.
                    dict.Add(new SurvivorId(parsedKey), entry.Value);
                }
                return dict;
            }
            if (typeof(Dictionary<SurvivorId, SurvivorSpotId>).IsAssignableFrom(objectType))
            {
                var dictType = objectType.GetGenericArguments()[1];
                var genericDictType = typeof(Dictionary<,>).MakeGenericType(typeof(string), dictType);
                var genericDict = (System.Collections.IDictionary)System.Activator.CreateInstance(genericDictType);
                serializer.Populate(reader, genericDict);
                var dict = (System.Collections.IDictionary)System.Activator.CreateInstance(objectType);
                foreach (System.Collections.DictionaryEntry entry in genericDict)
                {
                    var key = (string)entry.Key;
                    var parsedKey = 0;
                    var keyParsed = int.TryParse(key, out parsedKey);
                    if (!keyParsed)
                        throw new System.Exception();
                    // Rebuilds SurvivorSpotId-valued entries with SurvivorId keys parsed the same
                    // way.
                    dict.Add(new SurvivorId(parsedKey), entry.Value);
                }
                return dict;
            }
            if (typeof(Dictionary<VillageId, PublicVillageInfo>).IsAssignableFrom(objectType))
            {
                var dictType = objectType.GetGenericArguments()[1];
                var genericDictType = typeof(Dictionary<,>).MakeGenericType(typeof(string), dictType);
                var genericDict = (System.Collections.IDictionary)System.Activator.CreateInstance(genericDictType);
                serializer.Populate(reader, genericDict);
                var dict = (System.Collections.IDictionary)System.Activator.CreateInstance(objectType);
                foreach (System.Collections.DictionaryEntry entry in genericDict)
                {
                    var key = (string)entry.Key;
                    // String-form ids are rebuilt directly from the property name with no parsing.
                    // Any text is passed to the VillageId constructor, and whatever that
                    // constructor does with it decides what happens on odd input.
                    dict.Add(new VillageId(key), entry.Value);
                }
                return dict;
            }
            if (typeof(Dictionary<BuildingId, BuildingConfig>).IsAssignableFrom(objectType))
            {
                var dictType = objectType.GetGenericArguments()[1];
                var genericDictType = typeof(Dictionary<,>).MakeGenericType(typeof(string), dictType);
                var genericDict = (System.Collections.IDictionary)System.Activator.CreateInstance(genericDictType);
                serializer.Populate(reader, genericDict);
                var dict = (System.Collections.IDictionary)System.Activator.CreateInstance(objectType);
                foreach (System.Collections.DictionaryEntry entry in genericDict)
                {
                    var key = (string)entry.Key;
                    var parsedKey = 0;
                    var keyParsed = int.TryParse(key, out parsedKey);
                    if (!keyParsed)
                        throw new System.Exception();
                    // Building ids require integer property names, matching the numeric text
                    // WriteJson produces for them.
                    dict.Add(new BuildingId(parsedKey), entry.Value);
                }
                return dict;
            }
            if (typeof(Dictionary<MissionId, MissionConfig>).IsAssignableFrom(objectType))
            {
                var dictType = objectType.GetGenericArguments()[1];
                var genericDictType = typeof(Dictionary<,>).MakeGenericType(typeof(string), dictType);
                var genericDict = (System.Collections.IDictionary)System.Activator.CreateInstance(genericDictType);
                serializer.Populate(reader, genericDict);
                var dict = (System.Collections.IDictionary)System.Activator.CreateInstance(objectType);
                foreach (System.Collections.DictionaryEntry entry in genericDict)
                {
                    var key = (string)entry.Key;
                    var parsedKey = 0;
                    var keyParsed = int.TryParse(key, out parsedKey);
                    if (!keyParsed)
                        throw new System.Exception();
                    // Mission ids follow the same rule: a non-integer property name aborts the
                    // read.
                    dict.Add(new MissionId(parsedKey), entry.Value);
                }
                return dict;
            }
            if (typeof(Dictionary<TemplateId, SurvivorAvailableConfig>).IsAssignableFrom(objectType))
            {
                var dictType = objectType.GetGenericArguments()[1];
                var genericDictType = typeof(Dictionary<,>).MakeGenericType(typeof(string), dictType);
                var genericDict = (System.Collections.IDictionary)System.Activator.CreateInstance(genericDictType);
                serializer.Populate(reader, genericDict);
                var dict = (System.Collections.IDictionary)System.Activator.CreateInstance(objectType);
                foreach (System.Collections.DictionaryEntry entry in genericDict)
                {
                    var key = (string)entry.Key;
                    // TemplateId keys are built from the raw string, whereas WriteJson writes this
                    // type's value field through ToString.
                    dict.Add(new TemplateId(key), entry.Value);
                }
                return dict;
            }
            if (typeof(Dictionary<WeaponId, WeaponConfig>).IsAssignableFrom(objectType))
            {
                var dictType = objectType.GetGenericArguments()[1];
                var genericDictType = typeof(Dictionary<,>).MakeGenericType(typeof(string), dictType);
                var genericDict = (System.Collections.IDictionary)System.Activator.CreateInstance(genericDictType);
                serializer.Populate(reader, genericDict);
                var dict = (System.Collections.IDictionary)System.Activator.CreateInstance(objectType);
                foreach (System.Collections.DictionaryEntry entry in genericDict)
                {
                    var key = (string)entry.Key;
                    var parsedKey = 0;
                    var keyParsed = int.TryParse(key, out parsedKey);
                    if (!keyParsed)
                        throw new System.Exception();
                    // This branch is the only reader for weapon configs. Its integer parsing
                    // mirrors the final branch of WriteJson.
                    dict.Add(new WeaponId(parsedKey), entry.Value);
                }
                return dict;
            }
            if (typeof(Dictionary<ConsumableClass, int>).IsAssignableFrom(objectType))
            {
                var dictType = objectType.GetGenericArguments()[1];
                var genericDictType = typeof(Dictionary<,>).MakeGenericType(typeof(string), dictType);
                var genericDict = (System.Collections.IDictionary)System.Activator.CreateInstance(genericDictType);
                serializer.Populate(reader, genericDict);
                var dict = (System.Collections.IDictionary)System.Activator.CreateInstance(objectType);
                foreach (System.Collections.DictionaryEntry entry in genericDict)
                {
                    var key = (string)entry.Key;
                    var parsedKey = 0;
                    var keyParsed = int.TryParse(key, out parsedKey);
                    if (!keyParsed)
                        throw new System.Exception();
                    // The cast applies no range check, so an integer with no matching
                    // ConsumableClass member is stored as is. A duplicate parsed value makes Add
                    // throw.
                    dict.Add((ConsumableClass)parsedKey, entry.Value);
                }
                return dict;
            }
            if (typeof(Dictionary<ConsumableSlotId, ConsumableSlotConfig>).IsAssignableFrom(objectType))
            {
                var dictType = objectType.GetGenericArguments()[1];
                var genericDictType = typeof(Dictionary<,>).MakeGenericType(typeof(string), dictType);
                var genericDict = (System.Collections.IDictionary)System.Activator.CreateInstance(genericDictType);
                serializer.Populate(reader, genericDict);
                var dict = (System.Collections.IDictionary)System.Activator.CreateInstance(objectType);
                foreach (System.Collections.DictionaryEntry entry in genericDict)
                {
                    var key = (string)entry.Key;
                    var parsedKey = 0;
                    var keyParsed = int.TryParse(key, out parsedKey);
                    if (!keyParsed)
                        throw new System.Exception();
                    // Consumable slot ids are parsed as integers and wrapped in ConsumableSlotId.
                    dict.Add(new ConsumableSlotId(parsedKey), entry.Value);
                }
                return dict;
            }
            if (typeof(Dictionary<PlayerId, LeaderboardUserData>).IsAssignableFrom(objectType))
            {
                var dictType = objectType.GetGenericArguments()[1];
                var genericDictType = typeof(Dictionary<,>).MakeGenericType(typeof(string), dictType);
                var genericDict = (System.Collections.IDictionary)System.Activator.CreateInstance(genericDictType);
                serializer.Populate(reader, genericDict);
                var dict = (System.Collections.IDictionary)System.Activator.CreateInstance(objectType);
                foreach (System.Collections.DictionaryEntry entry in genericDict)
                {
                    var key = (string)entry.Key;
                    // Player ids are built from the raw property name, the text WriteJson got from
                    // PlayerId.ToString.
                    dict.Add(new PlayerId(key), entry.Value);
                }
                return dict;
            }
            if (typeof(Dictionary<VillageId, MapCountdownConfig>).IsAssignableFrom(objectType))
            {
                var dictType = objectType.GetGenericArguments()[1];
                var genericDictType = typeof(Dictionary<,>).MakeGenericType(typeof(string), dictType);
                var genericDict = (System.Collections.IDictionary)System.Activator.CreateInstance(genericDictType);
                serializer.Populate(reader, genericDict);
                var dict = (System.Collections.IDictionary)System.Activator.CreateInstance(objectType);
                foreach (System.Collections.DictionaryEntry entry in genericDict)
                {
                    var key = (string)entry.Key;
                    // Countdown configs use the same VillageId rebuilding from text as the
                    // PublicVillageInfo branch.
                    dict.Add(new VillageId(key), entry.Value);
                }
                return dict;
            }
            if (typeof(Dictionary<MapId, MapConfig>).IsAssignableFrom(objectType))
            {
                var dictType = objectType.GetGenericArguments()[1];
                var genericDictType = typeof(Dictionary<,>).MakeGenericType(typeof(string), dictType);
                var genericDict = (System.Collections.IDictionary)System.Activator.CreateInstance(genericDictType);
                serializer.Populate(reader, genericDict);
                var dict = (System.Collections.IDictionary)System.Activator.CreateInstance(objectType);
                foreach (System.Collections.DictionaryEntry entry in genericDict)
                {
                    var key = (string)entry.Key;
                    // Map ids are built from the raw property name with no integer parsing.
                    dict.Add(new MapId(key), entry.Value);
                }
                return dict;
            }
            if (typeof(Dictionary<VillageId, ClaimableMapRewardConfig>).IsAssignableFrom(objectType))
            {
                var dictType = objectType.GetGenericArguments()[1];
                var genericDictType = typeof(Dictionary<,>).MakeGenericType(typeof(string), dictType);
                var genericDict = (System.Collections.IDictionary)System.Activator.CreateInstance(genericDictType);
                serializer.Populate(reader, genericDict);
                var dict = (System.Collections.IDictionary)System.Activator.CreateInstance(objectType);
                foreach (System.Collections.DictionaryEntry entry in genericDict)
                {
                    var key = (string)entry.Key;
                    // Reward configs keyed by VillageId are rebuilt exactly like the countdown
                    // branch.
                    dict.Add(new VillageId(key), entry.Value);
                }
                return dict;
            }
            if (typeof(Dictionary<MapId, ClaimableMapRewardConfig>).IsAssignableFrom(objectType))
            {
                var dictType = objectType.GetGenericArguments()[1];
                var genericDictType = typeof(Dictionary<,>).MakeGenericType(typeof(string), dictType);
                var genericDict = (System.Collections.IDictionary)System.Activator.CreateInstance(genericDictType);
                serializer.Populate(reader, genericDict);
                var dict = (System.Collections.IDictionary)System.Activator.CreateInstance(objectType);
                foreach (System.Collections.DictionaryEntry entry in genericDict)
                {
                    var key = (string)entry.Key;
                    // Reward configs keyed by MapId are rebuilt exactly like the MapConfig branch.
                    dict.Add(new MapId(key), entry.Value);
                }
                return dict;
            }
            if (typeof(Dictionary<TemplateId, StartSurvivorConfig>).IsAssignableFrom(objectType))
            {
                var dictType = objectType.GetGenericArguments()[1];
                var genericDictType = typeof(Dictionary<,>).MakeGenericType(typeof(string), dictType);
                var genericDict = (System.Collections.IDictionary)System.Activator.CreateInstance(genericDictType);
                serializer.Populate(reader, genericDict);
                var dict = (System.Collections.IDictionary)System.Activator.CreateInstance(objectType);
                foreach (System.Collections.DictionaryEntry entry in genericDict)
                {
                    var key = (string)entry.Key;
                    // StartSurvivorConfig keys are rebuilt from text through the TemplateId
                    // constructor.
                    dict.Add(new TemplateId(key), entry.Value);
                }
                return dict;
            }
            if (typeof(Dictionary<string, SubscriptionConfig>).IsAssignableFrom(objectType))
            {
                var dictType = objectType.GetGenericArguments()[1];
                var genericDictType = typeof(Dictionary<,>).MakeGenericType(typeof(string), dictType);
                var genericDict = (System.Collections.IDictionary)System.Activator.CreateInstance(genericDictType);
                serializer.Populate(reader, genericDict);
                var dict = (System.Collections.IDictionary)System.Activator.CreateInstance(objectType);
                foreach (System.Collections.DictionaryEntry entry in genericDict)
                {
                    // Keys are already strings here, so each entry is copied unchanged from the
                    // temporary dictionary into the requested type.
                    var key = entry.Key;
                    dict.Add(key, entry.Value);
                }
                return dict;
            }
            if (typeof(Dictionary<TemplateId, MembershipConfig>).IsAssignableFrom(objectType))
            {
                var dictType = objectType.GetGenericArguments()[1];
                var genericDictType = typeof(Dictionary<,>).MakeGenericType(typeof(string), dictType);
                var genericDict = (System.Collections.IDictionary)System.Activator.CreateInstance(genericDictType);
                serializer.Populate(reader, genericDict);
                var dict = (System.Collections.IDictionary)System.Activator.CreateInstance(objectType);
                foreach (System.Collections.DictionaryEntry entry in genericDict)
                {
                    var key = (string)entry.Key;
                    // Membership configs rebuild TemplateId keys from text, the same way as the
                    // other TemplateId branches.
                    dict.Add(new TemplateId(key), entry.Value);
                }
                return dict;
            }
            // Reached only when objectType matches none of the branches above. The caller then
            // receives null rather than an exception.
            return null;
        }

        /// <summary>
        /// Json.NET calls this to decide whether to route a declared type through this converter.
        /// Only types passing this test reach WriteJson and ReadJson, so a new dictionary type must
        /// be added here as well as to both methods.
        /// </summary>
        public override bool CanConvert(System.Type objectType)
        {
            // Each check is true for the exact closed dictionary type or a type derived from it.
            // The result is true when any one of the listed types matches.
            return typeof(Dictionary<SurvivorId, SurvivorConfig>).IsAssignableFrom(objectType) ||
                   typeof(Dictionary<SurvivorId, float>).IsAssignableFrom(objectType) ||
                   typeof(Dictionary<SurvivorId, SurvivorSpotId>).IsAssignableFrom(objectType) ||
                   typeof(Dictionary<VillageId, PublicVillageInfo>).IsAssignableFrom(objectType) ||
                   typeof(Dictionary<MissionId, MissionConfig>).IsAssignableFrom(objectType) ||
                   typeof(Dictionary<BuildingId, BuildingConfig>).IsAssignableFrom(objectType) ||
                   typeof(Dictionary<TemplateId, SurvivorAvailableConfig>).IsAssignableFrom(objectType) ||
                   typeof(Dictionary<WeaponId, WeaponConfig>).IsAssignableFrom(objectType) ||
                   typeof(Dictionary<ConsumableClass, int>).IsAssignableFrom(objectType) ||
                   typeof(Dictionary<PlayerId, LeaderboardUserData>).IsAssignableFrom(objectType) ||
                   typeof(Dictionary<ConsumableSlotId, ConsumableSlotConfig>).IsAssignableFrom(objectType) ||
                   typeof(Dictionary<VillageId, PublicVillageInfo>).IsAssignableFrom(objectType) ||
                   typeof(Dictionary<VillageId, MapCountdownConfig>).IsAssignableFrom(objectType) ||
                   typeof(Dictionary<MapId, MapConfig>).IsAssignableFrom(objectType) ||
                   typeof(Dictionary<VillageId, ClaimableMapRewardConfig>).IsAssignableFrom(objectType) ||
                   typeof(Dictionary<MapId, ClaimableMapRewardConfig>).IsAssignableFrom(objectType) ||
                   typeof(Dictionary<string, SubscriptionConfig>).IsAssignableFrom(objectType) ||
                   typeof(Dictionary<TemplateId, MembershipConfig>).IsAssignableFrom(objectType) ||
                   typeof(Dictionary<TemplateId, StartSurvivorConfig>).IsAssignableFrom(objectType);
        }
    }
}
