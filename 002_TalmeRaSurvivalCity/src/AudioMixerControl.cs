using UnityEngine;
using UnityEngine.Audio;

/// <summary>
/// Scrips that goes in editor on single AudioMixer
/// </summary>
public class AudioMixerControl : MonoBehaviour
{
	private Camera mainCam;
	private float camMinZoom;

	public AudioMixer mixer;					// the mixer where this script is attached

	[Tooltip("audioGroup to change volume (e.g. 'musicVol')")]
	public string audioGroupVol;

	[SerializeField]
	private string currentSnapshot;

	private float minAudio = -6;		// -6 to 0
	/// <summary>
	/// Fade time between snapshots
	/// </summary>
	public float defaultTransitionTime = 0.1f;

	void Start()
	{
		mainCam = Camera.main;
		camMinZoom = mainCam.GetComponent<BitBenderGames.MobileTouchCamera>().CamZoomMin;
	}

	void OnValidate()
	{
		// Runs in the editor when inspector values change, so editing currentSnapshot applies it
		// at once.
		TransitionNow();
	}

	private void Update()
	{
		// Camera.main can be missing at first, so retry each frame and skip volume updates until
		// it exists.
		if (mainCam == null)
		{
			mainCam = Camera.main;
			if (mainCam == null)
			{
				return;
			}
			camMinZoom = mainCam.GetComponent<BitBenderGames.MobileTouchCamera>().CamZoomMin;
		}


		{
			float value = mainCam.orthographicSize / camMinZoom;
			// The value is 0 dB at the minimum zoom and drops 6 dB for each further multiple of
			// it, e.g. size 10 over min 5 gives -6.
			mixer.SetFloat(audioGroupVol, minAudio * value - minAudio);
		}
	}

	/// <summary>
	/// Called from Inspector in Editor
	/// </summary>
	public void TransitionNow()
	{
		TransitionTo(currentSnapshot);
	}

	/// <summary>
	/// Smoothly transit to snapshotId, over defaultTransitionTime
	/// </summary>
	/// <param name="snapshotId">E.g. "EmptySpace"</param>
	public void TransitionTo(string snapshotId)
	{
		TransitionTo(snapshotId, defaultTransitionTime);
	}

	/// <summary>
	/// Smoothly transit to snapshotId, over transitionTime
	/// </summary>
	/// <param name="snapshotId">E.g. "EmptySpace"</param>
	/// <param name="transitionTime">In seconds</param>
	public void TransitionTo(string snapshotId, float transitionTime)
	{
		AudioMixerSnapshot snap = mixer.FindSnapshot(snapshotId);
		// Unknown snapshot names are ignored, and currentSnapshot keeps its previous value.
		if (snap != null)
		{
			snap.TransitionTo(transitionTime);
			currentSnapshot = snapshotId;
		}
	}
}
