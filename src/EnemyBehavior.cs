using UnityEngine;
using UnityEngine.UI;

public class EnemyBehavior : MonoBehaviour
{
    private Vector3 pos1;
    private Vector3 pos2;
    public float speed = 0.4f;

    void Awake()
    {
        //Store start position to move from, based on objects initial position.
        pos1 = transform.position;

        //Calculate end position. Add 3 to move 3 units in the X axis
        pos2 = new Vector3(transform.position.x + 3, transform.position.y, 0f);
    }

    void OnCollisionEnter2D(Collision2D other)
    {
        if (other.gameObject.tag == "Player")
        {
            // Takes one HP per contact; the player object must carry PlayerHP.
            other.gameObject.GetComponent<PlayerHP>().LoseHealth(1);
        }

    }

    // Update is called once per frame
    void Update () {
        // PingPong keeps t in 0..0.2, so the enemy only covers the first fifth of the 3-unit span.
        transform.position = Vector3.Lerp(pos1, pos2, Mathf.PingPong(Time.time * speed, 0.2f));
    }
}
