/*
 * Startup behaviour: caps the frame rate at 60 on Awake, then opens the "Flash" window on Start.
 */
using UnityEngine;
namespace game.Control
{
    public class GameEntry : MonoBehaviour
    {
        public GameEntry()
        {
        }

        void Awake()
        {
            Application.targetFrameRate = 60;
        }
        void Start()
        {
           game.UI.UIManager.Instance.ShowWindow("Flash", null);
        }
    }
}
