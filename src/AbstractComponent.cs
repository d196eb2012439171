/// <summary>
/// Base of the managers that ScriptMgr creates, inits, pumps and resets.
/// </summary>
public abstract class AbstractComponent
{
    public AbstractComponent()
    {
    }

    public abstract bool Init();
    public abstract void Destroy();
    public abstract void Update();
    public abstract void FixedUpdate();
    public abstract void Reset();
}
