/*
 * Drives a spawned visual effect that follows a transform and later removes itself. The Setup
 * variants record an owner and an effect type. They also choose whether the effect tracks the
 * parent's position, and its rotation too, in FixedUpdate, or stays at a fixed spot. When a
 * DestroyTime component is present, a coroutine waits that many seconds and then asks the owning
 * player or chest to remove this effect by name.
 */
using game.Chest;
using game.Player;
using UnityEngine;
using System.Collections;

public class Effect : MonoBehaviour {
    /// <summary>
    /// parent is what the effect follows each physics step; owner is whose RemoveEffect is called
    /// later. They differ only after SetupNoParent.
    /// </summary>
    Transform parent = null;
    Transform owner = null;
    EffectType type;
    bool isRotate = false;
	void Start () {
      
	}
	
	void Update () {

	}

    /// <summary>
    /// With no parent the effect stays put; rotation is copied only when set up with
    /// SetupRotateParent.
    /// </summary>
    void FixedUpdate ()
    {
        if (parent != null)
        {
            transform.position = parent.transform.position;
            if (isRotate)
            {
                transform.rotation = parent.transform.rotation;
            }
        }
    }

    public void Setup(Transform _parent, EffectType _type, float endTime)
    {
        parent     = _parent;
        owner      = _parent;
        type       = _type;
        isRotate   = false;
        checkEndTime();
    }

    public void SetupRotateParent(Transform _parent, EffectType _type, float endTime)
    {
        parent   = _parent;
        owner    = _parent;
        type     = _type;
        isRotate = true;
        checkEndTime();
    }

    /// <summary>
    /// The parameter named transform is the owner; this.transform is the effect itself. Its
    /// rotation is copied once, not followed.
    /// </summary>
    public void SetupNoParent(Transform transform, Vector3 pos,EffectType _type, float endTime)
    {
        parent               = null;
        owner                = transform;
        type                 = _type;
        this.transform.position = pos;
        this.transform.rotation = transform.rotation;
        checkEndTime();
    }

    /// <summary>
    /// The wait length comes from a DestroyTime component on this object, not from the endTime
    /// argument. Without that component no timer starts, and the effect stays until RestoreSelf is
    /// called.
    /// </summary>
    void checkEndTime()
    {
        if (GetComponent<DestroyTime>() != null)
        {
            StartCoroutine(WaitForEndTime(GetComponent<DestroyTime>().destroyTime));
        }
    }

    IEnumerator WaitForEndTime(float endTime)
    {
        yield return new WaitForSeconds(endTime);
        RestoreSelf();
    }

    /// <summary>
    /// Removal is by this GameObject's name on the owner's BasePlayer or Chest. Other types, or an
    /// owner without the matching component, do nothing.
    /// </summary>
    public void RestoreSelf()
    {
        switch (type)
        {
            case EffectType.kPlayer:
                {
                    if (owner.GetComponent<BasePlayer>() != null)
                    {
                        owner.GetComponent<BasePlayer>().RemoveEffect(this.name);
                    }
                }
                break;
            case EffectType.kChest:
                {
                    if (owner.GetComponent<Chest>() != null)
                    {
                        owner.GetComponent<Chest>().RemoveEffect(this.name);
                    }
                }
                break;
            default:
                break;
        }

    }
}
