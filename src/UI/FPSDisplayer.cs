/*
 * Counts frames, turns the count into a frame rate whenever at least 0.01 s of real time has
 * passed, and draws the rate at the top centre of the screen.
 */
using UnityEngine;

namespace game.UI
{
    public class FPSDisplayer : MonoBehaviour
    {
        private float m_LastUpdateShowTime = 0f;    //上一次更新帧率的时间;

        private float m_UpdateShowDeltaTime = 0.01f;//更新帧率的时间间隔;

        private int m_FrameUpdate = 0;//帧数;

        private float m_FPS = 0;

        private void Start()
        {
            m_LastUpdateShowTime = Time.realtimeSinceStartup;
        }

        private void Update()
        {
            m_FrameUpdate++;
            if (Time.realtimeSinceStartup - m_LastUpdateShowTime >= m_UpdateShowDeltaTime)
            {
                // Uses unscaled real time, so timeScale has no effect. For example, 2 frames over
                // 0.016 s gives 125.
                m_FPS = m_FrameUpdate / (Time.realtimeSinceStartup - m_LastUpdateShowTime);
     

                m_FrameUpdate = 0;
                m_LastUpdateShowTime = Time.realtimeSinceStartup;
            }
        }

        private void OnGUI()
        {
            // A new style is made on every OnGUI call; the label starts at half the screen width.
            GUIStyle style = new GUIStyle();
            style.fontSize = 80;  //设置字体大小
         

            GUI.Label(new Rect(Screen.width / 2, 0, 100, 200), "FPS: "+ m_FPS, style);
        }

    }
}
