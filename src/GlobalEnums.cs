/// <summary>
/// EffectType keeps -1 for none, and TaskUpdateConditionType numbers its members from zero upward.
/// </summary>
public enum EffectType
{
    kNone = -1,
    kPlayer = 0,
    kChest = 1,
    kRoute = 2,
}

public enum TaskUpdateConditionType
{
    levelUp = 0,
    pickCoin,
    pickItem,
    explosion,
    kill,
    useSkill,
    gameRank,
    gameStart,
    gameEnd,
}
