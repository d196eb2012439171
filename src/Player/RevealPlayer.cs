/*
 * A BasePlayer that reports CharacterType.Reveal and is drawn on the UI layer. Awake scales it by
 * 300 and moves it and its active child transforms to that layer. Empty Update and FixedUpdate
 * overrides leave it with no per-frame logic.
 */
using UnityEngine;

namespace game.Player
{
    public class RevealPlayer : BasePlayer
    {
        public RevealPlayer()
        {
        }

        public override CharacterType playerType
        {
            get
            {
                return CharacterType.Reveal;
            }
        }

        public override void Awake()
        {
            base.Awake();
            transform.localScale = new Vector3(300f, 300f, 300f);
            gameObject.layer = LayerMask.NameToLayer("UI");
            Transform[] trans = GetComponentsInChildren<Transform>();
            foreach(Transform child in trans)
            {
                child.gameObject.layer = LayerMask.NameToLayer("UI");
            }
        }

        public override void Update()
        {
        }

        public override void FixedUpdate()
        {
        }
    }
}
