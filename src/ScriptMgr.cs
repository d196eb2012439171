/*
 * Holds one lazily created instance that owns the game components. _initialize creates and
 * initialises them once in a fixed order and hooks the back-to-login notification, which resets
 * each component. After that, FindComponent fetches a component by type and FixedUpdate forwards
 * the tick to all of them. Only GetInstance works before _initialize, because the component map is
 * created there.
 */
using System.Collections.Generic;
using UnityEngine;
using System;
using game.NetWork;
using game.Player;
using game.Control;

public class ScriptMgr : ScriptableObject
{

    static private ScriptMgr __instance = null;

    private float lastUpdateTime = 0;

    //---------------------------------------------------基础数据缓存区域-------------------------------------------
    SortedDictionary<string, AbstractComponent> m_mapComponents;

    //--------------------------------------------------------------------------------------------
    bool _inited = false;

    //-------------------------------------------------所有服务数据获取接口方法---------------------------------------------

    private ScriptMgr()
    {
        _inited = false;
        lastUpdateTime = 0;
    }

    //static instance
    public static ScriptMgr GetInstance()
    {
        if (__instance == null)
        {
            // ScriptableObjects are made through CreateInstance rather than new.
            __instance = (ScriptMgr)ScriptableObject.CreateInstance(typeof(ScriptMgr));
        }
        return __instance;
    }

    //---------------------------------------------------所有服务数据获取接口方法完-------------------------------------------

    private void RegisterMgr()
    {
        Debug.Log("RegisterMgr");
        // Each component's Init runs as it is registered, so an Init can find only components
        // registered above it. Asking for a later one throws KeyNotFoundException.
        this.RegisterComponent<NetHandlerComponent>();
        this.RegisterComponent<LanguageMgr>();
        this.RegisterComponent<ClientConn>();
        this.RegisterComponent<GameOption>();
        this.RegisterComponent<PlayerMgr>();
        this.RegisterComponent<game.ResourceManager.ResourceMgr>();
        this.RegisterComponent<game.Map.Map>();
        this.RegisterComponent<game.Control.GameManager>();
        this.RegisterComponent<game.Player.BombManager>();
        this.RegisterComponent<game.Item.ItemManager>();
        this.RegisterComponent<game.Coin.CoinManager>();
        this.RegisterComponent<game.Chest.ChestManager>();
        this.RegisterComponent<game.Player.PlayerNameMgr>();
        this.RegisterComponent<game.Task.TaskManager>();
        this.RegisterComponent<game.Guide.GuideManager>();
    }

    private void RegisterComponent<T>() where T : AbstractComponent
    {
        Type t = typeof(T);
        T obj = (T)Activator.CreateInstance(t);
        // Init runs before the component is added, and its bool result is ignored. Registering the
        // same type twice throws from Add.
        obj.Init();
        // Components are keyed by the type's full name, and the map is sorted by that string.
        // FixedUpdate and reset therefore visit components alphabetically, not in registration
        // order.
        m_mapComponents.Add(t.ToString(), obj);
    }

    //component begin
    public void _initialize()
    {
        if (!_inited)
        {
            m_mapComponents = new SortedDictionary<string, AbstractComponent>();
            RegisterMgr();

            game.Notification.Messenger.AddListener(game.Notification.OperateNotify.BackToLogin, _onBackToLogin);
            // The flag is set only after registration and turns repeat calls into no-ops, so the
            // listener is added once.
            _inited = true;
        }
    }
    //////////////////////////////////////////////////////////////////////////////////////////
    // Update is called once per frame

    void Update()
    {
    }

    public void FixedUpdate()
    {
        foreach (AbstractComponent obj in m_mapComponents.Values)
        {
            obj.FixedUpdate();
        }
    }

    //component end

    //static member util 
    public T FindComponent<T>() where T : AbstractComponent
    {
        Type t = typeof(T);
        // The indexer throws KeyNotFoundException for an unregistered type instead of returning
        // null.
        AbstractComponent obj = m_mapComponents[t.ToString()];
        return (T)obj;
    }

    //--------------------------------------------------------游戏更新相关回调Begin-----------------------------------------------------------------
    static public string NAME = "ScriptMgr";

    private void _onBackToLogin()
    {
        // Resets run over a snapshot list of the components, not over the dictionary itself.
        List<AbstractComponent> lst = new List<AbstractComponent>(this.m_mapComponents.Values);
        for (int i = 0; i < lst.Count; i++)
        {
            lst[i].Reset();
        }
    }
    //--------------------------------------------------------游戏更新相关回调End-----------------------------------------------------------------
}
