/*
 * Spins the object about y and shows the arrow object when a Player-tagged collider enters its
 * trigger.
 */
using UnityEngine;

public class rotator : MonoBehaviour
{
    public GameObject arrow;
    // Update is called once per frame
void Update()
    {
        // Turns 2.5 degrees per frame at time scale 1, so speed follows frame rate, and stops at
        // time scale 0.
        transform.Rotate(new Vector3(0, -5, 0) * Time.timeScale / 2);   
    }

    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag("Player"))
        {
            arrow.SetActive(true);
        }
    }
}
