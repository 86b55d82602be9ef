/*
 * Keeps created objects in step with a changing input set and hands new ones out a page at a time.
 * Sync records inputs by identifier and returns, through returnObject, objects whose identifiers
 * vanished, creating none. FetchItems walks those inputs from a cursor, creating objects only for
 * identifiers that have none. Clear returns everything and resets.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace TalmeRa.SurvivalCity.Unity
{
    public class PagedSyncList<TIdentifier, TInput, TOutput>
    {
        public System.Action OnEndOfList;
        
        private Dictionary<TIdentifier, TOutput> objects;
        private Func<TInput, TIdentifier>        getIdentifier;
        private Func<TIdentifier, TInput, TOutput>        createObject;
        private Action<TOutput>                  returnObject;

        /// <summary>
        /// Cursor into the enumeration order of inputs; Sync and Clear reset it to zero so paging
        /// restarts.
        /// </summary>
        private int currentIndex;

        private Dictionary<TIdentifier, TInput> inputs;

        public PagedSyncList(Func<TInput, TIdentifier> getIdentifier, Func<TIdentifier, TInput, TOutput> createObject,
            Action<TOutput> returnObject)
        {
            this.getIdentifier  = getIdentifier;
            this.createObject   = createObject;
            this.returnObject   = returnObject;
            this.objects        = new Dictionary<TIdentifier, TOutput>();
            this.inputs         = new Dictionary<TIdentifier, TInput>();
            this.currentIndex   = 0;
        }

        public IEnumerable<TOutput> GetList()
        {
            return objects.Values;
        }

        public void Sync(IEnumerable<TInput> inputs)
        {
            // Starts as every identifier that has an object; identifiers found in the new inputs
            // are removed, leaving only those to return.
            HashSet<TIdentifier> visibles = new HashSet<TIdentifier>(this.objects.Keys);
            this.inputs.Clear();
            currentIndex = 0;
            foreach (var input in inputs)
            {
                TIdentifier inputIdentifier = getIdentifier(input);

                if (visibles.Contains(inputIdentifier))
                {
                    visibles.Remove(inputIdentifier);
                }
                
                // Dictionary.Add throws ArgumentException if two inputs share an identifier.
                this.inputs.Add(inputIdentifier, input);
            }

            foreach (var removed in visibles)
            {
                TOutput hidden = this.objects[removed];
                returnObject(hidden);

                this.objects.Remove(removed);
            }
        }

        public List<TOutput> FetchItems(int count)
        {
            if (currentIndex >= inputs.Count)
            {
                // Null, not an empty list, means the cursor was already past the end.
                return null;
            }
            
            List<TOutput> returnList = new List<TOutput>(count);
            for (int i = 0; i < count; i++)
            {
                if (currentIndex >= inputs.Count)
                {
                    // This fires only when the end is hit partway through a page; a page ending
                    // exactly on the last input skips it, and the next call returns null.
                    if (this.OnEndOfList != null)
                    {
                        this.OnEndOfList();
                    }
                    break;
                }

                var input = inputs.ElementAt(currentIndex);
                // Existing objects are skipped but still use up one of the count slots, so with 10
                // inputs of which 4 already have objects, FetchItems(10) returns 6.
                if (!this.objects.ContainsKey(input.Key))
                {
                    TOutput output = createObject(input.Key, input.Value);
                    this.objects.Add(input.Key, output);
                    returnList.Add(output);
                }

                currentIndex++;
            }

            return returnList;
        }

        public void Clear()
        {
            // Need to return the object
            foreach (var output in this.objects)
            {
                returnObject(output.Value);
            }

            this.objects.Clear();
            this.inputs.Clear();
            this.currentIndex = 0;
        }
    }
}
