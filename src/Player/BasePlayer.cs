/*
 * Base Unity component for an on-screen character. It holds the character's stats and grid
 * position as sent by the server, faces it along one of four axes, and drives the Animator bools
 * "run", "getHit" and "dead". Effect objects come from ArticlePool and are filed in _mapEffect by
 * prefab path, so each path shows at most once. Protocol handlers (the on* methods) update state
 * and call virtual hooks that subclasses may override. Buff handlers record each buff by its
 * sequence number, then switch on its configured BuffType. Awake expects an Animator on the same
 * GameObject, because Stand reads it right away.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using game.Pool;
using game.ResourceManager;
using game.protocol;

namespace game.Player
{
public class BasePlayer : MonoBehaviour 
{	
	//------------------------------------------------------
	protected Animator _animator;
	protected Transform _model;
	/// <summary>
	/// Starts at None, so the first TurnTo call with a real direction always rotates the model.
	/// </summary>
	protected MoveDirection	_direction = MoveDirection.None;
    /// <summary>
    /// Set during teleports and stuns. Cleared by SetData, _onTeleportFinish and _onStun(false).
    /// This class only writes it and never reads it.
    /// </summary>
    protected bool			_lockMove;

    // 角色当前持有的buff {info.seq => info.buff_id}
    protected Dictionary<int, int> _mapBuff = new Dictionary<int, int>();

	// 角色身上的特效
	protected Dictionary<string, GameObject> _mapEffect = new Dictionary<string, GameObject>();

    // 跳跃路线特效
    protected List<GameObject> jumpRouteEffects = new List<GameObject>();

	//------------------------------------------------------
    // 升级长啸声特效
    private string levelUpPath = "Prefab/FX/CH/FX_CH_upgrade_A";
    // 跑步尘土特效
    private string runPath = "Prefab/FX/CH/FX_CH_run_A01";
	// 长啸光圈特效
	private string roarPath = "Prefab/FX/CH/FX_ST_roar_A";
	// 跳跃光圈特效
	private string jumpPath = "Prefab/FX/CH/FX_ST_jump_A";
	// 加速光圈特效
	private string speedPath = "Prefab/FX/CH/FX_ST_speed_A";
	// 无敌光圈特效
	private string protectPath = "Prefab/FX/CH/FX_ST_shield_A";
	// 加血光圈特效
	private string bloodPath = "Prefab/FX/CH/FX_ST_blood_A";
	// 眩晕光圈特效
	private string stunPath = "Prefab/FX/CH/FX_ST_stun_A";
	// 神话光圈特效
	private string godPath = "Prefab/FX/CH/FX_ST_god_A";
	// 角色死亡特效
	private string deadPath = "Prefab/FX/CH/FX_CH_death_A";
	//------------------------------------------------------


    public string id 			{ get; private set; }
	public int seq 				{ get; private set; }
	public string nickname 		{ get; private set; }
	public int bodyForm 		{ get; private set; }
	public int skin_id 			{ get; private set; }
	
    public float hp             { get; set; }
    public float max_hp         { get; set; }
	public int level 			{ get; set; }
	/// <summary>
	/// Grid cell from the protocol's Pos.X and Pos.Y. vecPosition is the world position that
	/// Map.ConvertPos derives from this pair.
	/// </summary>
	public int mapCol			{ get; set; }
	public int mapRow 			{ get; set; }

	public Vector3 vecPosition	{ get; set; }
	public Vector3 vecMoveDir	{ get; set; }
	public Vector3 vecFaceDir	{ get; set; }
    public float speed { get; set; }    //角色速度
    public float exp { get; set; }    //角色经验


	//------------------------------------------------------
	public virtual void Awake()
	{
		_animator = gameObject.GetComponent<Animator>();
		_model = gameObject.transform;
		Stand();
	}
	public virtual void Update ()
	{
	}
	public virtual void FixedUpdate ()
	{
	}
	//------------------------------------------------------
	public virtual CharacterType playerType 
	{
		// Subclasses override this to report their own kind.
		get{ return CharacterType.Unknow; }
	}
	//------------------------------------------------------
	public void Run()
	{
		// The dust effect is spawned only when the "run" bool flips from false to true, so calling
		// Run every frame does not respawn it.
		if (!_animator.GetBool("run")) {
			AddEffect(runPath);
		}
		_animator.SetBool("run", true);
	}
	public void Stand()
    {
		// Mirrors Run: the dust effect is pooled again only when leaving the running state.
		if (_animator.GetBool("run")) {
			RemoveEffect(runPath);
		}
        _animator.SetBool("run", false);
    }
	public void GetHit(){
        _animator.SetBool("getHit", true);

		// Invoke finds ResetGetHit by its name string, so renaming that method stops the reset.
		// Each hit within 0.5 s schedules another reset.
		Invoke("ResetGetHit", 0.5f);
	}
	public void ResetGetHit(){
		_animator.SetBool("getHit", false);
	}
	public void Dead()
    {
		_animator.SetBool("getHit", false);
        // Cancels any pending ResetGetHit, so that a hit reset cannot fire after the death
        // animation has started.
        CancelInvoke("ResetGetHit");

		_animator.SetBool("run", false);
        _animator.SetBool("dead", true);    //播放角色死亡动画
	}
	//------------------------------------------------------
	public void TurnTo(MoveDirection d)
	{
		// Repeating the current direction is a no-op, so the transform is only written when the
		// facing changes.
		if (_direction == d) {
			return;
		}
		
		_direction = d;
		switch (d)
		{
			case MoveDirection.East:
				// Example: East gives a move vector of (1,0,0) and a yaw of 90 degrees. The other
				// cases step the yaw by 90 degrees clockwise.
				vecMoveDir = Vector3.right;
				vecFaceDir = new Vector3(0,  90, 0);
				this.transform.eulerAngles = vecFaceDir;
				break;
			case MoveDirection.South:
				vecMoveDir = Vector3.back;
				vecFaceDir = new Vector3(0,  180, 0);
				this.transform.eulerAngles = vecFaceDir;
				break;
			case MoveDirection.West:
				vecMoveDir = Vector3.left;
				vecFaceDir = new Vector3(0, 270, 0);
				this.transform.eulerAngles = vecFaceDir;
				break;
			case MoveDirection.North:
				vecMoveDir = Vector3.forward;
				vecFaceDir = new Vector3(0, 0, 0);
				this.transform.eulerAngles = vecFaceDir;
				break;
			// None, or any unlisted value, resets the vectors to north but leaves the transform's
			// rotation as it was.
			default:
				vecMoveDir = Vector3.forward;
				vecFaceDir = new Vector3(0, 0, 0);
				break;
		}
    }
	//------------------------------------------------------
	public virtual void Move(tagPosition pos)
	{
	}
	public virtual void SetData(ref tagPlayerInfo playerInfo)
	{
		id = playerInfo.Id;
		seq = playerInfo.Seq;
        nickname = playerInfo.Name;
		bodyForm = playerInfo.BodyForm;
        skin_id = playerInfo.SkinId;
        hp = playerInfo.Hp;      
        max_hp = playerInfo.MaxHp;
        level = playerInfo.Level;
        mapCol = playerInfo.Pos.X;
        mapRow = playerInfo.Pos.Y;

        // The current position is passed by ref, and the returned value becomes the new
        // vecPosition.
        Vector3 pos = vecPosition;
        vecPosition = Map.Map.Instance.ConvertPos(playerInfo.Pos.X, playerInfo.Pos.Y, ref pos);
		setDirection(playerInfo.Direction);
		_lockMove = false;
	}
	public void setDirection(PlayerDirection d)
	{
		// The conversion is a plain integer cast, so MoveDirection and PlayerDirection must give
		// their members the same numeric values.
		MoveDirection direction = ProtocolDirection_To_Client(d);
		TurnTo(direction);
	}

	public virtual void PresentToScene(ref tagPlayerInfo info)
	{
		// SetData must run first, because it computes vecPosition before the model is placed
		// there. The model is also made fully visible here.
		SetData(ref info);
		_model.position = vecPosition;
		_onTransparent(false);
	}
	public virtual void setRank(int rank){
	}
    //--------------------------------------------------------
    protected PlayerDirection ClientDirection_To_Protocol(MoveDirection d) {
		int ret = (int)d;
		return (PlayerDirection)ret;
    }
    protected MoveDirection ProtocolDirection_To_Client(PlayerDirection d) {
        int ret = (int)d;
        return (MoveDirection)ret;
    }
    /// <summary>
    /// Tells whether an axis-aligned step from (fr_x, fr_z) to (to_x, to_z) reaches or passes the
    /// line at check_x or check_z, and returns that step's direction. Example: x stays put, z goes
    /// from 1 to 2 and check_z is 1.5, so the result is North. A zero-length step or a diagonal
    /// step returns None.
    /// </summary>
    protected MoveDirection vhOverCheck(float fr_x, float fr_z, float to_x, float to_z, float check_x, float check_z) {
		MoveDirection ret = MoveDirection.None;
        if (fr_x == to_x && fr_z == to_z) {
            return ret;
        }
        if (fr_x == to_x) {
            if (fr_z < check_z && to_z >= check_z) {
				ret = MoveDirection.North;
            }

            if (fr_z > check_z && to_z <= check_z) {
				ret = MoveDirection.South;
            }
        }
        else if (fr_z == to_z) {
            if (fr_x < check_x && to_x >= check_x) {
				ret = MoveDirection.East;
            }
            if (fr_x > check_x && to_x <= check_x) {
				ret = MoveDirection.West;
            }
        }
        return ret;
    }
    /// <summary>
    /// Returns true when the target lies within close_distance of the check point along the shared
    /// axis. Example: target (3,5), check (3,5.4), close_distance 0.5 gives a distance of 0.4, so
    /// the result is true.
    /// </summary>
    protected bool vhCloseCheck(float to_x, float to_z, float check_x, float check_z, float close_distance) {
        if (to_x == check_x && to_z == check_z) {
            return true;
        }

        float distance = 0;
        if (to_x == check_x) {
            distance = Mathf.Abs(to_z - check_z);
        }
        else if (to_z == check_z) {
            distance = Mathf.Abs(to_x - check_x);
        }

        return (distance <= close_distance);
    }

	//--------------------------------------------------------
	#region game_protocol.on_function
    public virtual void onChangeHPAndMaxHP(float Hp, float MaxHp)
	{
		hp = Hp;
		max_hp = MaxHp;
	}
	public virtual void onChangeHP(float Hp)
	{
		hp = Hp;
	}
	public virtual void onChangeMaxHP(float MaxHp)
	{
		max_hp = MaxHp;
	}
    public virtual void onChangeLevel(int Level)
	{
        // The level-up effect plays only when the level rises. Equal or lower levels are stored
        // silently.
        if (Level > level)
        {
            AddEffect(levelUpPath, 0.5f);
        }
        level = Level;
	}
    public virtual void onChangeExp(float Exp)
    {
        exp = Exp;
    }
	public virtual void onChangeBombType(int bomb_id)
	{

	}
	public virtual void onChangeBombCount(int count)
	{

    }
	public virtual void onChangeATK(float atk)
    {
	
    }
	public virtual void onChangeScore(float score)
	{

	}
	public virtual void onChangeMoney(int money)
	{

	}
	public virtual void onChangeCombo(int combo)
	{
	}
	public virtual void onDamage(float dmg)
	{
		GetHit ();
	}
	public virtual void onCastSkill(int skill_id)
	{
		// Only skill id 4 has a visual effect here. Other ids are ignored unless a subclass
		// overrides this.
		switch(skill_id)
		{
			// 角色长啸
            case 4: 
                {
					_onRoar();
				}break;
		}

	}
	protected virtual void _onRoar()
	{
		AddEffect(roarPath, 0.5f);
	}

    public virtual void onTeleport(S2C_PlayerTeleport info)
    {
		_lockMove = true;
		AddEffect(jumpPath, 0.5f);
        _lockMove = true;
		// The jump-out effect plays first. After 0.5 s the coroutine moves the character and plays
		// the jump-in effect.
		StartCoroutine (WaitForJump (info.To.X, info.To.Y));
    }
	IEnumerator WaitForJump( int col, int row)
	{
		yield return new WaitForSeconds(0.5f);
		_onTeleportOnce(col, row);
    }
	/// <summary>
	/// Because the effects are filed by path, this second AddEffect of jumpPath pools the first
	/// jump effect before spawning a new one at the destination.
	/// </summary>
	protected virtual void _onTeleportOnce(int col, int row)
	{
		_onTeleportFinish (col, row);
		AddEffect(jumpPath, 0.5f);
    }
    protected virtual void _onTeleportFinish(int col, int row)
    {
        mapCol = col;
        mapRow = row;
        Vector3 pos = vecPosition;
        // Converts the grid cell to world space and snaps the model there without interpolation.
        // The movement lock is then released.
        vecPosition = Map.Map.Instance.ConvertPos(mapCol, mapRow, ref pos);
        _model.position = vecPosition;

        _lockMove = false;
    }
	//------------------------------------------------------
    // 玩家删除资源回收
	public virtual void onRemove()
	{
		// 删除所有buff
		_mapBuff.Clear();
        // 删除所有特效
        foreach (var effect in _mapEffect)
        {
            // Each pooled effect is returned before the dictionary is cleared, so none is left
            // active in the scene.
            ArticlePool.Instance.Store(effect.Value);
        }
        _mapEffect.Clear();

        //删除跳跃路线特效
        foreach (GameObject effect in jumpRouteEffects)
        {
            ArticlePool.Instance.Store(effect);
        }
        jumpRouteEffects.Clear();
    }
	// 玩家死亡资源回收
	public virtual void onDeath(int src_seq)
	{
		// 删除所有buff
		_mapBuff.Clear();

		// 删除所有特效
		foreach (var effect in _mapEffect)
		{
			// Same cleanup as onRemove. The death effect is added only afterwards, so it survives
			// into the death animation.
			ArticlePool.Instance.Store(effect.Value);
		}
		_mapEffect.Clear();

		//删除跳跃路线特效
		foreach (GameObject effect in jumpRouteEffects)
		{
			ArticlePool.Instance.Store(effect);
		}
		jumpRouteEffects.Clear();

		// 播放死亡特效
		AddEffect(deadPath, 1.0f);
		// The dead bool is set on the Animator, and the run bool is forced off directly, without
		// Stand, because the dust effect was already pooled above.
		Dead();
    }

	public virtual void onGetBuff(int buff_seq, int buff_id, long endTime)
	{
		// 获取buff配置数据
		var resMgr = ScriptMgr.GetInstance().FindComponent<ResourceMgr>();
        // Unknown buff ids are dropped before anything is recorded.
        BuffData buffD = resMgr.FindData(ResourceType.Buff, buff_id) as BuffData;
        if(buffD == null)
        {
			return;
        }

		// 判断buff是否已获取到
		if(_mapBuff.ContainsKey(buff_seq))
		{
			// A sequence number already held is ignored, so a repeated grant never stacks an
			// effect or adds speed twice.
			return;	// buff异常情况
		}
		_mapBuff.Add(buff_seq, buff_id);

		// 按BuffType增加buff效果
		switch (buffD.BuffType) 
		{
		case BuffType.Immune:	// 无敌buff
			_onImmune (true);
			break;	
		case BuffType.Hidding:	// 隐身buff
			_onTransparent (true);
			break;
		case BuffType.Healing:	// 加血buff
			// Healing has no matching case in onLostBuff. It only plays a one-off effect.
			_onHealing ();
			break;
		case BuffType.Speed:	// 速度buff
			_onAccelerate (buffD.Param_1);
			break;
		case BuffType.Shield:	// 护盾buff
			_onProtect (true);
			break;
		case BuffType.Stun:		// 眩晕buff
			_onStun (true);
			break;
		}
	}
	public virtual void onLostBuff(int buff_seq)
	{
		// 判断buff是否已获取到
		int buff_id = 0;
		// A sequence number that was never recorded is ignored.
		if(!_mapBuff.TryGetValue(buff_seq, out buff_id))
		{
			return;	// buff异常情况
		}

		// 获取buff配置数据
		var resMgr = ScriptMgr.GetInstance().FindComponent<ResourceMgr> ();
		var buffD = resMgr.FindData(ResourceType.Buff, buff_id) as BuffData;
		if (buffD == null) 
		{
			return;
		}
		// The entry is removed only after the config lookup succeeds. If the lookup fails, the seq
		// stays recorded.
		_mapBuff.Remove(buff_seq);

		// 按BuffType消除buff效果
		switch (buffD.BuffType) 
		{
		case BuffType.Immune:	// 无敌buff
			_onImmune (false);
			break;
		case BuffType.Hidding:	// 隐身buff
			_onTransparent (false);
			break;
        case BuffType.Speed:	// 速度buff
			// The same Param_1 is subtracted, undoing the boost. Example: speed 5 with Param_1 = 2
			// becomes 7, and returns to 5 on loss.
			_onAccelerate (-buffD.Param_1);
			break;
		case BuffType.Shield:	// 护盾buff
			_onProtect (false);
			break;
		case BuffType.Stun:		// 眩晕buff
			_onStun (false);
			break;
		}
	}
	
	// BuffType==Immune，无敌buff，展示无敌动态特效
	protected virtual void _onImmune(bool b)
	{
		if(b)	
        {
			AddEffect(godPath);
        }
		else	
        {
			RemoveEffect(godPath);
        }
	}
	// BuffType==Hidding，隐身buff，角色显示半透明效果
	protected virtual void _onTransparent(bool b)
	{
	}
	// BuffType==Healing，加血buff，播放加血特效
	protected virtual void _onHealing()
	{
		AddEffect (bloodPath, 1.0f);
	}
	// BuffType==BuffType.Speed，加速buff，角色移动速度增加，角色脚底增加旋风动态特效
	protected virtual void _onAccelerate(float param)
	{
		speed += param;

		// The sign of the change decides whether the whirl effect is added or removed.
		if(param > 0)
		{
			AddRotateEffect(speedPath);
		}
		else
		{
			RemoveEffect(speedPath);
		}
	}
	// BuffType==Shield，护盾buff，角色显示一个光圈保护罩
	protected virtual void _onProtect(bool b)
	{   
		if (b)
        {
            AddEffect(protectPath);
        }
        else
        {
            RemoveEffect(protectPath);
        }
	}
	// BuffType==Stun，眩晕buff，角色显示四星旋转的动态特效
	protected virtual void _onStun(bool b)
	{
		// Stunned characters are locked. Losing the stun unlocks them even if a teleport is in
		// progress.
		_lockMove = b;
        if (b)
        {
            AddEffect(stunPath);
        }
        else
        {
            RemoveEffect(stunPath);
        }
    }
    //-------------------------------------
	// 增加特效
    public void AddRotateEffect(string prefabPath, float time = 0.0f)
    {
        // An existing effect under the same path is pooled first. Without this, Dictionary.Add
        // would throw on the duplicate key.
        if (_mapEffect.ContainsKey(prefabPath))
        {
            RemoveEffect(prefabPath);
        }
        var effect = ArticlePool.Instance.SpawnObject(prefabPath);
        _mapEffect.Add(prefabPath, effect);
		// Objects taken from the pool may already carry an Effect component from an earlier use,
		// so it is reused instead of added again.
		if (effect.GetComponent<Effect> () == null) {
			// Same as AddEffect, except that it is attached through SetupRotateParent. The time
			// value is passed straight to Effect.
			effect.AddComponent<Effect> ().SetupRotateParent (this.transform, EffectType.kPlayer, time);
		} else {
			effect.GetComponent<Effect> ().SetupRotateParent (this.transform, EffectType.kPlayer, time);
		}
    }
    public void AddEffect(string prefabPath, float time = 0.0f)
    {
        if (_mapEffect.ContainsKey(prefabPath))
        {
            RemoveEffect(prefabPath);
        }
        var effect = ArticlePool.Instance.SpawnObject(prefabPath);
        _mapEffect.Add(prefabPath, effect);
		if (effect.GetComponent<Effect> () == null) {
			effect.AddComponent<Effect> ().Setup (this.transform, EffectType.kPlayer, time);
		} else {
			effect.GetComponent<Effect> ().Setup (this.transform, EffectType.kPlayer, time);
		}
    }
	// 删除特效
	public void RemoveEffect(string prefabPath){
		GameObject effect = null;
		// Removing a path that is not present does nothing.
		if (_mapEffect.TryGetValue(prefabPath, out effect)) 
		{
			ArticlePool.Instance.Store(effect);
			_mapEffect.Remove(prefabPath);
		}
	}

    // 增加跳跃路线特效
    public void AddRouteEffect(string prefabPath, Vector3 pos, float time = 0.0f)
    {
        
        // Route effects are not filed by path, so any number may coexist. Each one is placed at
        // pos through SetupNoParent rather than parented.
        var effect = ArticlePool.Instance.SpawnObject(prefabPath);
        jumpRouteEffects.Add(effect);
        if (effect.GetComponent<Effect>() == null)
        {
            effect.AddComponent<Effect>().SetupNoParent(this.transform, pos,EffectType.kRoute, time);
        }
        else
        {
            effect.GetComponent<Effect>().SetupNoParent(this.transform, pos, EffectType.kRoute, time);
        }
    }

    public void RemoveRouteEffect()
    {
        // Returns every route effect to the pool and empties the list. onRemove and onDeath do the
        // same.
        foreach (GameObject effect in jumpRouteEffects)
        {
            ArticlePool.Instance.Store(effect);
        }
        jumpRouteEffects.Clear();
    }

	//------------------------------------------------------
	#endregion
}
}
