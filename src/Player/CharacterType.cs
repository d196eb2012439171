namespace game.Player
{
    //玩家标志类型
    public enum CharacterType
    {
        Unknow = 0, //未知
        Major = 1,  //主角
        Player = 2, //玩家

        /// <summary>
        /// Reveal is set apart at 250; Unknow 0 is the default.
        /// </summary>
        Reveal = 250,
    }
}
