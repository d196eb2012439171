using UnityEngine;
using UnityEngine.UI;
using game.Control;
using game.UI;

namespace game.Chest
{
	public class ChestHpBar : MonoBehaviour
	{
		[SerializeField]
		Slider hpBar;
		Chest owner;

		public string type{
			get{
				// Builds the pool key from the chest pool prefix and the owner's data_id.
				return string.Format(HpUIManager.CHEST_POOL_PREFIX, owner.data_id);
			}
		}

		Vector3 offSet = new Vector3(0, 1f, 0f);
		// Use this for initialization
		void Start ()
		{

		}
		/// <summary>
		/// Keeps a slider on a chest after each frame's movement. The value follows hp divided by
		/// maxHp. The chest's world position is projected through the main camera's viewport onto
		/// the UI camera and raised by offSet. When the chest is inactive the bar hides itself
		/// until Setup binds it again.
		/// </summary>
		void LateUpdate ()
		{
			if (owner != null && Camera.main != null && UIManager.Instance.UICamera != null)
			{
				// 血条变化监测
				if(hpBar.value != owner.hp / owner.maxHp)
				{
					// hp is a float, so the division is not integer division; for example, hp 30
					// with maxHp 120 gives 0.25.
					hpBar.value = owner.hp / owner.maxHp;
				}

				if(owner.gameObject.activeInHierarchy)
				{
					Vector3 vecPosition = owner.transform.position;

					// The viewport point is shared between the two cameras, which maps the chest's
					// screen place onto the UI plane.
					Vector3 vecWPos= UIManager.Instance.UICamera.ViewportToWorldPoint(Camera.main.WorldToViewportPoint(vecPosition));
					vecWPos.z = 0.0f;
					this.GetComponent<RectTransform>().position = vecWPos + offSet;
					this.GetComponent<RectTransform>().localScale = new Vector3(1, 1, 1);
				}
				else
				{
					// The bar deactivates itself here; Setup is what turns it back on.
					this.gameObject.SetActive(false);
				}

			}
		}
		public void Setup(Chest chest)
		{
			if (!this.gameObject.activeInHierarchy) {
				this.gameObject.SetActive(true);
			}
			owner = chest;
			this.UpdateHp ();
		}
		public void UpdateHp(){
			this.hpBar.value = owner.hp / owner.maxHp;
		}
	}
}
