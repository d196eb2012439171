/*
 * Battle-end settlement window with three panels: the order list, a rank-change panel with stars,
 * and a statistics panel. Display takes an S2C_BattleEnd message and fills one row per player. It
 * also fills the local player's summary row, the rank name, badge and icon, and a placement
 * sprite, and it records the local player's star count. The buttons then move between panels: the
 * rank-vary button reveals the rank panel and plays the star animation and sound for that count;
 * the statistics button swaps to the statistics panel and broadcasts GuideUISkip; any skip button
 * resets the panels and broadcasts BackToLogin. Button listeners are attached on each enable after
 * the first and removed on each disable.
 */
namespace game.UI
{
    using UnityEngine;
    using UnityEngine.UI;


    using game.Control;
    using game.Notification;
    using game.ResourceManager;
    using game.protocol;

    public class OrderStaticWnd : BaseWindow
    {
        //0个继续挑战
        public Button m_NextWndButtonToRankvary;

        //1个继续挑战
        public Button m_NextWndButtonToStatistics;

        //1个跳过
        public Button m_SkipWndButton;

        //0个跳过
        public Button m_SkipWndButton2;

        //两个跳过
        public Button m_SkipWndButton3;

        public Text m_PlayerPostion;

        public Text m_RankName;

        public Text m_Badge;

        public Image m_RankIcon;

        public Image m_StarIcon;

        public Image m_FlyMid;

        public Text m_Info;

        public GameObject m_RankVaryUi;

        public GameObject m_StatisticsUi;

        public GameObject m_OrderStaticUi;

        /// <summary>
        /// The per-row arrays are indexed by a player's place in the statistics list, so each needs
        /// at least as many entries as there are players.
        /// </summary>
        public Text[] m_PlayerName;

        public Text[] m_PlayerScore;

        public Text[] m_KillCount;

        public Text[] m_hitCount;

        public Text[] m_Rank;

        /// <summary>
        /// Row roots: Display activates one per player and deactivates the rest.
        /// </summary>
        public GameObject[] ObgRank;

        /// <summary>
        /// Display always hides entries 0 to 2, so this array needs at least three entries.
        /// </summary>
        public Text[] m_Ranking;

        public Text myName;
        
        public Text myScore;

        public Text myKillCount;

        public Text myHitCount;

        public Text myRank;

        public Text myRanking;

        public Image myRankingIcon;

        public Animation m_animationSatr;

        public Animation m_ImagRotation;

        public Animation m_RankShow;

        public GameObject star1;

        public GameObject star2;

        public GameObject star3;

        //for first enable
        private bool _firstEnable;

        /// <summary>
        /// Stars of the local player, set in Display and read by onNextButtonToRankVary; a value
        /// outside 0 to 3 leaves the star objects as they were.
        /// </summary>
        private int starCount = 0;

        public OrderStaticWnd()
        {
            _wndStyle = UIWndStyle.PopUp;
            // In ReverseChange mode UIManager pushes the window on its stack, and closing pops the
            // top and restores the window below it.
            _wndShowMode = UIWndShowMode.ReverseChange;
        }


        void Start()
        {
        }

        public void Awake()
        {
            // Marks the coming first OnEnable to be skipped.
            _firstEnable = true;
        }

        public void OnEnable()
        {
            // The first enable sets up nothing; from the second enable on, listeners are added
            // here and removed in OnDisable, so each button has its handler once per enabled
            // period.
            if(_firstEnable)
            {
                _firstEnable = false;
                return;
            }

            m_ImagRotation.Play("ImageRotation");

            // GetComponent<Button> on a Button field returns the Button on the same GameObject.
            Button b11 = m_NextWndButtonToRankvary.GetComponent<Button>();
            b11.onClick.AddListener(onNextButtonToRankVary);

            Button b1 = m_NextWndButtonToStatistics.GetComponent<Button>();
            b1.onClick.AddListener(onNextButtonToStatistics);

            Button b2 = m_SkipWndButton.GetComponent<Button>();
            // All three skip buttons share one handler.
            b2.onClick.AddListener(onSkipWndButtonClick);

            Button b3 = m_SkipWndButton2.GetComponent<Button>();
            b3.onClick.AddListener(onSkipWndButtonClick);

            Button b4 = m_SkipWndButton3.GetComponent<Button>();
            b4.onClick.AddListener(onSkipWndButtonClick);
            // Sound 3009 plays only if the rank panel is already active when the window is enabled
            // again.
            if (m_RankVaryUi.activeSelf)
            {
                SoundManager.Instance.PlaySound(3009);
            }
        }

        public void OnDisable()
        {
            Button b11 = m_NextWndButtonToRankvary.GetComponent<Button>();
            b11.onClick.RemoveListener(onNextButtonToRankVary);

            Button b1 = m_NextWndButtonToStatistics.GetComponent<Button>();
            b1.onClick.RemoveListener(onNextButtonToStatistics);

            Button b2 = m_SkipWndButton.GetComponent<Button>();
            b2.onClick.RemoveListener(onSkipWndButtonClick);

            Button b3 = m_SkipWndButton2.GetComponent<Button>();
            b3.onClick.RemoveListener(onSkipWndButtonClick);

            Button b4 = m_SkipWndButton3.GetComponent<Button>();
            b4.onClick.RemoveListener(onSkipWndButtonClick);
        }

        public void onNextButtonToRankVary()
        {
            m_RankVaryUi.SetActive(true);
            m_OrderStaticUi.SetActive(false);

            // Only logs; the panel was activated just above, so activeSelf is false only if
            // SetActive did not take effect.
            if (!m_RankVaryUi.activeSelf)
            {
                Debug.Log("Ui isn't Active");
            }
            // The branch picks the stars to show. For example, a starCount of 2 turns on star1 and
            // star2, turns off star3, plays sound 3011 and runs the Star2 clip.
            if (starCount == 0)
            {
                Image im = m_StarIcon.GetComponent<Image>();
                // With zero stars the star icon is swapped to its empty sprite, and no animation
                // or sound plays.
                im.sprite = GameUIUtils.LoadAtlasImage("UIs/star_division_0");
                star1.SetActive(false);
                star2.SetActive(false);
                star3.SetActive(false);
            }
            else if (starCount == 1)
            {
                star1.SetActive(true);
                star2.SetActive(false);
                star3.SetActive(false);

                m_animationSatr.Play("Star1");

                SoundManager.Instance.PlaySound(3010);
            }
            else if (starCount == 2)
            {
                star1.SetActive(true);
                star2.SetActive(true);
                star3.SetActive(false);

                SoundManager.Instance.PlaySound(3011);
                m_animationSatr.Play("Star2");
            }
            else if (starCount == 3)
            {
                star1.SetActive(true);
                star2.SetActive(true);
                star3.SetActive(true);

                SoundManager.Instance.PlaySound(3012);
                // PlayQueued waits for clips already playing on this Animation to finish, while
                // the one- and two-star cases use Play, which starts at once.
                m_animationSatr.PlayQueued("Star3");
            }
        }

        public void onNextButtonToStatistics()
        {
            m_RankVaryUi.SetActive(false);
            m_StatisticsUi.SetActive(true);
            // The broadcast carries this GameObject's name, which UIManager sets to the prefab's
            // name when it loads the window.
            Messenger.Broadcast<string>(OperateNotify.GuideUISkip, this.name);
        }

        public void onSkipWndButtonClick()
        {
            // Resets the panels to the order list, so the next enable of the window starts there,
            // then switches music and sound before broadcasting BackToLogin.
            m_RankVaryUi.gameObject.SetActive(false);
            m_StatisticsUi.SetActive(false);
            m_OrderStaticUi.SetActive(true);
            SoundManager.Instance.PlayBgm(1001);
            SoundManager.Instance.PlaySound(3008);

            game.Notification.Messenger.Broadcast(game.Notification.OperateNotify.BackToLogin);
        }

        public override void Display(object param)
        {
            base.Display(param);
            // Making the window the first sibling under its layer draws it behind the other
            // windows on that layer.
            GetComponent<RectTransform>().SetAsFirstSibling();
            m_RankShow.Play("paiming");
            LanguageMgr lang = ScriptMgr.GetInstance().FindComponent<game.Control.LanguageMgr>();
            // param must be an S2C_BattleEnd; any other type throws InvalidCastException here.
            S2C_BattleEnd data = (S2C_BattleEnd)param;
            // Postion is zero-based and position is one-based, so a Postion of 0 displays as 1 and
            // indexes the local player's entry at position - 1.
            int position = data.Statistics.Postion+1;
            m_PlayerPostion.text = string.Format(lang.getString("Ranking"),position);

            GameManager gameManager = ScriptMgr.GetInstance().FindComponent<game.Control.GameManager>();
            int segId = gameManager.SegmentID;
            ResourceMgr resMgr = ScriptMgr.GetInstance().FindComponent<game.ResourceManager.ResourceMgr>();
            // The header shows the local player's segment, taken from GameManager.SegmentID, not
            // from the statistics list.
            SegmentData rankData = (SegmentData)resMgr.FindData(ResourceType.Segment, segId);

            m_RankName.text = rankData.Name;
            // An empty BadgeWord hides the badge label instead of showing empty text.
            if (rankData.BadgeWord == string.Empty)               
            {
                m_Badge.gameObject.SetActive(false);
            }
            else 
            {
                m_Badge.text = rankData.BadgeWord;
                m_Badge.gameObject.SetActive(true);
            }

            Image im = m_RankIcon.GetComponent<Image>();
            im.sprite = GameUIUtils.LoadAtlasImage(rankData.Back);

            // Row i is filled from entry i; the local-player fields further down read entry
            // position - 1 on each pass and get the same values every time.
            for (int i = 0; i < data.Statistics.PlayerInfosList.Count; i++)
            {
                m_PlayerName[i].text = data.Statistics.PlayerInfosList[i].NickName;
                int Score = (int)data.Statistics.PlayerInfosList[i].Score;
                m_PlayerScore[i].text = Score.ToString();
                m_KillCount[i].text = data.Statistics.PlayerInfosList[i].KillCount.ToString();
                m_hitCount[i].text = data.Statistics.PlayerInfosList[i].HitCount.ToString();
                ResourceMgr rs = ScriptMgr.GetInstance().FindComponent<game.ResourceManager.ResourceMgr>();
                SegmentData rowRankData = (SegmentData)rs.FindData(ResourceType.Segment, data.Statistics.PlayerInfosList[i].SegmentId);
                m_Rank[i].text = rowRankData.Name;
                // Numeric rankings are set for every row, but entries 0 to 2 are then hidden on
                // each pass.
                m_Ranking[i].text = (i + 1).ToString();
                m_Ranking[0].gameObject.SetActive(false);
                m_Ranking[1].gameObject.SetActive(false);
                m_Ranking[2].gameObject.SetActive(false);
                ObgRank[i].SetActive(true);
                // position - 1 must be within the list, or this indexing throws.
                starCount=data.Statistics.PlayerInfosList[position - 1].StarCount;
                myName.text=data.Statistics.PlayerInfosList[position-1].NickName.ToString();
                int mScore = (int)data.Statistics.PlayerInfosList[position - 1].Score;
                myScore.text=mScore.ToString();
                myHitCount.text=data.Statistics.PlayerInfosList[position-1].HitCount.ToString();
                myKillCount.text = data.Statistics.PlayerInfosList[position - 1].KillCount.ToString();
                SegmentData myRankData=(SegmentData)rs.FindData(ResourceType.Segment,data.Statistics.PlayerInfosList[position-1].SegmentId);
                myRank.text = myRankData.Name;
                
                
                myRanking.text = position.ToString();
                // The top three show a medal sprite instead of a number, so position 2 shows top_2
                // and hides myRanking.
                if (position <= 3)
                {
                    myRanking.gameObject.SetActive(false);
                    myRankingIcon.gameObject.SetActive(true);
                    Image im1 = myRankingIcon.GetComponent<Image>();
                    if (position == 1)
                    {
                        myRankingIcon.sprite = GameUIUtils.LoadAtlasImage("UIs/top_1");
                    }
                    else if (position == 2)
                    {
                        myRankingIcon.sprite = GameUIUtils.LoadAtlasImage("UIs/top_2");
                    }
                    else if (position == 3)
                    {
                        myRankingIcon.sprite = GameUIUtils.LoadAtlasImage("UIs/top_3");
                    }
                }
                else 
                {
                    myRankingIcon.gameObject.SetActive(false);
                    myRanking.gameObject.SetActive(true);
                }
            }
            // Rows past this battle's players are hidden again, so a reused window lists no player
            // of an earlier battle.
            for (int i = data.Statistics.PlayerInfosList.Count; i < ObgRank.Length; i++)
            {
                ObgRank[i].SetActive(false);
            }
            LanguageMgr lang1 = ScriptMgr.GetInstance().FindComponent<game.Control.LanguageMgr>();

            // The first ten places get OrderStaticText1, and every lower place gets
            // OrderStaticText2.
            if (position <= 10)
            {
                m_Info.text = lang1.getString("OrderStaticText1");
            }
            else
            {
                m_Info.text = lang1.getString("OrderStaticText2");
            }

            // Placement bands pick the sprite: 1 to 3, 4 to 10, 11 to 15, and everything beyond;
            // for example, position 12 shows balance_03.
            if (position <= 3)
            {
                Image flyIm = m_FlyMid.GetComponent<Image>();
                flyIm.sprite = GameUIUtils.LoadAtlasImage("UIs/balance_01");
            }
            else if (3 < position && position <= 10)
            {
                Image flyIm = m_FlyMid.GetComponent<Image>();
                flyIm.sprite = GameUIUtils.LoadAtlasImage("UIs/balance_02");
            }
            else if (10 < position && position <= 15)
            {
                Image flyIm = m_FlyMid.GetComponent<Image>();
                flyIm.sprite = GameUIUtils.LoadAtlasImage("UIs/balance_03");
            }
            else
            {
                Image flyIm = m_FlyMid.GetComponent<Image>();
                flyIm.sprite = GameUIUtils.LoadAtlasImage("UIs/balance_04");
            }
        }

    }
}
