/*
 * Finds animator state behaviours by a string id and attaches a delegate to them. The extension
 * methods scan the animator's behaviours of type T and keep those that implement IIdentifiable
 * with a matching Id. AnimatorStateCallback takes that Id from a serialized field and runs
 * Callback when its base class fires Trigger.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public static class AnimatorStateCallbackExtensions
{
	/// <summary>
	/// Returns the first match in GetBehaviours order, or null if none matches. Behaviours that
	/// don't implement IIdentifiable are skipped.
	/// </summary>
	public static T GetIdentifiableBehaviour<T> (this Animator animator, string id) where T: StateMachineBehaviour
	{
		var sb = animator.GetBehaviours<T> ();
		for (int i = 0; i < sb.Length; i++) {
			var o = sb [i] as IIdentifiable;
			if (null != o && o.Id == id) {
				return sb [i];
			}
		}
		return null;
	}

	public static List<T> GetIdentifiableBehaviours<T> (this Animator animator, string id) where T: StateMachineBehaviour
	{
		List<T> identifiableBehaviours = new List<T> ();

		var sb = animator.GetBehaviours<T> ();
		for (int i = 0; i < sb.Length; i++) {
			var o = sb [i] as IIdentifiable;
			if (null != o && o.Id == id) {
				identifiableBehaviours.Add (sb [i]);
			}
		}

		return identifiableBehaviours;
	}
}

public class AnimatorStateCallback : AnimatorStateTrigger, IIdentifiable
{
	public Action Callback;

	[SerializeField]
	private string _Id;

	public string Id {
		get {
			return _Id;
		}
		set {
			_Id = value;
		}
	}

	protected override void Trigger (Animator animator)
	{
		// Callback has to be assigned from code, because Unity does not serialize delegates. With
		// no callback set, the trigger does nothing.
		if (null != Callback) {
			Callback ();
		}
	}
};
