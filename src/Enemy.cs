using UnityEngine;

public class enemy : MonoBehaviour
{
    public GameObject Enemy;
    /// <summary>
    /// Frames between spawns; the counter drops once per frame, so spawn rate follows frame rate.
    /// </summary>
    int nextEnemyTime = 95;
    // Start is called before the first frame update
    void Start()
    {
        
    }
    // Update is called once per frame
    void Update()
    {
        if(nextEnemyTime <= 0)
        {
            GameObject enemy = Instantiate(Enemy);
            // Every spawn starts at this fixed point, replacing the prefab's own position.
            enemy.transform.position = new Vector2(-10.62f, -2.84f);
            nextEnemyTime = 95;
        }


        nextEnemyTime--;
    }
}
