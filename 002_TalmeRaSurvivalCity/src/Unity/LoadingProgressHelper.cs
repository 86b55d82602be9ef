/*
 * Static helpers that tie Loxodon async results and Unity AsyncOperations to loading-progress
 * entities in the UI context. CreateLoadingProgressForAsyncOperation creates a UI entity at
 * progress 0, updates it by id from the result's callbacks, and marks it done on completion.
 * WaitFor, WaitForAll and ReturnEmptyProgress each wrap a coroutine in a nested Task, run it on
 * `Singletons.Executor`, and return a ProgressResult. That result completes when the coroutine
 * calls SetResult. While waiting, the coroutines average the progress of their inputs once per
 * frame.
 */
using System.Collections;
using Loxodon.Framework.Asynchronous;
using Loxodon.Framework.Bundles;
using Loxodon.Framework.Execution;
using TalmeRa.SurvivalCity.SVShared;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
	public class LoadingProgressHelper
	{
		public LoadingProgressHelper()
		{
		}

		public static UIEntity GetOrCreateLoadingProcess(UIContext uiContext)
		{
			UIEntity loadingProcessEntity = uiContext.loadingProcessEntity;
			if (loadingProcessEntity == null)
			{
				// Creates the context's loading-process entity in the NoProcess state when none
				// exists yet.
				loadingProcessEntity = uiContext.SetLoadingProcess(LoadingProcessType.NoProcess);
			}
		
			return loadingProcessEntity;
		}

		public static UIEntity CreateLoadingProgressForAsyncOperation(IProgressResult<float> progressResult)
		{
			var uiContext = UnityContexts.SharedInstance.UI;
			UIEntity loadingProgressEntity = uiContext.CreateEntity();
			// The callbacks capture the id rather than the entity and look it up again on every
			// call. If the entity no longer exists by then, only a warning is logged.
			UIEntityId entityId = loadingProgressEntity.id.value;
			loadingProgressEntity.AddLoadingProgress(0f);
			progressResult.Callbackable().OnProgressCallback(delegate (float progress) { UpdateProgressIfExists(entityId, progress); });
			// On completion the progress is forced to 1 before the done flag is set, so a finished
			// entity always shows full progress.
			progressResult.Callbackable().OnCallback(delegate (IProgressResult<float> progress)
			{
				UpdateProgressIfExists(entityId, 1f);
				SetProgressDoneIfExists(entityId);
			});
			return loadingProgressEntity;
		}

		public static UIEntity CreateLoadingProgressForAsyncOperation<T>(IAsyncResult<T> progressResult)
		{
			var uiContext = UnityContexts.SharedInstance.UI;
			UIEntity loadingProgressEntity = uiContext.CreateEntity();
			UIEntityId entityId = loadingProgressEntity.id.value;
			loadingProgressEntity.AddLoadingProgress(0f);
			// IAsyncResult gives no progress callback here, so the entity stays at 0 until
			// completion jumps it to 1.
			progressResult.Callbackable().OnCallback(delegate (IAsyncResult<T> result)
			{
				UpdateProgressIfExists(entityId, 1f);
				SetProgressDoneIfExists(entityId);
			});

			return loadingProgressEntity;
		}

		public static void UpdateProgressIfExists(UIEntityId entityId, float progress)
		{
			var uiContext = UnityContexts.SharedInstance.UI;
			var entity = uiContext.GetEntityWithId(entityId);
			if (entity != null)
			{
				entity.ReplaceLoadingProgress(progress);
			}
			else
			{
				Debug.LogWarningFormat("Entity #{0} not found for updating progress to {1}", entityId.value, progress);
			}
		}

		public static void SetProgressDoneIfExists(UIEntityId entityId)
		{
			var uiContext = UnityContexts.SharedInstance.UI;
			var entity = uiContext.GetEntityWithId(entityId);
			if (entity != null)
			{
				entity.isLoadingProgressDone = true;
			}
			else
			{
				Debug.LogWarningFormat("Entity #{0} not found for setting Done", entityId.value);
			}
		}

		public static IProgressResult<float> WaitForAll(params IProgressResult<float>[] progresses)
		{
			var result = new ProgressResult<float>(true);
			// The caller gets `result` immediately; it completes only when the executor has run
			// the coroutine through to SetResult.
			ITask task = new Task<float>(result, DoWaitForAll(result, progresses));
			Singletons.Executor.Execute(task);
			return result;
		}

		public static IProgressResult<float> WaitFor(AsyncOperation asyncOperation)
		{
			var result = new ProgressResult<float>(true);
			ITask task = new Task<float>(result, DoWaitFor(result, asyncOperation));
			Singletons.Executor.Execute(task);
			return result;
		}

		public static IProgressResult<float> WaitForAll(params AsyncOperation[] asyncOperations)
		{
			var result = new ProgressResult<float>(true);
			ITask task = new Task<float>(result, DoWaitForAll(result, asyncOperations));
			Singletons.Executor.Execute(task);
			return result;
		}

		static IEnumerator DoWaitFor(IProgressPromise<float> promise, AsyncOperation asyncOperation)
		{
			while (!asyncOperation.isDone)
			{
				promise.UpdateProgress(asyncOperation.progress);
				yield return null;
			}

			// The final update to 1 makes completion show full progress whatever the operation
			// last reported.
			promise.UpdateProgress(1f);
			promise.SetResult(null);
		}

		static IEnumerator DoWaitForAll(IProgressPromise<float> promise, params AsyncOperation[] asyncOperations)
		{
			// An empty list completes at once, which also keeps the average below from dividing by
			// zero.
			if (asyncOperations.Length == 0)
			{
				promise.UpdateProgress(1f);
				promise.SetResult(null);
				yield break;
			}

			var allFinished = false;

			// Polling stops once every operation is done or the promise is cancelled.
			while (!allFinished && !promise.IsCancelled)
			{
				allFinished = true;
				var totalProgress = 0f;

				foreach (var asyncOperation in asyncOperations)
				{
					totalProgress += asyncOperation.progress;

					// Once one unfinished operation is found, the rest of the pass only adds up
					// progress.
					if (allFinished && !asyncOperation.isDone)
					{
						allFinished = false;
					}
				}

				// The overall progress is the plain average; three operations at 1, 0.5 and 0
				// report 0.5.
				promise.UpdateProgress(totalProgress / asyncOperations.Length);
				yield return null;
			}

			promise.UpdateProgress(1f);
			promise.SetResult(null);
		}
		
		/// <summary>
		/// Same polling and averaging as the AsyncOperation overload, but over Loxodon progress
		/// results and their `Progress` and `IsDone` members.
		/// </summary>
		public static IEnumerator DoWaitForAll(IProgressPromise<float> promise, params IProgressResult<float>[] progresses)
		{
			if (progresses.Length == 0)
			{
				promise.UpdateProgress(1f);
				promise.SetResult(null);
				yield break;
			}

			var allFinished = false;

			while (!allFinished && !promise.IsCancelled)
			{
				allFinished = true;
				var totalProgress = 0f;

				foreach (var progressResult in progresses)
				{
					totalProgress += progressResult.Progress;

					if (allFinished && !progressResult.IsDone)
					{
						allFinished = false;
					}
				}

				promise.UpdateProgress(totalProgress / progresses.Length);
				yield return null;
			}

			promise.UpdateProgress(1f);
			promise.SetResult(null);
		}

		/// <summary>
		/// ITask adapter that lets the executor run a coroutine tied to a promise. It is done when
		/// the promise is done, always has priority 0, and records its creation time.
		/// </summary>
		public class Task<TProgress> : ITask
		{
			private long startTime;
			private IEnumerator routine;
			private IProgressPromise<TProgress> result;
			private bool disposed = false;

			public Task(IProgressPromise<TProgress> result, IEnumerator routine)
			{
				this.result = result;
				this.routine = routine;
				// The start time is local clock ticks converted to milliseconds.
				this.startTime = System.DateTime.Now.Ticks / System.TimeSpan.TicksPerMillisecond;
			}

			public bool IsDone
			{
				get { return result.IsDone; }
			}

			public long StartTime
			{
				get { return startTime; }
			}

			public int Priority
			{
				get { return 0; }
			}

			public virtual IEnumerator GetRoutine()
			{
				return routine;
			}

			/// <summary>
			/// Drops the promise and routine references. Calls after the first one do nothing.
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
		}

		/// <summary>
		/// Returns a result that completes at progress 1 as soon as its routine first runs, for
		/// callers that need a progress result but have nothing to wait for.
		/// </summary>
		public static IProgressResult<float> ReturnEmptyProgress()
		{
			var result = new ProgressResult<float>(true);
			ITask task = new Task<float>(result, DoReturnFinishedProgress(result));
			Singletons.Executor.Execute(task);
			return result;
		}

		static IEnumerator DoReturnFinishedProgress(IProgressPromise<float> promise)
		{
			promise.UpdateProgress(1f);
			promise.SetResult(null);
			yield break;
		}
	}
}
