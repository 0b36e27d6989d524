using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Second tutorial page; back goes to Instructions and next opens Instructions3.
/// </summary>
public class Instructions2 : MonoBehaviour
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
        SceneManager.LoadScene("Instructions");
    }
    public void selectNext()
    {
        SceneManager.LoadScene("Instructions3");
    }
}
