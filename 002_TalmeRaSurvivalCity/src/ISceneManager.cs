using System;

/// <summary>
/// Loads and unloads scenes by name, alone or added to the open ones.
/// </summary>
public interface ISceneManager {

	void LoadScene(String sceneId);

	void LoadSceneAdditive(string sceneId);

	UnityEngine.AsyncOperation LoadSceneAsync(String sceneId);

	UnityEngine.AsyncOperation LoadSceneAsyncAdditive(string sceneId);

	void UnloadScene(String sceneId);
}
