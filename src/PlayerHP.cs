/*
 * Keeps an integer HP that LoseHealth lowers and copies onto the slider. Each frame while HP is at
 * or below zero, Update loads the game-over scene via the GameManager object's SceneChange.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayerHP : MonoBehaviour
{
    public Slider healthbar;
    public float curHealth;
    public float maxHealth;
    public int HP = 10;

    // Update is called once per frame
    void Update()
    {
        if (HP <= 0)
        {
            GameObject.Find("GameManager").GetComponent<SceneChange>().ChangeScene("GAMEOVERscene");
        }
    }

    public void LoseHealth(int hpToLose)
    {
        HP -= hpToLose;
        healthbar.value = HP;
    }
}
