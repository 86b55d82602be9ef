using System;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity
{
    /// <summary>
    /// Keeps one output per identifier: each Sync creates outputs for identifiers seen for the
    /// first time and returns those whose identifier is gone.
    /// </summary>
    public class SimpleSyncList<TIdentifier, TOutput>
    {
        private Dictionary<TIdentifier, TOutput> objects;
        private Func<TIdentifier, TOutput> createObject;
        private Action<TOutput> returnObject;

        public SimpleSyncList(Func<TIdentifier, TOutput> createObject, Action<TOutput> returnObject)
        {
            this.createObject = createObject;
            this.returnObject = returnObject;
            this.objects = new Dictionary<TIdentifier, TOutput>();
        }

        /// <summary>
        /// A repeated identifier in one input is created only once.
        /// </summary>
        public void Sync(IEnumerable<TIdentifier> identifiers)
        {
            HashSet<TIdentifier> missing = new HashSet<TIdentifier>(objects.Keys);
            foreach (var identifier in identifiers)
            {
                if (missing.Remove(identifier) || objects.ContainsKey(identifier))
                {
                    continue;
                }
                objects.Add(identifier, createObject(identifier));
            }

            // Outputs are returned before removal, so the callback still receives the object.
            foreach (var identifier in missing)
            {
                returnObject(objects[identifier]);
                objects.Remove(identifier);
            }
        }
    }
}
