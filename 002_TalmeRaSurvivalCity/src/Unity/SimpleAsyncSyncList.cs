using System.Collections.Generic;
using Loxodon.Framework.Asynchronous;

namespace TalmeRa.SurvivalCity.Unity
{
    /// <summary>
    /// AsyncSyncList for inputs that are the identifiers themselves: keeps one asynchronous output
    /// per identifier, and a sync completes once every output has loaded.
    /// </summary>
    public class SimpleAsyncSyncList<TIdentifier, TOutput>
    where TOutput : IAsyncResult
    {
        private AsyncSyncList<TIdentifier, TIdentifier, TOutput> syncList;

        public SimpleAsyncSyncList(System.Func<TIdentifier, TOutput> createObject, System.Action<TIdentifier, TOutput> returnObject)
        {
            syncList = new AsyncSyncList<TIdentifier, TIdentifier, TOutput>(
                identifier => identifier,
                (identifier, input) => createObject(identifier),
                returnObject);
        }

        public int Count
        {
            get { return syncList.Count; }
        }

        public IAsyncResult Sync(IEnumerable<TIdentifier> identifiers)
        {
            return syncList.Sync(identifiers);
        }

        /// <summary>
        /// Returns every output, also those still loading.
        /// </summary>
        public void Clear()
        {
            syncList.Clear();
        }
    }
}
