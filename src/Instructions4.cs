using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Last tutorial page; it has no next, only previous to Instructions3 and a return to Intro.
/// </summary>
public class Instructions4 : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    private void Update()
    {

    }
    public void selectPrevious()
    {
        SceneManager.LoadScene("Instructions3");
    }

    public void selectIntro()
    {
        SceneManager.LoadScene("Intro");
    }
}
