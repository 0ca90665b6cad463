using UnityEngine;
using UnityEngine.SceneManagement;

public class title : MonoBehaviour
{
    public void run()
    {
        // Loading "scene1" unloads this scene, so the pending timer Invoke never runs.
        SceneManager.LoadScene("scene1");
    }
    
    void timer()
    {
        SceneManager.LoadScene("scene1");
    }
    // Start is called before the first frame update
    void Start()
    {
        // If run is not called first, this loads "scene1" after fifteen seconds.
        Invoke("timer", 15);
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
