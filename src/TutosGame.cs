/*
 * Shows every child of "Menu - Tuto" when the scene starts and hides them through Invoke two
 * seconds later. Update also hides them on any frame where Time.timeScale is 0.
 */
using UnityEngine;

public class TutosGame : MonoBehaviour
{

    void Start()
    {
        GameObject menu = GameObject.Find("Menu - Tuto");
        foreach (Transform child in menu.transform)
        {
            child.gameObject.SetActive(true);
        }

        Invoke("Wait", 2);
    }

    void Wait()
    {
        GameObject menu = GameObject.Find("Menu - Tuto");
        foreach (Transform child in menu.transform)
        {
            child.gameObject.SetActive(false);
        }
    }

    void Update()
    {
        if (Time.timeScale == 0)
        {
            GameObject menu = GameObject.Find("Menu - Tuto");
            foreach (Transform child in menu.transform)
            {
                child.gameObject.SetActive(false);
            }
        }
    }
}
