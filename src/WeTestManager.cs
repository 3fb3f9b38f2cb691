/*
 * A Unity component whose Start and Update hooks are empty, so it does nothing each frame.
 */
using UnityEngine;

public class WeTestManager : MonoBehaviour
{
    void Start()
    {
	}

	void Update()
    {
	}
}
