/*
 * Swaps a placeholder object for an instance of its prefab, copying the name, parent and local
 * transform, then destroying the placeholder. isReplaced limits this to once per component. Awake
 * performs the swap. The static Replace activates an inactive placeholder so the swap happens.
 */
using System;
using UnityEngine;

public class GameObjectPlaceholder : MonoBehaviour
{
	public GameObject prefab;
	private bool isReplaced = false;

	public GameObject spawnedObj { private set; get; }

	public static GameObject Replace(Transform tm)
	{
		return Replace(tm.gameObject);
	}

    public static GameObject Replace(GameObject obj)
    {
        GameObjectPlaceholder go = obj.GetComponent<GameObjectPlaceholder>();
        if (go != null)
        {
            bool active = NGUITools.GetActive(obj);
            if (active)
                go.Replace();
            else
                NGUITools.SetActive(obj, true);
            // The spawned copy takes the placeholder's earlier active state, so an inactive
            // placeholder yields an inactive instance.
            NGUITools.SetActive(go.spawnedObj, active);
            return go.spawnedObj;
        }
        // Objects without the component come back unchanged.
        return obj;
    }

    void Awake()
    {
        Replace();
    }

	void Replace()
	{
		if (!isReplaced)
		{
			GameObject obj = GameObject.Instantiate(prefab);

			// set name
			obj.name = this.gameObject.name;

			// set transform
			obj.transform.parent = this.transform.parent;
			obj.transform.localPosition = this.transform.localPosition;
			obj.transform.localRotation = this.transform.localRotation;
			obj.transform.localScale = this.transform.localScale;

			// destroy self
			NGUITools.Destroy(this.gameObject);

            // adjust depth
            NGUITools.BringForward(obj);

            // spawned object
            this.spawnedObj = obj;

			isReplaced = true;
		}
	}
}
