/*
 * Moves a flying object through its Rigidbody, either in a straight line at m_Speed with gravity
 * off, or by applying a single force.
 */
using UnityEngine;

public class ObjectFly : MonoBehaviour
{
    public float m_Speed = 10f;

    public void InitLine(ThrowType throwType, Vector3 direction)
    {
        GetComponent<Rigidbody>().useGravity = false;
        GetComponent<Rigidbody>().velocity = m_Speed * direction;
    }

    public void InitCurve(ThrowType throwType, Vector3 force, ForceMode mode)
    {
        GetComponent<Rigidbody>().AddForce(force, mode);
    }
}
