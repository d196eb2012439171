/*
 * Drives one player's floating panel: name text, level text, rank icon, health slider and
 * experience slider, placed over a world position. setData fills them all. setLevel loads the
 * level's experience range from ResourceMgr, so that setExp can store experience relative to the
 * level's start. Both sliders show a ratio capped at 1, and they show 0 when the maximum is zero
 * or less.
 */
using game.Notification;
using UnityEngine;
using UnityEngine.UI;
using game.UI;

namespace game.Player {
    public class HP_Slider_Ui : MonoBehaviour {

        private const string HPSliderPrefab = "Resources/Prefab/UI/PlayerHp";

        public Text PlayerName;
        public Text PlayerLvText;
        public Image RankIcon;
        public Slider Hp_Slider;
        public Slider Exp_SLider;

        public Vector3 OffsetPos;

        private RectTransform _rectTrans;

        private float _currentHP;
        private float _maxHP;


        private float _currentExp;
        private float _maxExp;
        private float _beginExp;


        private bool _need_exp;//是否需要计算经验条

        // Use this for initialization
        void Start() {
            _rectTrans = this.GetComponent<RectTransform>();
        }

        /// <summary>
        /// Order matters. _need_exp is set first so that both experience calls obey it, and
        /// setLevel runs before setExp because it resets _beginExp and _maxExp.
        /// </summary>
        public void setData(string name, int lv, float hp, float max_hp,float exp,bool need_exp) {
            _need_exp = need_exp;
            setName(name);
            setLevel(lv);
            setHPAndMaxHP(hp, max_hp);
            setExp(exp);
        }


        public  void setName(string name) {
            PlayerName.text = name;
        }
        public void setHP(float hp) {
            setHPAndMaxHP(hp, _maxHP);
        }

        public void setMaxHP(float max_hp) {
            setHPAndMaxHP(_currentHP, max_hp);
        }


        //设置血量
        public void setHPAndMaxHP(float hp,float max_hp) {
            _currentHP = hp;
            _maxHP = max_hp;

            // A maximum of zero or less shows 0 and avoids a division by zero. For example, hp 30
            // of 120 gives 0.25, and hp 150 of 120 stores 120 and shows 1.
            if (_maxHP <= 0)
            {
                Hp_Slider.value = 0;
            }else
            if (_currentHP > _maxHP) {
                _currentHP = _maxHP;
                Hp_Slider.value = 1;

            }
            else
            {
                Hp_Slider.value = _currentHP / _maxHP;
            }
        }

        public void setExp(float exp) {
            if (!_need_exp)
                return;
            // Experience is shown relative to the level's begin_exp. With begin_exp 100, exp 160
            // and max_exp 200, the stored value is 60 and the slider shows 0.3.
            _currentExp = exp - _beginExp;
            drawExp();
        }

        private void drawExp() {
            if (!_need_exp)
                return;
            if (_maxExp <= 0)
            {
                Exp_SLider.value = 0;
            }
            else
            if (_currentExp > _maxExp)
            {
                _currentExp = _maxExp;
                Exp_SLider.value = 1;
            }
            else {
                Exp_SLider.value = _currentExp / _maxExp;
            }
        }

        public void setLevel(int lv) {
           
            PlayerLvText.text = lv.ToString();
            // Each level change loads that level's ExpData and sets progress back to 0, so the bar
            // stays empty until the next setExp.
            var resourceMgr = ScriptMgr.GetInstance().FindComponent<game.ResourceManager.ResourceMgr>();
            var _lv = (game.ResourceManager.ExpData)resourceMgr.FindData(game.ResourceManager.ResourceType.Exp, lv);
            _beginExp = _lv.begin_exp;
            _currentExp = 0;
            _maxExp = _lv.max_exp;

            drawExp();
        }


        //设置排名
        public void setRank(int rank) {
            //加载图片
            if (rank <= 0 || rank > 3){
                RankIcon.gameObject.SetActive(false);
                return;
            }
            RankIcon.gameObject.SetActive(true);
            RankIcon.sprite = GameUIUtils.LoadAtlasImage("UIs/top_" + rank.ToString());

        }

        public void setPos(Vector3 pos) {

            // The point goes to the viewport through the main camera and back to world space
            // through the UI camera. z is zeroed so the panel sits on the UI plane. _rectTrans is
            // set in Start, so Start must have run first.
            var worldPos = UIManager.Instance.UICamera.ViewportToWorldPoint(Camera.main.WorldToViewportPoint(pos));
            worldPos.z = 0;

            _rectTrans.position = worldPos + OffsetPos;
            _rectTrans.localScale = new Vector3(1, 1, 1);
        }
    }
}
