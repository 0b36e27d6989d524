/*
 * Downloads one remote image when the object starts and shows it as a sprite on this object's UI
 * Image.
 */
using UnityEngine;
using System.Collections;


public class DownloadNewProductImage : MonoBehaviour {
    string url = "https://downloads.example/tmp/am3d2_available/newGameImage.jpg";
	// Use this for initialization
	void Start () {
        StartCoroutine(LoadImage(url));
    }
    IEnumerator LoadImage(string loadedURL)
    {
        Texture2D temp = new Texture2D(0, 0);
        WWW www = new WWW(loadedURL);
        yield return www;
        temp = www.texture;
        // The rect spans the whole downloaded texture and the pivot (0.5, 0.5) centers the sprite.
        Sprite sprite = Sprite.Create(temp, new Rect(0, 0, temp.width, temp.height), new Vector2(0.5f, 0.5f));
        Transform thumb = this.transform;
        thumb.GetComponent<UnityEngine.UI.Image>().sprite = sprite;
    }
}
