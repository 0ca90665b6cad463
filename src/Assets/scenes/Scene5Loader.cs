using UnityEngine;
using UnityEngine.SceneManagement;

public class Scene5Loader : MonoBehaviour
{
    private void timer()
    {
        // Single-mode load unloads this scene, so timer fires only once.
        SceneManager.LoadScene("scene5");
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
