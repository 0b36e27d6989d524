using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// First tutorial page; back returns to the Intro scene and next opens Instructions2.
/// </summary>
public class Instructions : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    private void Update()
    {
      
    }

    public void selectIntro()
    {
        SceneManager.LoadScene("Intro");
    }
    public void selectNext()
    {
        SceneManager.LoadScene("Instructions2");
    }
}
