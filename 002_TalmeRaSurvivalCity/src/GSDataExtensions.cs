/*
 * Reads a GameSparks GSData list entry through the object's private _data dictionary, found by
 * reflection. A value already stored as a List<GSData> is handed back as that same object; any
 * other entry goes through the public GetGSDataList.
 */
using System.Collections.Generic;
using System.Dynamic;
using System.Reflection;
using GameSparks.Core;

namespace TalmeRa.SurvivalCity
{
    public static class GSDataExtensions
    {
        /// <summary>
        /// Returns the list of GSData stored under the given name
        /// </summary>
        public static List<GSData> GetGSDataListExtension(this GSData gsData, string name)
        {
            IDictionary<string, object> dataDictionary = GSDataExtensions.GetPrivateField<IDictionary<string, object>>(gsData, "_data");

            if (dataDictionary.ContainsKey(name) && dataDictionary[name] is List<GSData>)
            {
                return (List<GSData>)dataDictionary[name];
            }
            else
            {
                return gsData.GetGSDataList(name);
            }
        }

        /// <summary>
        /// Type.GetField with NonPublic does not find private fields declared on base classes, so
        /// the loop climbs the hierarchy one type at a time and throws once the root type also
        /// lacks the field.
        /// </summary>
        private static T GetPrivateField<T>(object instance, string fieldName)
        {
            System.Type type = instance.GetType();
            FieldInfo field = null;
            while (field == null)
            {
                field = type.GetField(fieldName, BindingFlags.Instance | BindingFlags.NonPublic);
                if (field == null && type.BaseType == null)
                    throw new System.Exception();
                type = type.BaseType;
            }

            object o = field.GetValue(instance);
            return (T)o;
        }
    }
}
