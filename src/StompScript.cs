/*
 * Destroys any object tagged Enemy that collides with this object.
 */
using UnityEngine;

public class stompScript : MonoBehaviour
{
    

    private void OnCollisionEnter2D(Collision2D other)
    {
        if(other.gameObject.tag == "Enemy")
        {
            Destroy(other.gameObject);
        }
    }
}
