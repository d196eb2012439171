/*
 * Lifetime in seconds, which Effect reads to schedule its own removal.
 */
using UnityEngine;

public class DestroyTime : MonoBehaviour {
    public float destroyTime = 0.0f;
}
