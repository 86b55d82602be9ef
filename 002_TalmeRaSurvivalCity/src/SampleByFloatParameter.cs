/*
 * Drives a state's playback position from a float animator parameter instead of from time. Each
 * update replays the current state at a normalized time equal to the parameter, so 0 shows the
 * first frame and 0.5 the midpoint.
 */
using UnityEngine;

	public class SampleByFloatParameter: StateMachineBehaviour
	{
		[SerializeField]
		private string FloatParameterName;
		[SerializeField,HideInInspector] 
		private int FloatParameterId;

		private ExternalAnimatorDictionary CachedAnimatorDictionary;

		/// <summary>
		/// FloatParameterId is hidden but serialized, so the hash computed here in the editor
		/// carries into builds.
		/// </summary>
		private void OnValidate ()
		{
			FloatParameterId = Animator.StringToHash (FloatParameterName);
		}

		private ExternalAnimatorDictionary GetAnimatorDictionary (Animator animator)
		{
			if (null == CachedAnimatorDictionary) {
				CachedAnimatorDictionary = animator.gameObject.GetComponent<ExternalAnimatorDictionary> ();
			}
			return CachedAnimatorDictionary;
		}

		public override void OnStateUpdate (Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
		{
			animator.Play (stateInfo.shortNameHash, layerIndex, animator.GetFloat (FloatParameterId));
		}
	}
