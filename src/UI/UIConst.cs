/*
 * Shared UI constants: the Resources path of the UI root prefab, names of layer and script nodes,
 * mask colour channels as floats from 0 to 1, and the name strings of the windows.
 */
using game.Notification;
using UnityEngine;
using UnityEngine.UI;

namespace game.UI {
    // 公共UI变量设定
    public class UIConst {
        // UI根节点Prefab存放路径
        public const string UIROOT_PATH = "Prefab/UI/UIRoot";

        // 层级节点常量             
        public const string LAYER_NORMAL_NAME = "Normal";         // 主层节点
        /// <summary>
        /// Layer node names are matched as strings, so each one must equal the name of its node
        /// exactly.
        /// </summary>
        public const string LAYER_FIXED_NAME = "Fixed";           // 固定层节点
        public const string LAYER_POPUP_NAME = "Popup";           // 弹窗层节点

        // 节点下脚本节点           
        public const string NODE_SCRIPCTRL_NAME = "ScriptControl";// 脚本控件节点


        // 全屏不透明遮罩框ui（UI_N_NOTOUCH）颜色GB值
        public const float SYS_UIMASK_LUCENCY_COLOR_RGB = 255.0f / 255.0f;
        /// <summary>
        /// Channels are divided by 255 to fit Unity's 0–1 Color range. An alpha of 0 keeps the
        /// full-screen mask present but fully transparent.
        /// </summary>
        public const float SYS_UIMASK_LUCENCY_COLOR_RGB_A = 0 / 255.0f;

        // 全屏半透明遮罩框UI（UI_CTRLTOUCHMASK）颜色GB值
        public const float SYS_UIMASK_TRANS_LUCENCY_COLOR_RGB = 220.0f / 255.0f;
        /// <summary>
        /// 220/255 is about 0.863 for the colour and 50/255 about 0.196 for alpha, which gives a
        /// light, mostly see-through mask.
        /// </summary>
        public const float SYS_UIMASK_TRANS_LUCENCY_COLOR_RGB_A = 50.0f / 255.0f;

        // UI遮罩框ui（PopupMask）颜色GB值
        public const float SYS_UIMASK_IMPENETRABLE_COLOR_RGB = 50.0f / 255.0f;
        /// <summary>
        /// 50/255 is about 0.196 for the colour and 200/255 about 0.784 for alpha, which gives a
        /// dark, mostly opaque popup mask.
        /// </summary>
        public const float SYS_UIMASK_IMPENETRABLE_COLOR_RGB_A = 200.0f / 255.0f;

        //-------------------窗口

        public const string WND_FLASH = "Flash";                     // 启动LOGO窗口
        /// <summary>
        /// Each window has its own name string; two windows sharing a value could not be told apart
        /// by name.
        /// </summary>
        public const string WND_LOGIN = "Login";                     // 登陆窗口
        public const string WND_DEATH = "Death";                     // 死亡窗口
        public const string WND_BATTLE = "Battle";                   // 对战窗口
        public const string WND_HPSLIDER = "HpSlider";               // 血量窗口
        public const string WND_OSD = "OSDWindow";                   // 虚拟摇杆窗口
        public const string WND_CHOOSE = "ChoosePlayer";             // 选择形象窗口
        public const string WND_SETTLEMENT = "Settlement";           // 结算窗口
        public const string WND_ORDERSTATIC = "OrderStatic";         // 部队人数窗口
        public const string WND_RANKVARY = "RankVary";               // 排名窗口
        public const string WND_LOADING = "Loading";                 // Loading窗口
        public const string WND_Guide = "Guide";                     // 指引窗口
        public const string WND_OPTING = "Opting";                   // 设置窗口
        public const string WND_POP = "Pop";                         //提示窗口
        public const string WND_TASK = "Task";                       //任务窗口
        public const string WND_WARNING = "Warning";                 //危险提示窗口

    }
}
