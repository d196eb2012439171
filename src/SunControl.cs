/*
 * Spins its object each frame about its x and y axes at the set speeds, in degrees per second.
 */
using UnityEngine;

public class SunControl : MonoBehaviour
{

    [Range(-10.0f, 10.0f)]
    public float sunRotationSpeed_x = 0;
    [Range(-10.0f, 10.0f)]
    public float sunRotationSpeed_y = 0;

    // Update is called once per frame
    void Update()
    {
        this.gameObject.transform.Rotate(
            sunRotationSpeed_x * Time.deltaTime,
            sunRotationSpeed_y * Time.deltaTime,
            0);
    }
}
