using System;
using System.Collections;
using Loxodon.Framework.Asynchronous;

namespace Loxodon.Framework.Execution
{
	/// <summary>
	/// Runs a loading routine on the frame loop and returns at once the progress result that the
	/// routine reports into and completes. A routine that throws ends the result with the exception.
	/// </summary>
	public static class AsyncHelper
	{
		public static IProgressResult<float, T> LoadFromRoutine<T>(Func<IProgressPromise<float, T>, IEnumerator> routine)
		{
			var result = new ProgressResult<float, T>(true);
			var run = Executors.RunOnCoroutine(routine(result));
			run.Callbackable().OnCallback(r =>
			{
				if (r.Exception != null)
				{
					result.SetException(r.Exception);
				}
			});
			return result;
		}
	}
}
