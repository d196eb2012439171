/*
 * Scrolls the attached object across x and z at fixed per-second speeds every frame.
 */
using UnityEngine;

public class CloudsControl : MonoBehaviour
{
    [Range(-10, 10)]
    public float cloudsMoveSpeed_x;
    [Range(-10, 10)]
    public float cloudsMoveSpeed_z;

    void Update()
    {
        // Multiplying by deltaTime keeps the speed in units per second, whatever the frame rate.
        gameObject.transform.Translate(cloudsMoveSpeed_x * Time.deltaTime, 0, cloudsMoveSpeed_z * Time.deltaTime);
    }
}
