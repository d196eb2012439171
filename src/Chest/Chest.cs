/*
 * Represents a chest placed on the map grid from server data, with a pooled health bar, a hit and
 * death animator and a set of pooled effects keyed by prefab path. Awake must run before SetData,
 * since it creates the effect dictionary and records the starting animation clip. SetData places
 * the chest on its cell, reads its maximum hp from the chest data table and resets the bar,
 * effects and animator, so a chest taken back from the pool starts clean. SetUpdateData drives the
 * bar and hit state. onDisappear plays the death state and opening effect. DeadOver and StoreSelf
 * give the bar, effects, map cell and the chest itself back to their pools.
 */
using System.Collections.Generic;

using UnityEngine;
using UnityEngine.UI;

using game.Article;
using game.ResourceManager;
using game.Map;
using game.protocol;
using game.Pool;

namespace game.Chest
{
	public class Chest : AbstractAtricle
	{
		public int seq{ get; set; }
		public float hp{ get;set;}
		public int maxHp{ get; set;}

		private ChestHpBar hpBar;
		private const string HP_BAR_PATH = "Prefab/UI/ChestHpBar";

		protected Dictionary<string,GameObject> _mapEffect;

		protected Animator _animator;
		private string first_animationName;

		private string boxOpenPath1 = "Prefab/FX/CH/FX_box_open_A";
		private string boxOpenPath2 = "Prefab/FX/CH/FX_box_open_B";

		void Awake()
		{
			this._animator = this.gameObject.GetComponentInChildren<Animator> ();
			this._mapEffect = new Dictionary<string,GameObject> ();
			// Records the clip playing on layer 0 when the chest wakes, so ClearAnimator can
			// return to that pose later.
			this.first_animationName = this._animator.GetCurrentAnimatorClipInfo (0) [0].clip.name;
		}
		// Use this for initialization
		void Start ()
		{
		}
		
		// Update is called once per frame
		void Update ()
		{
		}

		public void SetData(ref tagChestInfo chestInfo){

			this.mapCol = chestInfo.Pos.X;
			this.mapRow = chestInfo.Pos.Y;
			this.seq = chestInfo.Id;
			this.data_id = chestInfo.TypeId;
			this.hp = chestInfo.Hp;
			// GetMaxHp looks up the table by data_id, so data_id must already be set, as it is two
			// lines above.
			this.maxHp = GetMaxHp();

			Vector3 pos =   Vector3.zero;
			this.SetPosition(Map.Map.Instance.ConvertPos(chestInfo.Pos.X, chestInfo.Pos.Y, ref pos));



			// A live chest keeps its bar; a reused one takes a fresh bar from the pool.
			this.CreateHpBar(pos);
			// Clearing effects and animator state here keeps a reused chest from showing an
			// opening effect or death pose left from its last use.
			this.ClearEffectMap();

			this.ClearAnimator();
		}

		public void SetUpdateData(tagChestInfoUpdate chestUpdate){
			// Only a real change in hp refreshes the bar and starts the hit state.
			if (this.hp != chestUpdate.Hp) {
				this.hp = chestUpdate.Hp;
				this.hpBar.UpdateHp ();
				// Within this class, Hit goes back to false only through ClearAnimator or a call
				// to GetHit(false).
				this.GetHit (true);
			}
		}

		private int GetMaxHp(){
			ResourceMgr resourceMgr = ScriptMgr.GetInstance().FindComponent<ResourceMgr>();
			ChestData chestData = (ChestData)resourceMgr.FindData(ResourceType.Chest, data_id);
			return chestData.Hp;
		}
		private void CreateHpBar(Vector3 pos){
			if (this.hpBar == null) {
				// A new bar is taken from the pool only when this chest holds none, then placed
				// under the shared chest bar root.
				GameObject bar = HpUIManager.Instance._getHpBarFromPool(HP_BAR_PATH);
				bar.transform.SetParent(HpUIManager.GetInstance()._chestHpRoot.transform);
				this.hpBar = bar.GetComponent<ChestHpBar> ();
				// Pooled bar prefabs may lack the component, so it is added when absent.
				if (this.hpBar == null) {
					this.hpBar = bar.AddComponent<ChestHpBar> ();
				}
			}
			SetupHpBar ();
		}

		private void SetupHpBar(){
			this.hpBar.Setup (this);
		}

		private void SetPosition(Vector3 vec){
			this.transform.position = vec;
		}

		public void StoreHpbar(){
			// Hides the bar but keeps the reference, unlike StoreSelf, which returns it to the
			// pool.
			this.hpBar.gameObject.SetActive (false);
		}

		public override void onAppear ()
		{

		}

		public override void onDisappear (){
			this.Dead ();
		}
		public void SetMapCell(){
			// Tags the grid cell with this chest's seq so map lookups can find it.
			game.Map.Map.Instance.setCellUserData (mapCol, mapRow, CellDataType.Chest, this.seq);
		}
		public void ClearMapCell(){
			game.Map.Map.Instance.setCellUserData(mapCol, mapRow, CellDataType.Nothing, 0);
		}
		//挨打

		public void GetHit(bool isHit){
			this._animator.SetBool ("Hit", isHit);
		}

		//死亡

		public void Dead(){
			this._animator.SetBool ("Death", true);
			// Type 1 plays effect B and type 2 plays effect A; any other type plays no opening
			// effect.
			if (data_id == 1) {
				this.AddEffect (boxOpenPath2);
			} else if (data_id == 2) {
				this.AddEffect (boxOpenPath1);
			}
		}

		public void DeadOver(){
			this.StoreSelf ();
		}

		public void AddEffect(string prefabPath, float time = 0f){
            GameObject effect = ArticlePool.Instance.SpawnObject(prefabPath);
            // Dictionary.Add throws if this path is already present, so each prefab path can hold
            // one live effect until RemoveEffect or ClearEffectMap runs.
            _mapEffect.Add(prefabPath, effect);
            // Pooled effects keep their Effect component, so it is reused when present and added
            // otherwise.
            if (effect.GetComponent<Effect>() == null)
            {
                effect.AddComponent<Effect>().Setup(this.transform, EffectType.kChest, time);
            }
            else
            {
                effect.GetComponent<Effect>().Setup(this.transform, EffectType.kChest, time);
            }
		}

		public void RemoveEffect(string prefabPath){
            GameObject value = null;
		    if (_mapEffect.TryGetValue(prefabPath, out value)){
                ArticlePool.Instance.Store(value);
		        _mapEffect.Remove( prefabPath );
		    }
		}

		private void ClearEffectMap(){
            foreach (var effect in _mapEffect)
			{
                ArticlePool.Instance.Store(effect.Value);
			}
			_mapEffect.Clear();
		}

		/// <summary>
		/// After this runs hpBar is null, so the next SetData takes a new bar from the pool, and
		/// StoreSelf needs SetData to run again before it is called a second time.
		/// </summary>
		public void StoreSelf(){
			this.ClearAnimator ();
			this.ClearMapCell ();
			this.ClearEffectMap ();
			HpUIManager.Instance._setHpBarIntoPool (this.hpBar.gameObject);
			this.hpBar = null;

			game.Pool.ArticlePool.Instance.Store (this.gameObject);
			SoundManager.Instance.PlaySound(3025);
		}

		public void ClearAnimator(){
			this._animator.SetBool ("Death", false);
			this._animator.SetBool ("Hit", false);
			// Animator.Update(0) applies the first clip's pose at once instead of on the next
			// frame.
			this._animator.Play(this.first_animationName);
			this._animator.Update (0f);
		}
	}
}
