/*
 * Moves its object along a cubic Bezier curve from its current position to a given end point,
 * accelerating over duration seconds, then deactivates the object and reports completion through
 * eachFinishAct. PlayAni saves delay and duration into start_dy and start_dt, and the coroutine
 * restores them when done.
 */
using UnityEngine;
using System;
using System.Collections;

public class BezierAnimator : MonoBehaviour {
	
	public float delay;
	public float duration;
	[HideInInspectorAttribute]
	public float start_dy;
	[HideInInspectorAttribute]
	public float start_dt;
	public Vector2 s_ctl_pos;
	public Vector2 e_ctl_pos;
	public Action eachFinishAct; //one Ball one time finish one
	[HideInInspectorAttribute]
	public Vector3 posIdx = new Vector3 ();
	
	public void PlayAni (Vector3 endPos)
	{
		Vector3 startPos = this.transform.position;
		Bezier bezier = new Bezier (startPos, s_ctl_pos, e_ctl_pos, endPos);
		start_dy = delay;
		start_dt = duration;
		StartCoroutine (UpdateAniPos (bezier));
	}
	
	public void SetFinishCback (Action action)
	{
		eachFinishAct = action;
		
	}
	
	IEnumerator UpdateAniPos (Bezier bezier)
	{
		float t = 0;
		while (t <= duration) {
			float b_a = 2 / (duration * duration);
			t += Time.deltaTime;
			// b_a / 2 is 1 / duration², so the curve parameter is (t / duration)²: with duration
			// 2, t = 1 gives 0.25 and t = 2 gives 1.
			float currTime = t * t * b_a / 2;
			Vector2 bezierPos = bezier.GetPointAtTime (currTime);
			this.transform.position = bezierPos;
			posIdx.x = this.transform.localPosition.x;
			posIdx.y = this.transform.localPosition.y;
			posIdx.z = 0;
			this.transform.localPosition = posIdx;
			posIdx = Vector3.zero;
			if (t >= duration) {
				if (eachFinishAct != null) {
					eachFinishAct ();
				}
				delay = start_dy;
				duration = start_dt;
				this.gameObject.SetActive (false);
			}
			
			yield return 0;
		}
	}
}
