using UnityEngine;
using UnityEngine.SceneManagement;

public class Scene2Loader : MonoBehaviour
{
    private void timer()
    {
        // "scene3" must be in the build settings or loading fails.
        SceneManager.LoadScene("scene2");
    }
    
    // Start is called before the first frame update
    void Start()
    {
        // Invoke finds timer by name, so renaming that method silently stops the load.
        Invoke("timer", 7);
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
