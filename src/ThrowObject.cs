/*
 * Spawns a projectile prefab after a delay and launches it either toward the object tagged
 * "PlayerPos" or along a supplied transform's forward direction. Both public entry points start a
 * coroutine that waits m_DelayTime, instantiates m_Explosition at m_StartPostion, and passes a
 * normalized direction to the clone's ObjectFly, through InitLine for ThrowType.Line and InitCurve
 * otherwise.
 */
using System.Collections;
using UnityEngine;

public class ThrowObject : MonoBehaviour
{
    public Transform m_StartPostion;

    public GameObject m_Explosition;

    public ThrowType m_ThrowType;

    public float m_DelayTime;

    /// <summary>
    /// Scales the unit direction only on the curve path, so 2 gives a length-2 vector; the line
    /// path gets the bare unit vector.
    /// </summary>
    public float m_AddForce = 1f;

    public void Throw()
    {
        StartCoroutine(ThrowSomething());
    }

    private IEnumerator ThrowSomething()
    {
        yield return new WaitForSeconds(m_DelayTime);
        Debug.LogError("对方不想和你说话 还朝你扔了一个臭鸡蛋");
        GameObject gameObject = Object.Instantiate(m_Explosition, m_StartPostion.position, m_StartPostion.rotation);
        gameObject.name = "Explosition";
        if (m_ThrowType == ThrowType.Line)
        {
            // The target is looked up after the delay, so the throw aims where the tagged object
            // is at spawn time.
            gameObject.GetComponent<ObjectFly>().InitLine(m_ThrowType, 
                Vector3.Normalize(GameObject.FindGameObjectWithTag("PlayerPos").transform.position - m_StartPostion.position));
        }
        else
        {
            gameObject.GetComponent<ObjectFly>().InitCurve(m_ThrowType, m_AddForce * 
                Vector3.Normalize(GameObject.FindGameObjectWithTag("PlayerPos").transform.position - m_StartPostion.position), 
                ForceMode.Acceleration);
        }
        yield return 0;
    }

    public void MainPlayerThrow(Transform mainplayer)
    {
        StartCoroutine(ThrowGenage(mainplayer));
    }

    private IEnumerator ThrowGenage(Transform mainplayer)
    {
        yield return new WaitForSeconds(m_DelayTime);
        Debug.LogError("hi 看我暗器 - 臭鸡蛋");
        GameObject gameObject = Object.Instantiate(m_Explosition, m_StartPostion.position, m_StartPostion.rotation);
        gameObject.name = "Explosition";
        if (m_ThrowType == ThrowType.Line)
        {
            // Forward is read after the delay, not when MainPlayerThrow was called.
            gameObject.GetComponent<ObjectFly>().InitLine(m_ThrowType, Vector3.Normalize(mainplayer.forward));
        }
        else
        {
            gameObject.GetComponent<ObjectFly>().InitCurve(m_ThrowType, m_AddForce * Vector3.Normalize(mainplayer.forward), 
                ForceMode.Acceleration);
        }
        yield return 0;
    }
}
