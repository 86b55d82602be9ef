/*
 * A ScriptableObject that maps string ids to values of T, serialized as two parallel lists and
 * looked up through a lazily built Dictionary. All lookups read that dictionary; GetObject and
 * TryGetObject honor an optional fallback value, while GetObjectOrNull does not.
 */
using System.Collections.Generic;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    [System.Serializable]
    public class AnyTypeDictionary <T> : ScriptableObject
    {
        [SerializeField]
        private bool useFallbackObject = false;
        
        [SerializeField]
        private T fallbackObject = default(T);
        
        [SerializeField]
        private List<string> objectIds = new List<string>();

        [SerializeField]
        private List<T> objects = new List<T>();

        private Dictionary<string, T> _objectDictionary;
        
        /// <summary>
        /// Built on first access by pairing ids with objects by index. Null ids are skipped, ids
        /// past the end of objects map to default(T), and a duplicate id makes Add throw. Example:
        /// ids a,b,c with objects x,y give a→x, b→y, c→default.
        /// </summary>
        private Dictionary<string, T> ObjectDictionary
        {
            get
            {
                if (_objectDictionary == null)
                {
                    _objectDictionary = new Dictionary<string, T>(objectIds.Count);
                    var length = Mathf.Min(objectIds.Count, objects.Count);
                    for(int i = 0; i < length; i++)
                    {
                        var objectId = objectIds[i];
                        if(objectId == null)
                        {
                            continue;
                        }
                        _objectDictionary.Add(objectId, objects[i]);
                    }
                    for (int i = length; i < objectIds.Count; i++)
                    {
                        var objectId = objectIds[i];
                        if(objectId == null)
                        {
                            continue;
                        }
                        _objectDictionary.Add(objectId, default(T));
                    }
                }

                return _objectDictionary;
            }
        }

        public T GetObject(string id)
        {
            T obj;
            var foundObject = TryGetObject(id, out obj);
            if (!foundObject && !useFallbackObject)
            {
                // Throws only when the key is missing and no fallback is enabled.
                throw new KeyNotFoundException(string.Format("The given key '{0}' was not present in the dictionary '{1}'", id, name));
            }
            return obj;
        }
        
        
        public bool TryGetObject(string id, out T obj)
        {
            // With useFallbackObject set, a missing key yields fallbackObject and returns true.
            var foundObject = ObjectDictionary.TryGetValue(id, out obj);

            if (foundObject || !useFallbackObject)
            {
                return foundObject;
            }
            
            obj = fallbackObject;
            return true;
        }


        /// <summary>
        /// Ignores the fallback: a missing key gives default(T).
        /// </summary>
        public T GetObjectOrNull(string id)
        {
            var obj = default(T);
            ObjectDictionary.TryGetValue(id, out obj);
            return obj;
        }

        public bool HasPrefab(string id)
        {
            return ObjectDictionary.ContainsKey(id);
        }

        public void SetPrefab(string id, T obj)
        {
            // Changes only the runtime dictionary, not the serialized lists.
            ObjectDictionary[id] = obj;
        }

        public List<string> GetKeys()
        {
            // Copies the serialized id list, so ids added by SetPrefab are absent and null ids are
            // included.
            return new List<string>(objectIds);
        }

    }
}
