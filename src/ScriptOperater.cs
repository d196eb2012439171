using UnityEngine;

/// <summary>
/// Forwards Unity's FixedUpdate to the ScriptMgr singleton, so its components tick at the physics
/// rate.
/// </summary>
public class ScriptOperater : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
    }

    public void FixedUpdate()
    {
        ScriptMgr.GetInstance().FixedUpdate();
    }
}
