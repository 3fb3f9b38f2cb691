/*
 * Changes one Animator parameter according to the mode chosen in mType whenever 操作 is called.
 */
using UnityEngine;

public class AnimatorContrl : MonoBehaviour
{
    public Animator mAnimator;
    public string mParamName;
    public AnimatorContrlType mType;
    public int iValue;

    public void 操作()
    {
        // The Animator is switched on first so the change takes effect even if it was disabled.
        mAnimator.enabled = true;
        switch (mType)
        {
            case AnimatorContrlType.Switch_Bool:
                mAnimator.SetBool(mParamName, !mAnimator.GetBool(mParamName));
                break;
            case AnimatorContrlType.Open_Bool:
                mAnimator.SetBool(mParamName, true);
                break;
            case AnimatorContrlType.Close_Bool:
                mAnimator.SetBool(mParamName, false);
                break;
            case AnimatorContrlType.Trigger:
                mAnimator.SetTrigger(mParamName);
                break;
            case AnimatorContrlType.Setting_Int:
                mAnimator.SetInteger(mParamName, iValue);
                break;
            case AnimatorContrlType.Def_Int:
                // Adds iValue to the current value, e.g. 2 with iValue 3 becomes 5; a negative
                // iValue counts down.
                mAnimator.SetInteger(mParamName, mAnimator.GetInteger(mParamName) + iValue);
                break;
        }
    }
}
