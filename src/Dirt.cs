/*
 * Each frame, this sets the shared Dirt material's alpha to 1 minus BarToilet, so BarToilet 0.25
 * gives alpha 0.75.
 */
using UnityEngine;

public class Dirt : MonoBehaviour {
	
	private Material dirt;
	
	void Start ()
	{
		dirt = Resources.Load("Materials/Dirt", typeof(Material)) as Material;
	}

	void Update ()
	{
		dirt.color = new Color(1f,1f,1f, (PlayerPrefs.GetFloat("BarToilet")-1)*-1); 
	}
}
