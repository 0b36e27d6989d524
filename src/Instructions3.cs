using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Third tutorial page; back goes to Instructions2 and next opens Instructions4.
/// </summary>
public class Instructions3 : MonoBehaviour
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
        SceneManager.LoadScene("Instructions2");
    }
    public void selectNext()
    {
        SceneManager.LoadScene("Instructions4");
    }
}
