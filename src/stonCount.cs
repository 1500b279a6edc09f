using UnityEngine;

public class stonCount : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag("dump"))
        {
            // Each collider tagged dump that enters adds one, and one that leaves and re-enters
            // counts again.
            GameManager.Instance.stoneCount += 1;
            print(GameManager.Instance.stoneCount);
        }
    }
}
