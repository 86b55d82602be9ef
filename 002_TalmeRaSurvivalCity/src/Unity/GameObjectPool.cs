using System;
using System.Collections.Generic;
using Loxodon.Framework.Asynchronous;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
	/// <summary>
	/// The pool of game objects keyed by asset path, at once and asynchronously: a request takes
	/// an instance handed back for that path, else instantiates the prefab that the asset loader
	/// service loads. A path without an asset gives null (asynchronously a result holding null, and
	/// the loader's exception if it failed). Returning a result that has not finished cancels it.
	/// </summary>
	public class GameObjectPool : IIdPool<GameObject>, IAsyncIdPool<GameObject>
	{
		public GameObject TryGet(AssetPath id)
		{
			return Get(id, instance => { });
		}

		public GameObject TryGet(AssetPath id, Vector3 position)
		{
			return Get(id, instance => instance.transform.position = position);
		}

		public GameObject TryGet(AssetPath id, Vector3 position, Quaternion rotation)
		{
			return Get(id, instance => Place(instance, position, rotation));
		}

		public GameObject TryGet(AssetPath id, Transform parent)
		{
			return Get(id, instance => instance.transform.SetParent(parent, false));
		}

		public IProgressResult<float, GameObject> TryGetAsync(AssetPath assetPath)
		{
			return GetAsync(assetPath, instance => { });
		}

		public IProgressResult<float, GameObject> TryGetAsync(AssetPath assetPath, Vector3 position)
		{
			return GetAsync(assetPath, instance => instance.transform.position = position);
		}

		public IProgressResult<float, GameObject> TryGetAsync(AssetPath assetPath, Vector3 position, Quaternion rotation)
		{
			return GetAsync(assetPath, instance => Place(instance, position, rotation));
		}

		public IProgressResult<float, GameObject> TryGetAsync(AssetPath assetPath, Transform parent)
		{
			return GetAsync(assetPath, instance => instance.transform.SetParent(parent, false));
		}

		public void Return(GameObject instance)
		{
			instance.SetActive(false);
			var path = paths[instance];
			Stack<GameObject> instances;
			if (!returned.TryGetValue(path, out instances))
			{
				instances = new Stack<GameObject>();
				returned[path] = instances;
			}
			instances.Push(instance);
		}

		public void Return(IAsyncResult<GameObject> instance)
		{
			if (!instance.IsDone)
			{
				instance.Cancel();
			}
			else if (instance.Result != null)
			{
				Return(instance.Result);
			}
		}

		public bool IsInitialized
		{
			get { return true; }
		}

		private GameObject Get(AssetPath id, Action<GameObject> place)
		{
			var instance = TakeReturned(id);
			if (instance == null)
			{
				var prefab = Singletons.AssetLoaderService.GetObjectOrNull(id);
				if (prefab == null)
				{
					return null;
				}
				instance = Create(id, prefab);
			}
			place(instance);
			instance.SetActive(true);
			return instance;
		}

		private IProgressResult<float, GameObject> GetAsync(AssetPath assetPath, Action<GameObject> place)
		{
			var result = new ProgressResult<float, GameObject>(true);
			var instance = TakeReturned(assetPath);
			if (instance != null)
			{
				place(instance);
				instance.SetActive(true);
				result.SetResult(instance);
				return result;
			}

			var load = Singletons.AssetLoaderService.GetAssetAsync<GameObject>(assetPath);
			load.Callbackable().OnProgressCallback(result.UpdateProgress);
			load.Callbackable().OnCallback(loaded =>
			{
				// A result returned before its load ended was cancelled; nothing is made for it.
				if (result.IsCancelled)
				{
					return;
				}
				if (loaded.Exception != null)
				{
					result.SetException(loaded.Exception);
					return;
				}
				GameObject created = null;
				if (loaded.Result != null)
				{
					created = Create(assetPath, loaded.Result);
					place(created);
				}
				result.SetResult(created);
			});
			return result;
		}

		/// <summary>
		/// An instance handed back for the path, skipping those destroyed since, or null.
		/// </summary>
		private GameObject TakeReturned(AssetPath path)
		{
			Stack<GameObject> instances;
			if (returned.TryGetValue(path, out instances))
			{
				while (instances.Count > 0)
				{
					var instance = instances.Pop();
					if (instance != null)
					{
						return instance;
					}
				}
			}
			return null;
		}

		private GameObject Create(AssetPath path, GameObject prefab)
		{
			var instance = UnityEngine.Object.Instantiate(prefab);
			paths[instance] = path;
			return instance;
		}

		private static void Place(GameObject instance, Vector3 position, Quaternion rotation)
		{
			instance.transform.position = position;
			instance.transform.rotation = rotation;
		}

		private readonly Dictionary<AssetPath, Stack<GameObject>> returned = new Dictionary<AssetPath, Stack<GameObject>>();
		private readonly Dictionary<GameObject, AssetPath> paths = new Dictionary<GameObject, AssetPath>();
	}
}
