using UnityEngine;

public class enemy_mover : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Moves 0.1 units left per frame, so speed depends on frame rate.
        transform.position = new Vector2(transform.position.x - 0.1f, transform.position.y);
    }

    private void OnCollisionEnter2D(Collision2D other)
    {
        // Both a stomp hit and reaching the "Respawn" cleanup zone remove this enemy.
        if(other.gameObject.tag == "stomp")
        {
            Destroy(gameObject);
        }
        if(other.gameObject.tag == "Respawn")
        {
            Destroy(gameObject);
        }
    }
}
