/*
 * On Escape, freezes game time and activates every child of "Menu - Quit".
 */
using UnityEngine;

public class QuitGame : MonoBehaviour
{
	void Update ()
	{
		if(Input.GetKeyDown(KeyCode.Escape))
		{
			Time.timeScale = 0;
			GameObject BG = GameObject.Find("Menu - Quit");
			foreach(Transform child in BG.transform)
			{
				child.gameObject.SetActive(true);
			}
		}
	}
}
