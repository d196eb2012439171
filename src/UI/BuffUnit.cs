/*
 * Shows one buff slot: setBuff fills it with a buff's icon and id and shows it, or clears and
 * hides it when given null. A radial mask runs a cooldown sweep: startCool arms the timer, Update
 * advances it each frame, and stopCool resets it. reset clears the buff, the timer and the mask.
 */
using UnityEngine;
using UnityEngine.UI;
using game;
using game.ResourceManager;

namespace game.UI
{
    public class BuffUnit : MonoBehaviour
    {
        public Image m_buffIcon;
        public Image m_buffMask;

        /// <summary>
        /// Zero means empty; isVisible reads this id, not the GameObject's active state.
        /// </summary>
        private int _buff_id = 0;

        private bool _cooling = false;
        /// <summary>
        /// Length of the running sweep in seconds; it goes back to 1 when idle.
        /// </summary>
        private float _cooltime = 1f;
        private float _curr_cool = 0f;

        public BuffUnit()
        {
        }

        public void Awake()
        {
        }

        public void Update()
        {
            if (!_cooling)
            {
                return;
            }
            _curr_cool += Time.deltaTime;
            if (_curr_cool >= _cooltime)
            {
                stopCool();
            }
            else
            {
                // Fill rises linearly: with startCool(4), one second in gives 0.25. The division
                // only runs while _curr_cool is below _cooltime, so startCool(0) ends at the first
                // Update without dividing by zero.
                m_buffMask.fillAmount = _curr_cool / _cooltime;
            }
        }

        public void reset()
        {
            _buff_id = 0;
            _cooling = false;
            _cooltime = 1f;
            _curr_cool = 0f;
            m_buffMask.fillAmount = 0f;
            if (gameObject.activeInHierarchy)
            {
                gameObject.SetActive(false);
            }
        }

        public void setBuff(BuffData buff_data)
        {
            if (buff_data == null)
            {
                reset();
            }
            else
            {
                if (!gameObject.activeInHierarchy)
                {
                    gameObject.SetActive(true);
                }
                _buff_id = buff_data.Id;
                // The sprite path uses the enum's integer value, so each BuffType value maps to
                // its own atlas entry.
                m_buffIcon.sprite = GameUIUtils.LoadAtlasImage("UIs/buff_" + ((int)buff_data.BuffType).ToString());
            }
        }

        public void startCool(float t)
        {
            m_buffMask.fillAmount = 0f;
            _cooling = true;
            _curr_cool = 0f;
            _cooltime = t;
        }

        public void stopCool()
        {
            if (!_cooling)
            {
                return;
            }
            _cooling = false;
            _cooltime = 1f;
            _curr_cool = 0f;
            m_buffMask.fillAmount = 0f;
        }

        public void setPositionX(float x)
        {
            transform.localPosition = new Vector3(x, transform.localPosition.y, transform.localPosition.z);
        }

        public bool isVisible
        {
            get { return _buff_id != 0; }
        }

        public int BuffID
        {
            get { return _buff_id; }
        }
    }
}
