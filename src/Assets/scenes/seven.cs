using UnityEngine;
using UnityEngine.SceneManagement;

public class seven : MonoBehaviour
{
    private void timer()
    {
        SceneManager.LoadScene("scene1");
    }
    
    // Start is called before the first frame update
    void Start()
    {
        // After eight seconds this loops back to "scene1", not to a scene eight.
        Invoke("timer", 8);
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
