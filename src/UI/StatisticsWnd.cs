/*
 * Statistics popup that holds up to MAX_RANK leaderboard rows and a skip button that shows the
 * Login window. Awake collects the RankUnit from every row image and hides each row. The skip
 * listener is attached on enables after the first.
 */
using UnityEngine;
using UnityEngine.UI;
using game.UI;

using System.Collections.Generic;


namespace game.UI
{
    using game.Notification;
    public class StatisticsWnd : BaseWindow
    {
        public UnityEngine.UI.Button m_SkipWndButton;

        private const int MAX_RANK = 35;

        /// <summary>
        /// Awake reads all MAX_RANK entries, so each slot must be assigned and carry a RankUnit.
        /// </summary>
        public Image[] m_rankArray = new Image[MAX_RANK];

        List<RankUnit> _rankList;

        //for first enable
        private bool _firstEnable;

        public StatisticsWnd()
        {
            _wndStyle = UIWndStyle.PopUp;
            _wndShowMode = UIWndShowMode.ReverseChange;
        }

        public void Awake()
        {
            _firstEnable = true;
            _rankList = new List<RankUnit>();

            // Every row starts hidden; a row appears again only when its setRank is called.
            for (int i = 0; i < MAX_RANK; i++)
            {
                RankUnit unit = m_rankArray[i].GetComponent<RankUnit>();
                _rankList.Add(unit);
                unit.reset();
            }
        }
        public void OnEnable()
        {
            // The first enable only clears the flag, so the skip listener is added from the second
            // enable on.
            if (_firstEnable)
            {
                _firstEnable = false;
                return;
            }

            Button b2 = m_SkipWndButton.GetComponent<Button>();
            b2.onClick.AddListener(onSkipWndButtonClick);
        }

        public void OnDisable()
        {
            Button b2 = m_SkipWndButton.GetComponent<Button>();
            b2.onClick.RemoveListener(onSkipWndButtonClick);
        }


        public void onSkipWndButtonClick()
        {
            UIManager.Instance.ShowWindow("Login", null);
        }
    }
}
