/*
 * Plain holder pairing a task update condition type with an integer.
 */
using UnityEngine;
using game.NetWork;
using game.ResourceManager;
using game.Notification;

public class TaskUpdate
{
    public TaskUpdateConditionType UpdateType;//更新条件
    public int num;

    public TaskUpdate() { }
}
