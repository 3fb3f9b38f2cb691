/*
 * Adds and removes particle effects on a displayed player model when animation events pass in
 * strings such as "attack|1001", meaning event name then numeric id. AnimationReceive looks up the
 * config for the id and reads the entries listed under the event name. Each entry attaches an
 * effect either under the model root or under a bone found by recursive search.
 * AnimationFinishReceive walks the same entries to destroy those effects. OnDisable runs that
 * cleanup with the last stored string so effects do not linger after the object is disabled. The
 * model is reached through the ModelShowItem on the parent, which Start looks up.
 */
using UnityEngine;
using ResourceManagement;
using System.Collections.Generic;

public class AnimationEventReceive : MonoBehaviour
{
    /// <summary>
    /// Every effect operation goes through msi.playerModel, so both receive methods depend on Start
    /// having found this on the parent.
    /// </summary>
    private ModelShowItem msi;
    /// <summary>
    /// Holds the last event string accepted by AnimationReceive; empty means there is nothing for
    /// OnDisable to clean up.
    /// </summary>
    private string aerParam = string.Empty;
    // Use this for initialization
    void Start()
    {
        if (null != this.transform.parent)
        {
            msi = this.transform.parent.GetComponent<ModelShowItem>();
        }
    }

    private void OnDisable()
    {
        // Nothing was received since the last cleanup, so there is nothing to undo.
        if (aerParam.Equals(string.Empty))
        {
            return;
        }

        // AnimationFinishReceive reads this config without a null check, so cleanup is skipped
        // when it is absent.
        if (GameSystem.Instance == null || GameSystem.Instance.fashionExclusiveConfig == null)
        {
            return;
        }

        AnimationFinishReceive(aerParam);
        aerParam = string.Empty;
    }

    public void AnimationReceive(string param)
    {
        // "attack|1001" gives event "attack" and id 1001; a string with no '|' is ignored, and
        // uint.Parse throws if the id part is not a number.
        string[] aerParams = param.Split('|');
        if (aerParams == null || aerParams.Length < 2)
        {
            return;
        }
        uint playerPetId = uint.Parse(aerParams[1]);
        FashionExclusive fe = GameSystem.Instance.fashionExclusiveConfig.GetFashionExclusiveCfg(playerPetId);

        if (fe == null)
        {
            return;
        }
        // Stored once the config exists, even if the event has no entries, so OnDisable can still
        // run the matching cleanup.
        aerParam = param;
        string animEventName = aerParams[0];

        if (!fe.display_action_effectDic.ContainsKey(animEventName))
        {
            return;
        }
        List<string> eventItemList = fe.display_action_effectDic[animEventName];
        for (int i = 0; i < eventItemList.Count; i++)
        {
            string eventItem = eventItemList[i];
            // Two parts ("flag#effect") attach under the model root by name; three parts
            // ("x#bindPoint#effect") attach under a bone.
            string[] items = eventItem.Split('#');
            if (items.Length == 2)
            {
                string effectName = items[1];
                // Only a flag of exactly "1" marks a player effect; any other value is treated as
                // non-player.
                bool isPlayerEffect = items[0] == "1";

                if (isPlayerEffect)
                {
                    // A direct child already carrying the effect name means it is attached; only
                    // direct children are searched, not the whole hierarchy.
                    Transform eiPT = msi.playerModel.gameObject.transform.FindChild(effectName);
                    if (null != eiPT)
                    {
                        //存在该特效 无需处理
                        continue;
                    }
                }

                string resourcesPath = "Object/Effect/" + effectName;
                var eiGO = CommonFunction.InstantiateObject(resourcesPath, msi.playerModel.gameObject.transform);
                SetLayer(eiGO.transform, msi.playerModel.gameObject.layer);

                // The effect name doubles as the lookup key, which is how FindChild in both
                // methods finds it again.
                eiGO.name = effectName;
                eiGO.transform.localPosition = Vector3.zero;
                eiGO.transform.localScale = Vector3.one;
            }
            else if (items.Length == 3)
            {
                string bindPointName = items[1];
                string effectName = items[2];
                string effectPath = "Object/Effect/" + effectName;

                // string.Format fills any {0} in the bind point name with "Bip001", e.g. "{0}
                // Head" becomes "Bip001 Head".
                Transform bindPointPT = GameUtils.FindChildRecursive(msi.playerModel.gameObject.transform, string.Format(bindPointName, "Bip001"));
                Object obj = Singleton<ResourceLoadManager>.Instance.GetResources(effectPath, true, ResourceTag.PARTICLE);
                if (obj == null || bindPointPT == null)
                {
                    continue;
                }

                GameObject go = Object.Instantiate(obj) as GameObject;
                if (bindPointPT != null)
                {
                    if (bindPointPT.childCount > 0)
                    {
                        // Only the first child is removed, so a bone keeps one effect from
                        // repeated events.
                        Object.Destroy(bindPointPT.GetChild(0).gameObject);
                    }
                    go.transform.parent = bindPointPT;
                    SetLayer(go.transform, msi.playerModel.gameObject.layer);
                    // The prefab's own position and rotation serve as the offset relative to the
                    // bone.
                    go.transform.localPosition = (obj as GameObject).transform.position;
                    go.transform.localRotation = (obj as GameObject).transform.rotation;
                    go.transform.localScale = (obj as GameObject).transform.localScale;
                }
            }
        }
        // Applied once after all entries, covering every effect now under the model.
        CommonFunction.SetEffectSortOrder(msi.playerModel.gameObject, 3);
        return;
    }

    /// <summary>
    /// Recurses through the whole subtree so each spawned particle shares the model's layer.
    /// </summary>
    private void SetLayer(Transform trans, int layer)
    {
        trans.gameObject.layer = layer;
        for (int i = 0; i < trans.childCount; i++)
        {
            SetLayer(trans.GetChild(i), layer);
        }
    }

    public void AnimationFinishReceive(string param)
    {
        string[] aerParams = param.Split('|');
        if (aerParams == null || aerParams.Length < 2)
        {
            return;
        }
        uint playerPetId = uint.Parse(aerParams[1]);
        FashionExclusive fe = GameSystem.Instance.fashionExclusiveConfig.GetFashionExclusiveCfg(playerPetId);

        if (fe == null)
        {
            return;
        }
        // Cleared here as well, so a later OnDisable does not repeat this cleanup.
        aerParam = string.Empty;
        string animEventName = aerParams[0];

        if (!fe.display_action_effectDic.ContainsKey(animEventName))
        {
            return;
        }
        List<string> eventItemList = fe.display_action_effectDic[animEventName];
        for (int i = 0; i < eventItemList.Count; i++)
        {
            string eventItem = eventItemList[i];
            string[] items = eventItem.Split('#');
            if (items.Length == 2)
            {
                string effectName = items[1];
                bool isPlayerEffect = items[0] == "1";
                // Player-flagged effects stay attached after the event ends; only the others are
                // removed.
                if (isPlayerEffect)
                {
                    continue;
                }

                Transform eiPT = msi.playerModel.gameObject.transform.FindChild(effectName);
                if (null != eiPT)
                {
                    Destroy(eiPT.gameObject);
                }
            }
            else if (items.Length == 3)
            {
                string bindPointName = items[1];
                Transform bindPointPT = GameUtils.FindChildRecursive(msi.playerModel.gameObject.transform, string.Format(bindPointName, "Bip001"));
                if (bindPointPT != null && bindPointPT.childCount > 0)
                {
                    // Removes the first child of the bind point, the slot AnimationReceive filled.
                    Destroy(bindPointPT.GetChild(0).gameObject);
                }
            }
        }
        return;
    }

}
