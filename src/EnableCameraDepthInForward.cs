/*
 * Makes this object's camera render a depth texture at start, but only if no depth texture mode is
 * already set.
 */
using UnityEngine;
 
[RequireComponent (typeof (Camera))]
public class EnableCameraDepthInForward : MonoBehaviour
{
	void Start () 
	{
        Set();
	}
	private void Set()
	{
		if(GetComponent<Camera>().depthTextureMode  == DepthTextureMode.None)
			GetComponent<Camera>().depthTextureMode  = DepthTextureMode.Depth;
	}
}
