/*
 * Window settings: how much a window hides the windows below it, how its visibility follows other
 * windows, and its layout style, each numbered from zero.
 */
using UnityEngine;

using game.Map;
namespace game.UI
{
    public enum UIWndClarity
    {
        Transparent = 0,    // 透明，完全不遮挡下面的窗口
        Translucent = 1,    // 半透明，会遮挡下面的窗口
        Blurry = 2,         // 不透明，会遮挡下面窗口
        Pentrate = 3,       // 特殊，表示这个窗口仅仅是接受点击事件，所以事件点击后会穿透到下层窗口
    };

    public enum UIWndShowMode
    {
        Normal = 0,         // 普通形式，这个窗口会被其他窗口遮挡
        ReverseChange = 1,  // 跟随形式，这个窗口会跟随registwindow的show/hide发生变化
        HideOther = 2,      // 覆盖形式，这个窗口一旦显示则意味和这个窗口属于下层的window都会被设置为hide
    }

    public enum UIWndStyle
    {
        Normal = 0,     // 普通样式的ui
        Fixed = 1,      // 固定样式
        PopUp = 2,      // 弹出类型的
    }
}
