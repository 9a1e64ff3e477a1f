/*
 * Button handlers switch scenes by build index and ask AdManager for an interstitial, so
 * AdManager.instance must already be set; an object tagged "loading" instead fills a slider slowly
 * and then opens scene 0.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class gestionButton : MonoBehaviour
{

    // Start is called before the first frame update

    public Slider sliderloding;

    private void Start()
    {

        if (this.tag == "loading")
        {
            StartCoroutine(fillslider());
        }
    }
    public void startbutton()
    {
        SceneManager.LoadScene(2);
        // LoadScene takes effect after this frame, so this call still runs.
        AdManager.instance.showintersial(false);
    }

    public void Gobutton()
    {
        SceneManager.LoadScene(1);
        AdManager.instance.showintersial(false);
    }

    public void normalbuttonn()
    {
        SceneManager.LoadScene(3);
        AdManager.instance.showintersial(false);
    }
    public void quitbutton()
    {
        Application.Quit();
    }

    IEnumerator fillslider()
    {
        sliderloding.value += 0.01f;
        yield return new WaitForSeconds(1f);
        // Each pass adds 0.01, waits one second, then starts a fresh coroutine until the value
        // equals 1.
        if (sliderloding.value != 1)
        {
            StartCoroutine(fillslider());
        }
        else if (sliderloding.value == 1)
        {
            SceneManager.LoadScene(0);

        }


    }
}
