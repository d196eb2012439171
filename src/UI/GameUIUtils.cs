/*
 * Loads the prefab at a Resources path and returns the sprite from its SpriteRenderer.
 */
using game.Notification;
using UnityEngine;
using UnityEngine.UI;

namespace game.UI {
    public class GameUIUtils {
        public GameUIUtils() {

        }

        public static Sprite LoadAtlasImage(string imageName) {
            return Resources.Load<GameObject>(imageName).GetComponent<SpriteRenderer>().sprite;
        }




    }
}
