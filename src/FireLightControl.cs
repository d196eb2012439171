/*
 * Flickers a Light by sampling Perlin noise over time and blending the intensity between a set
 * minimum and maximum.
 */
using UnityEngine;

public class FireLightControl : MonoBehaviour
{
    private Light fireLight;
    private float randomValue;
    [Range(0, 8)]
    public float
        minIntensity = 1.5f;
    [Range(0, 8)]
    public float
        maxIntensity = 2.5f;

    void Start ()
    {
        fireLight = GetComponent<Light>();
        // A random x offset makes each light read a different row of noise, so several fires don't
        // flicker in sync.
        randomValue = Random.Range(0f, 65000f);
    }
	
	void Update ()
    {
        float noise = Mathf.PerlinNoise(randomValue, Time.time);
        fireLight.intensity = Mathf.Lerp(minIntensity, maxIntensity, noise);
    }
}
