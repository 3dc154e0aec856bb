/*
 * Sets up a tagged player, an egg with Rigidbody and ObjectFly as the thrown template, and a
 * ThrowObject using the first argument's throw type. It runs both throws, steps time until every
 * coroutine ends, and prints each Explosition object's velocity and gravity flag.
 */
using UnityEngine;

public class Program
{
    public static void Main(string[] args)
    {
        GameObject player = new("Player") { tag = "PlayerPos" };
        player.transform.position = new(10, 0, 0);
        GameObject egg = new("Egg");
        egg.AddComponent<Rigidbody>();
        egg.AddComponent<ObjectFly>();
        ThrowObject thrower = new GameObject("Thrower").AddComponent<ThrowObject>();
        thrower.m_StartPostion = thrower.gameObject.transform;
        thrower.m_Explosition = egg;
        // args[0] must be exactly Line or Curve, matching case, or this throws.
        thrower.m_ThrowType = System.Enum.Parse<ThrowType>(args[0]);
        thrower.m_DelayTime = 0.5f;
        thrower.m_AddForce = 250;
        thrower.Throw();
        thrower.MainPlayerThrow(player.transform);
        while (Time.coroutines.Count > 0)
        {
            Time.Step();
        }
        foreach (GameObject gameObject in GameObject.all.FindAll(each => each.name == "Explosition"))
        {
            Rigidbody rigidbody = gameObject.GetComponent<Rigidbody>();
            System.Console.WriteLine(rigidbody.velocity + " " + rigidbody.useGravity);
        }
    }
}
