using UnityEngine;
using game.Player;
using game.Control;
namespace game.Control
{
    /// <summary>
    /// 摇杆控制结果
    /// </summary>
    public enum RockerPolicy
    {
        /// <summary>
        /// Starts at 1, so an unset field holds 0, which names no policy.
        /// </summary>
        Locate = 1,    //固定在皮肤的原点附近
        Fixed = 2,     //远程摇杆，固定在皮肤原地
        D_Pad = 3,     //四个方向通控
    }

}
