/*
 * Enumerations used with loaded resources, buffs, dialogue, scripts and tasks. Most take implicit
 * values after an explicit first member, so inserting a member shifts every later value.
 */
using UnityEngine;

namespace game.ResourceManager
{
    /// <summary>
    /// Runs from Map = 1 to Achieve = 22 in steps of one.
    /// </summary>
    public enum ResourceType
    {
        Map = 1,
        Model,
        Role,
        Bomb,
        Item,
        Coin,
        BombTrack,
        Chest,
        Buff,
        Skill,
        Exp,
        Scene,
        RndName,
        MoneyLimit,
        Sound,
        Segment,
        Choose,
        Guide,
        Task,
        Dialogue,
        Script,
        Achieve,
    };

    /// <summary>
    /// The values are not contiguous: 10 to 13 are unused, and Ignore sits apart at 250.
    /// </summary>
    public enum BuffType {
        None = 0,

        Immune = 1,
        Hidding = 2,

        Healing = 3,
        Speed = 4,
        Shield = 5,
        Stun = 6,

        Survive = 7,
        Desperado = 8,
        Phago = 9,

        Weak = 14,

        Ignore = 250,
    }

    public enum CastType {
        Initiative = 1,
        Passive,
    };

    public enum DialogueShowType {
        left = 1,
        right,
    };

    public enum TrackType {
        Unknow = 0,

        Extend,
        Area,
    }

    public enum ScriptTypeEnum {
        map = 1,
        player,
    }

    public enum ShapeTypeEnum {
        none = 0,
        dialogue,
        button,
        script,
        playerAct1,
    }

    public enum TaskTypeEnum {
        main = 1,
        daily,
        guide,
    }

    /// <summary>
    /// pick through gameRank are 1 to 5, and unknown is -1.
    /// </summary>
    public enum TaskConditionType {
        unknown = -1,

        pick = 1,
        explosion,
        kill,
        useSkill,
        gameRank,
    }

    public enum TaskConditionDetailEnum {
        coin = 1,
        item,
        gameEnd,
    }

    public enum ButtonActType {
        show = 0,
        hide,
        disable,
        target,
    }

    /// <summary>
    /// Holds only the unknown value, -1.
    /// </summary>
    public enum TaskJumpType {
        unknown = -1,
    }

    public enum StartConditionType {
        guide = 1,
        notGuide,
    }

    /// <summary>
    /// level through SkipUI take the values 1 to 6.
    /// </summary>
    public enum StartTypeEnum {
        level = 1,
        pickGold,
        explosion,
        kill,
        beHurt,
        SkipUI,
    }

}
