/*
 * Counts a UILabel's number up toward a target in fixed-step updates, keeping prefix and suffix
 * around it. Start reads the starting value from the label, setting targetValue starts playback,
 * and FixedUpdate advances until the target, then fires onFinish once.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

/// <summary>
/// Tween the number shown by the label.
/// </summary>
[RequireComponent(typeof(UILabel))]
public class TweenNumber : MonoBehaviour
{
	#region Fields
	public enum Mode
	{
		EaseIn,
		Linear,
		Instantly
	}
	public Mode mode;
	public string prefix = string.Empty;
	public string suffix = string.Empty;
	int _targetValue;
	bool _playing;
	
	public List<EventDelegate> onFinish = new List<EventDelegate>();
	public float updatePerc = 0.1f;

	float curValue;

	UILabel label;
	#endregion
	
	#region Properties
	public int targetValue
	{
		set
		{
			_targetValue = value;
			_playing = true;
		}
	}
	#endregion
	
	#region Unity call functions
	void Start ()
	{
		label = gameObject.GetComponent<UILabel>();
		string s = label.text;
		if (s.StartsWith (prefix)) {
			s = s.Substring (prefix.Length);
		}
		if (s.EndsWith (suffix)) {
			s = s.Substring (0, s.Length - suffix.Length);
		}
		float.TryParse(s, out curValue);
	}

	void FixedUpdate ()
	{
		if (!_playing) {
			return;
		}

		// Only counts upward; a target at or below the current value finishes on the next step and
		// snaps the label to it.
		if(curValue < _targetValue){
		
			if(mode == Mode.EaseIn){
				// EaseIn steps by 1 plus the truncated remaining gap times updatePerc, e.g. 0 to
				// 100 at 0.1 goes 11, 20, 29; Linear adds updatePerc * 5 per step.
				curValue += (1 + (int)((_targetValue - curValue) * updatePerc));
			}else if(mode == Mode.Linear){
				curValue += updatePerc * 5;
			}else if(mode == Mode.Instantly){
				curValue = _targetValue;
			}
			
			if (curValue > _targetValue) {
				curValue = _targetValue;
			} 
			
			label.text = prefix + ((int)(curValue)).ToString () + suffix;
		}else{
			EventDelegate.Execute(onFinish);
			curValue = _targetValue;
			label.text = prefix + _targetValue.ToString () + suffix;
			_playing = false;
		}
	}
	#endregion

}
