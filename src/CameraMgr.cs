/*
 * Finds the scene object named MAIN_CAMERA_NAME the first time it is asked for, caches it, and can
 * move that object onto a player's position.
 */
using UnityEngine;
using game.Player;
using game.Control;

public class CameraMgr : AbstractComponent
{
    public static string MAIN_CAMERA_NAME = "Main Camera1";
    private GameObject m_MainCamera;

    public override bool Init()
    {
        m_MainCamera = null;

        return true;
    }
    public override void Destroy()
    {
    }
    public override void Update()
    {
    }
    public override void FixedUpdate()
    {
    }
    public override void Reset()
    {
    }

    public GameObject GetMainCamera()
    {
        // A lookup that finds nothing leaves the cache null, so Find runs again on the next call.
        if (m_MainCamera == null)
        {
            m_MainCamera = GameObject.Find(MAIN_CAMERA_NAME);
        }

        return m_MainCamera;
    }

    public void MainCameraFollowPlayer(Player player)
    {
        GameObject mainCamera = GetMainCamera();
        if (mainCamera == null)
        {
            return;
        }
        Vector3 playerPos =  player.transform.position;
        // The camera takes the player's exact position, with no offset.
        mainCamera.transform.position = playerPos;
    }
}
