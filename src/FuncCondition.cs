/*
 * Plain data holder: a name, lock and unlock tips, and lists of condition types and their string
 * parameters.
 */
using System.Collections.Generic;
using UnityEngine;

public class FuncCondition
{
    public string name;
    public string lockTip;
    public string unlockTip;
    public List<ConditionType> conditionTypes = new List<ConditionType>();
    public List<string> conditionParams = new List<string>();
}
