// Stand-in for the EasyJoystick on-screen joystick component (third-party touch asset).
using UnityEngine;

public class EasyJoystick : MonoBehaviour
{
    public bool DynamicJoystick;
    public bool isActivated = true;
    Vector2 m_axis;

    public Vector2 JoystickAxis { get { return m_axis; } }

    // Sets the stick's axis by hand, as a touch would.
    public void On_Manual(Vector2 movement)
    {
        m_axis = movement;
    }
}
