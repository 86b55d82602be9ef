/*
 * Maps string ids to animators by position: the id at index i in AnimatorIds names the animator at
 * index i in Animators.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using TalmeRa.SurvivalCity;

public class ExternalAnimatorDictionary : MonoBehaviour
{
	public List<string> AnimatorIds;
	public List<Animator> Animators;

	public Animator GetAnimator (string animatorId)
	{
		// IndexOf returns the first copy of a duplicated id. The method returns null for an
		// unknown id, or when Animators is shorter than AnimatorIds.
		int animatorIndex = AnimatorIds.IndexOf (animatorId);

		if (animatorIndex < 0) {
			return null;
		} else if (Animators.Count <= animatorIndex) { 
			return null;	
		}

		var animator = Animators [animatorIndex];
		return animator;
	}
}
