/*
 * Implements ISceneManager by forwarding to Unity's SceneManager. Single loads replace the open
 * scenes and additive loads add to them. The async variants return the AsyncOperation for progress
 * tracking, and unloading starts an asynchronous unload whose operation is discarded.
 */
using System;
using UnityEngine.SceneManagement;

public class UnitySceneManager: ISceneManager {

	public void LoadScene(String sceneId) {
		SceneManager.LoadScene(sceneId, LoadSceneMode.Single);
	}

	public void LoadSceneAdditive(string sceneId) {
		SceneManager.LoadScene(sceneId, LoadSceneMode.Additive);
	}

	public UnityEngine.AsyncOperation LoadSceneAsync(String sceneId) {
		return SceneManager.LoadSceneAsync(sceneId, LoadSceneMode.Single);
	}

	public UnityEngine.AsyncOperation LoadSceneAsyncAdditive(string sceneId)
	{
		return SceneManager.LoadSceneAsync(sceneId, LoadSceneMode.Additive);
	}

	public void UnloadScene(String sceneId) {
        SceneManager.UnloadSceneAsync(sceneId);
    }
}
