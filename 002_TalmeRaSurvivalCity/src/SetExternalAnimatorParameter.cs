/*
 * Sets one parameter on a different animator when the owning state reaches its configured timing.
 * Trigger finds an ExternalAnimatorDictionary on the animator's GameObject, caches it, and
 * resolves ExternalAnimatorId to a target animator. It then sets the bool, float, integer or
 * trigger named ParameterName, as chosen by ParameterType. If the dictionary is missing or the id
 * is unknown, the call ends silently.
 */
using System;
using UnityEngine;

public class SetExternalAnimatorParameter : AnimatorStateTrigger
{
	public string ExternalAnimatorId;
	public AnimatorParameterType ParameterType;
	public string ParameterName;
	public bool BoolValueToSet;
	public float FloatValueToSet;
	public int IntegerToSet;

	private ExternalAnimatorDictionary CachedAnimatorDictionary;

	/// <summary>
	/// The cache belongs to this behaviour instance. A null result is not cached, so GetComponent
	/// runs again on each trigger until a dictionary exists.
	/// </summary>
	private ExternalAnimatorDictionary GetAnimatorDictionary (Animator animator)
	{
		if (null == CachedAnimatorDictionary) {
			CachedAnimatorDictionary = animator.gameObject.GetComponent<ExternalAnimatorDictionary> ();
		}
		return CachedAnimatorDictionary;
	}

	protected override void Trigger (Animator animator)
	{
		SetExternalValue (animator);
	}

	private void SetExternalValue (Animator animator)
	{
		var animatorDictionary = GetAnimatorDictionary (animator);
		if (null == animatorDictionary) {
			return;
		}

		var externalAnimator = animatorDictionary.GetAnimator (ExternalAnimatorId);
		if (null == externalAnimator) {
			return;				
		}
		
		// Only the value field that matches ParameterType is used. None matches no case, so
		// nothing is set.
		switch (ParameterType) {
		case AnimatorParameterType.Boolean:
			SetAnimatorBoolean (externalAnimator, ParameterName, BoolValueToSet);
			break;
		case AnimatorParameterType.Float:
			SetAnimatorFloat (externalAnimator, ParameterName, FloatValueToSet);
			break;
		case AnimatorParameterType.Integer:
			SetAnimatorInteger (externalAnimator, ParameterName, IntegerToSet);
			break;
		case AnimatorParameterType.Trigger:
			SetAnimatorTrigger (externalAnimator, ParameterName);
			break;
		}
	}

	public void SetAnimatorBoolean (Animator animator, string name, bool value)
	{
		if (animator != null)
			animator.SetBool (name, value);
	}

	public void SetAnimatorFloat (Animator animator, string name, float value)
	{
		if (animator != null)
			animator.SetFloat (name, value);
	}

	public void SetAnimatorInteger (Animator animator, string name, int value)
	{
		if (animator != null)
			animator.SetInteger (name, value);
	}

	public void SetAnimatorTrigger (Animator animator, string name)
	{
		if (animator != null)
			animator.SetTrigger (name);
	}

	/// <summary>
	/// Unity saves the selected member as its number, so these values must stay fixed for existing
	/// assets to keep their selection.
	/// </summary>
	public enum AnimatorParameterType
	{
		None = 0,
		Boolean = 1,
		Float = 2,
		Integer = 3,
		Trigger = 4,
	}
}
