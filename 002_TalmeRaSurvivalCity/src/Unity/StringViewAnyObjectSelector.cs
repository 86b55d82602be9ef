using Loxodon.Framework.Asynchronous;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    /// <summary>
    /// Looks the string value up in an object table, loads the object asynchronously and hands it
    /// to ApplyObject. A newer value cancels the load of the older one, so a late load never
    /// overwrites it.
    /// </summary>
    public abstract class StringViewAnyObjectSelector<TDictionary, TObject> : StringView
        where TDictionary : AnyObjectDictionary<TObject>
        where TObject : Object
    {
        public TDictionary Dictionary;

        private IProgressResult<float, TObject> objectRequest = null;

        /// <summary>
        /// foundKey tells whether the table knew the value (or has a fallback); obj is the loaded
        /// object, or null.
        /// </summary>
        protected abstract void ApplyObject(bool foundKey, TObject obj);

        protected override IProgressResult<float> OnValueChanged()
        {
            if (Dictionary == null)
            {
                Debug.LogWarningFormat("Dictionary is not assigned: {0}", gameObject.name);
                return null;
            }

            if (objectRequest != null)
            {
                objectRequest.Cancel();
                objectRequest = null;
            }

            var foundKey = Dictionary.TryGetObject(Value, out objectRequest);
            if (objectRequest != null)
            {
                objectRequest.Callbackable().OnCallback(result =>
                {
                    if (objectRequest == result)
                    {
                        objectRequest = null;
                    }
                    if (!result.IsCancelled)
                    {
                        ApplyObject(foundKey, result.Result);
                    }
                });
            }
            else
            {
                // Without a loader there is nothing to wait for.
                ApplyObject(foundKey, null);
            }

            return objectRequest;
        }

        protected override void OnValidate()
        {

        }
    }
}
