/*
 * Keeps a dictionary of asynchronously prepared objects in step with a changing set of inputs,
 * keyed by an identifier taken from each input. Sync runs a coroutine that creates objects for new
 * identifiers, hands objects whose identifiers vanished to the return callback and removes them,
 * then waits frame by frame until every non-null object reports IsDone. Starting another Sync
 * cancels the running one, and Clear hands every object back and empties the list.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Loxodon.Framework.Asynchronous;
using Loxodon.Framework.Execution;
using System;
using IAsyncResult = Loxodon.Framework.Asynchronous.IAsyncResult;

namespace TalmeRa.SurvivalCity.Unity
{
    public class AsyncSyncList<TIdentifier, TInput, TOutput>
    where TOutput : IAsyncResult
    {
        private Dictionary<TIdentifier, TOutput> objects;
        private Func<TInput, TIdentifier> getIdentifier;
        private Func<TIdentifier, TInput, TOutput> createObject;
        private Action<TIdentifier, TOutput> returnObject;

        private IAsyncResult asyncSyncResult;
        private HashSet<TIdentifier> missingObjectIdentifiers = new HashSet<TIdentifier>();

        public AsyncSyncList(Func<TInput, TIdentifier> getIdentifier, Func<TIdentifier, TInput, TOutput> createObject, Action<TIdentifier, TOutput> returnObject)
        {
            this.getIdentifier = getIdentifier;
            this.createObject = createObject;
            this.returnObject = returnObject;
            this.objects = new Dictionary<TIdentifier, TOutput>();
        }

        public int Count {
            get {
                return objects.Count;
            }
        }

        /// <summary>
        /// Returns the dictionary's live value view, which changes with later syncs.
        /// </summary>
        public IEnumerable<TOutput> GetList()
        {
            return objects.Values;
        }

        public IAsyncResult Sync(IEnumerable<TInput> inputs)
        {
            // Only one sync runs at a time; a newer input set cancels the earlier coroutine.
            if (asyncSyncResult != null)
            {
                asyncSyncResult.Cancel();
            }
            asyncSyncResult = Executors.RunOnCoroutine(DoSync(inputs));
            return asyncSyncResult;
        }

                private IEnumerator DoSync(IEnumerable<TInput> inputs)
        {
            // Every known identifier starts as missing and is struck off when an input names it;
            // e.g. with objects A and B and inputs B and C, B is kept, C is created, and A is
            // returned and removed. Identifiers must be distinct within one input set, since a
            // repeat reaches Add and throws.
            missingObjectIdentifiers.Clear();
            foreach (KeyValuePair<TIdentifier, TOutput> keyValue in objects)
            {
                missingObjectIdentifiers.Add(keyValue.Key);
            }

            foreach (TInput input in inputs)
            {
                TIdentifier identifier = getIdentifier(input);
                if (missingObjectIdentifiers.Contains(identifier))
                {
                    missingObjectIdentifiers.Remove(identifier);
                }
                else
                {
                    TOutput output = createObject(identifier, input);
                    objects.Add(identifier, output);
                }
            }

            foreach (TIdentifier missingObjectIdentifier in missingObjectIdentifiers)
            {
                TOutput objectToReturn = objects[missingObjectIdentifier];
                returnObject(missingObjectIdentifier, objectToReturn);
                objects.Remove(missingObjectIdentifier);
            }

            var finished = false;
            do
            {
                // At least one frame passes before the check, and null outputs count as finished.
                finished = true;
                yield return null;

                foreach (KeyValuePair<TIdentifier, TOutput> keyValue in objects)
                {
                    if (keyValue.Value != null)
                    {
                        if (!keyValue.Value.IsDone)
                        {
                            finished = false;
                            break;
                        }
                    }
                }
            }
            while(!finished);
        }

        public void Clear()
        {
            foreach (KeyValuePair<TIdentifier, TOutput> keyValue in objects)
            {
                returnObject(keyValue.Key, keyValue.Value);
            }
            objects.Clear();
        }
    }
}
