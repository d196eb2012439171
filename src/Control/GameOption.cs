/*
 * Keeps three player settings, the joystick mode and the music and sound switches, in PlayerPrefs.
 * Init loads them, defaulting to the D-pad and both sounds on, then writes them straight back.
 * Messenger notices change one setting at a time, and a real change rewrites and saves all three
 * keys. Getters expose the current values.
 */
using UnityEngine;
using game.Notification;
namespace game.Control
{
    public class GameOption : AbstractComponent
    {
        RockerPolicy _rockerPolicy;
        bool _enableBGM;
        bool _enableSound;
        public GameOption()
        {
        }
        public override bool Init()
        {
            // Missing keys give the defaults: D_Pad for the rocker and 1, meaning on, for both
            // sounds. Any nonzero stored value reads as on.
            int savedPolicy = PlayerPrefs.GetInt("rocker", (int)RockerPolicy.D_Pad);
            _rockerPolicy = (RockerPolicy)savedPolicy;
            _enableBGM = PlayerPrefs.GetInt("BGM", 1) == 0 ? false : true;
            _enableSound = PlayerPrefs.GetInt("SND", 1) == 0 ? false : true;
            // Saving right after loading writes the defaults on first launch, so all three keys
            // exist from then on.
            _savePolicy();
            Messenger.AddListener<int>(OperateNotify.RockerModeChanged, _onRockerPolicyChanged);
            Messenger.AddListener<bool>(OperateNotify.BGMEnableChanged, _onBGMEnableChanged);
            Messenger.AddListener<bool>(OperateNotify.SoundEnableChanged, _onSoundEnableChanged);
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

        /// <summary>
        /// The int is cast straight to RockerPolicy; an unchanged value returns early and skips the
        /// disk write.
        /// </summary>
        void _onRockerPolicyChanged(int mode)
        {
            RockerPolicy np = (RockerPolicy)mode;
            if (np == this._rockerPolicy)
            {
                return;
            }
            this._rockerPolicy = np;
            _savePolicy();
        }

        void _onBGMEnableChanged(bool b)
        {
            if (b == _enableBGM)
            {
                return;
            }
            _enableBGM = b;
            _savePolicy();
        }

        void _onSoundEnableChanged(bool b)
        {
            if (b == _enableSound)
            {
                return;
            }
            _enableSound = b;
            _savePolicy();
        }

        /// <summary>
        /// Writes all three settings and flushes PlayerPrefs, whichever one changed.
        /// </summary>
        void _savePolicy()
        {
            int iMode = (int)_rockerPolicy;
            PlayerPrefs.SetInt("rocker", iMode);
            PlayerPrefs.SetInt("BGM", _enableBGM ? 1 : 0);
            PlayerPrefs.SetInt("SND", _enableSound ? 1 : 0);
            PlayerPrefs.Save();
        }

        public RockerPolicy JoystickPolicy
        {
            get { return _rockerPolicy; }
        }

        public bool BGMEnabled
        {
            get { return _enableBGM; }
        }

        public bool SoundEnabled
        {
            get { return _enableSound; }
        }
    }
}
