/*
 * Loads Unity assets for an AssetPath according to its location: AssetBundle paths go to the
 * injected IResources, Resources paths go to Unity's Resources API after an error is logged, and
 * None yields null or an empty result. Synchronous getters return the object directly.
 * Asynchronous ones build a ProgressResult promise, wrap a coroutine that fills it in a loading
 * task, and hand the task to the ITaskExecutor. The loading coroutines poll their request once per
 * frame, forward progress, stop quietly when the promise is cancelled, and finish with either the
 * asset at progress 1 or an exception when nothing was loaded.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;
using TalmeRa.SurvivalCity;
using Loxodon.Framework.Asynchronous;
using Loxodon.Framework.Bundles;
using Loxodon.Framework.Execution;

namespace TalmeRa.SurvivalCity.Unity
{
	/// <summary>
	/// Manages Loading of Assets from
	/// - Resources
	/// - AssetBundles (currently attached)
	/// </summary>
	public class AssetLoaderService : IAssetLoaderService
	{
		public AssetLoaderService( IResources resources, ITaskExecutor taskExecutor )
		{
			this.resources = resources;
			this.executor = taskExecutor;
		}

		public IResources AssetResources { 
			get {
				return resources;
			}
		}
		
		public GameObject GetObjectOrNull( AssetPath assetPath )
		{
			return GetObjectOrNull<GameObject>( assetPath );
		}
		
		/// <summary>
		/// Bundle loads pass straight through to IResources, but a Resources location is not loaded
		/// here at all and returns null just like None, so callers must null-check.
		/// </summary>
		public IProgressResult<float, T[]> GetAssetsAtPathAsync<T>( AssetPath assetPath ) where T : UnityEngine.Object
		{
			switch ( assetPath.location )
			{
				case AssetPath.Location.AssetBundle:
					return resources.LoadAssetsAtPathAsync<T>( assetPath.PathWithinAssets );

				case AssetPath.Location.Resources:
					Debug.LogError( "Loading from Resources is not supported anymore. Loading " + assetPath );
					return null;

				case AssetPath.Location.None:
					return null;

				default:
					throw new NotImplementedException(); 
			}
		}
		
		/// <summary>
		/// Unlike the array variant, a Resources location still loads the asset asynchronously
		/// after the error log, and None gives a result that completes with a null asset instead of
		/// returning null.
		/// </summary>
		public IProgressResult<float, T> GetAssetAsync<T>( AssetPath assetPath ) where T : UnityEngine.Object
		{
			switch ( assetPath.location )
			{
				case AssetPath.Location.AssetBundle:
					return resources.LoadAssetAsync<T>( assetPath.PathWithinAssets );

				case AssetPath.Location.Resources:
					Debug.LogError( "Loading from Resources is not supported anymore. Loading " + assetPath );
					return LoadResource<T>( assetPath );

				case AssetPath.Location.None:
					return ReturnEmptyAsset<T>();

				default:
					throw new NotImplementedException(); 
			}
		}

		/// <summary>
		/// onAssetReady is registered on the returned result and receives its Result once it
		/// finishes; for None and for unknown locations it is invoked with null right away, before
		/// null is returned or the exception is thrown.
		/// </summary>
		public IProgressResult<float, T> GetAssetAsync<T>( AssetPath assetPath, Action<T> onAssetReady ) where T : UnityEngine.Object
		{
			switch ( assetPath.location )
			{
				//Load by using AssetBundle
				case AssetPath.Location.AssetBundle:
					var bundleAssetResult = LoadAssetFromBundle<T>( assetPath );
					bundleAssetResult.Callbackable().OnCallback( progress => onAssetReady( progress.Result ) );
					return bundleAssetResult;

				//Load by using Resources
				case AssetPath.Location.Resources:
					Debug.LogError( "Loading from Resources is not supported anymore. Loading " + assetPath );
				
					var resourceAssetResult = LoadResource<T>( assetPath );
					resourceAssetResult.Callbackable().OnCallback( progress => onAssetReady( progress.Result ) );
					return resourceAssetResult;
				
				//Empty result
				case AssetPath.Location.None:
					var result = ReturnEmptyAsset<T>();
					onAssetReady( null );
					return null;
				
				default:
					onAssetReady( null );
					throw new NotImplementedException(); 
			}
		}

		public T GetObjectOrNull<T>( AssetPath assetPath ) where T : UnityEngine.Object
		{
			if ( assetPath.location == AssetPath.Location.None )
			{
				return null;
			}

			switch ( assetPath.location )
			{
				case AssetPath.Location.AssetBundle:
					var asset = resources.LoadAsset<T>( assetPath.PathWithinAssets );
					return asset;
					
				case AssetPath.Location.Resources:
					Debug.LogError( "Loading from Resources is not supported anymore. Loading " + assetPath );
					
					// Resources.LoadAll returns every asset of type T under the folder, and the
					// loop picks the first whose name equals assetPath.name; with assets Tent and
					// Wall and a name of Wall, Wall is returned, and no match gives null.
					var ressourcePath = assetPath.ResourcePath;
					var resourceAssets = Resources.LoadAll<T>( ressourcePath );
					foreach ( var a in resourceAssets )
					{
						if ( a.name == assetPath.name )
						{
							return a;
						}
					}
					return null;
					
				case AssetPath.Location.None:
					return null;

				default:
					throw new NotImplementedException(); 
			}
		}
		
		public T[] GetObjectsAtPath<T>( AssetPath assetPath ) where T : UnityEngine.Object
		{
			// A None location returns null through this early check, not an empty array.
			if ( assetPath.location == AssetPath.Location.None )
			{
				return null;
			}
			
			switch ( assetPath.location )
			{
				case AssetPath.Location.AssetBundle:
					var assetsInBundle = resources.LoadAssetsAtPath<T>( assetPath.PathWithinAssets );
					return assetsInBundle;
					
				case AssetPath.Location.Resources:
					Debug.LogError( "Loading from Resources is not supported anymore. Loading " + assetPath );
					
					var resourcePath = assetPath.ResourcePath;
					var resourceAssets = Resources.LoadAll<T>( resourcePath );
					return resourceAssets;
					
				case AssetPath.Location.None:
					return new T[ 0 ];

				default:
					throw new NotImplementedException(); 
			}
		}

		/// <summary>
		/// Finishes the promise on its first step with progress 1 and a null asset.
		/// </summary>
		protected IEnumerator DoReturnEmptyAsset<T>(IProgressPromise<float, T> promise) where T : UnityEngine.Object
		{
			promise.UpdateProgress(1);
			promise.SetResult(null);
			yield break;
		}

		protected IEnumerator DoLoadAssetFromBundle<T>(IProgressPromise<float, T> promise, AssetPath assetPath) where T : UnityEngine.Object
		{
			var result = resources.LoadAssetAsync<T>( assetPath.PathWithinAssets );
			
			while ( !result.IsDone )
			{
				// A cancelled promise ends the coroutine without setting a result or exception;
				// the underlying bundle load is not cancelled here.
				if ( promise.IsCancelled )
				{
					yield break;
				}

				promise.UpdateProgress( result.Progress );
				yield return null;
			}
			
			T asset = result.Result;
			// A null result is turned into an exception naming the asset and its path, so
			// listeners see a failure rather than a null asset.
			if ( asset == null ) {
				promise.SetException( new Exception( string.Format( "Failed to load the Asset from Bundle '{0}' at the address '{1}'.", assetPath.name, assetPath.path ) ) );
				yield break;
			}

			// Progress is raised to 1 before the result is set so listeners reach completion at
			// full progress.
			promise.UpdateProgress(1);
			promise.SetResult(asset);
		}

		/// <summary>
		/// Same polling pattern for all assets under assetsPath.path, failing when the returned
		/// array is null.
		/// </summary>
		protected IEnumerator DoLoadAssetsFromBundleAsync<T>(IProgressPromise<float, T> promise, AssetPath assetsPath) where T : UnityEngine.Object
		{
			var result = resources.LoadAssetsAtPathAsync<T>( assetsPath.path );
			
			while ( !result.IsDone )
			{
				if ( promise.IsCancelled )
				{
					yield break;
				}

				promise.UpdateProgress( result.Progress );
				yield return null;
			}

			var assets = result.Result;
			if ( assets == null ) {
				promise.SetException( new Exception( string.Format( "Failed to load the Assets for path '{0}'.", assetsPath.path ) ) );
				yield break;
			}

			promise.UpdateProgress(1);
			promise.SetResult(assets);
		}

		protected IEnumerator DoLoadResource<T>(IProgressPromise<float, T> promise, AssetPath assetPath) where T : UnityEngine.Object
		{
			ResourceRequest resourceRequest = Resources.LoadAsync<T>( assetPath.ResourcePath );
			while ( !resourceRequest.isDone )
			{
				if ( promise.IsCancelled )
				{
					yield break;
				}

				promise.UpdateProgress( resourceRequest.progress );
				yield return null;
			}

			// The as cast yields null when the loaded object is not a T, which is reported the
			// same way as a missing resource.
			T asset = resourceRequest.asset as T;
			if ( asset == null ) {
				promise.SetException( new Exception( string.Format( "Failed to load the Resource '{0}' at the address '{1}'.", assetPath.name, assetPath.path ) ) );
				yield break;
			}

			promise.UpdateProgress(1);
			promise.SetResult(asset);
		}

		/// <summary>
		/// Each async entry point pairs one promise with the coroutine that completes it; the
		/// task's IsDone mirrors that promise, so the task counts as done only once a result or
		/// exception is set.
		/// </summary>
		protected virtual IProgressResult<float, T> ReturnEmptyAsset<T>() where T : UnityEngine.Object
		{
			ProgressResult<float, T> result = new ProgressResult<float, T>(true);
			AssetFromBundleLoadingTask<float, T> task = new AssetFromBundleLoadingTask<float, T>(result, DoReturnEmptyAsset(result));
			executor.Execute(task);

			return result;
		}

		protected virtual IProgressResult<float, T> LoadAssetFromBundle<T>( AssetPath assetPath ) where T : UnityEngine.Object
		{
			ProgressResult<float, T> result = new ProgressResult<float, T>(true);
			AssetFromBundleLoadingTask<float, T> task = new AssetFromBundleLoadingTask<float, T>(result, DoLoadAssetFromBundle(result, assetPath));
			executor.Execute(task);

			return result;
		}

		protected virtual IProgressResult<float, T> LoadResource<T>(AssetPath assetPath) where T : UnityEngine.Object
		{
			ProgressResult<float, T> result = new ProgressResult<float, T>(true);
			// Resource loads use ResourceLoadingTask, which behaves the same as the bundle task
			// type.
			ResourceLoadingTask<float, T> task = new ResourceLoadingTask<float, T>(result, DoLoadResource(result, assetPath));
			executor.Execute(task);

			return result;
		}
		
		private ProgressResult<float, AssetBundle> loadResult;
		private ITaskExecutor executor;
		private IResources resources;
	}

	/// <summary>
	/// Adapts a coroutine and its promise to ITask: IsDone mirrors the promise, Priority is always
	/// 0, and StartTime is the creation time in milliseconds, e.g. 25,000 ticks become 2 ms.
	/// </summary>
	internal class AssetFromBundleLoadingTask<TProgress, TResult> : ITask
	{
		public AssetFromBundleLoadingTask(IProgressPromise<TProgress, TResult> result, IEnumerator routine) {
			this.result = result;
			this.routine = routine;

			startTime = DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond;
		}
		
		public bool IsDone { 
			get {
				return result.IsDone;
			}
		}
		
		public long StartTime { 
			get {
				return startTime;
			}
		}
		
		public int Priority { 
			get {
				return 0;
			}
		}
		
		public virtual IEnumerator GetRoutine() {
			return routine;
		}

		/// <summary>
		/// Disposing only drops the references to the promise and routine; later calls do nothing.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (!disposed)
			{
				result = null;
				routine = null;
				disposed = true;
			}
		}

		public void Dispose()
		{
			Dispose(true);
		}
		
		private long startTime;
		private IEnumerator routine;
		private IProgressPromise<TProgress, TResult> result;
		private bool disposed = false;
	}

	/// <summary>
	/// Same contract as AssetFromBundleLoadingTask, used for Resources loads.
	/// </summary>
	internal class ResourceLoadingTask<TProgress, TResult> : ITask
	{
		public ResourceLoadingTask(IProgressPromise<TProgress, TResult> result, IEnumerator routine) {
			this.result = result;
			this.routine = routine;

			startTime = DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond;
		}
		
		public bool IsDone { 
			get {
				return result.IsDone;
			}
		}
		
		public long StartTime { 
			get {
				return startTime;
			}
		}
		
		public int Priority { 
			get {
				return 0;
			}
		}
		
		public virtual IEnumerator GetRoutine() {
			return routine;
		}

		protected virtual void Dispose(bool disposing)
		{
			if (!disposed)
			{
				result = null;
				routine = null;
				disposed = true;
			}
		}

		public void Dispose()
		{
			Dispose(true);
		}
		
		private long startTime;
		private IEnumerator routine;
		private IProgressPromise<TProgress, TResult> result;
		private bool disposed = false;
	}
}
