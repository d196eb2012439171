/*
 * Moves this object at a constant speed along each axis, scaled by frame time so the values are
 * units per second.
 */
using UnityEngine;

public class CameraControl : MonoBehaviour {

    [Range(-10, 10)]
    public float cameraMoveSpeed_x;

    [Range(-10, 10)]
    public float cameraMoveSpeed_y;

    [Range(-10, 10)]
    public float cameraMoveSpeed_z;
    
	// Update is called once per frame
	void Update () {
        this.gameObject.transform.Translate(cameraMoveSpeed_x*Time.deltaTime, cameraMoveSpeed_y*Time.deltaTime, cameraMoveSpeed_z*Time.deltaTime);
	}
}
