/*
 * Animates a pop-up in or out each frame, driven by the public Exit field: 0 grows and fades it
 * in, 1 shrinks it and then destroys the UI root. Any other Exit value leaves it still.
 */
using UnityEngine;

public class PopUp : MonoBehaviour
{
	public int Exit;
	public UI2DSprite Trsp;
	public GameObject BG;
	public Transform Tag;

	void Awake()
	{
		BG = GameObject.Find ("Menu - Pop Up");
		Trsp = GameObject.Find("PopUpBG").GetComponent<UI2DSprite>();
		Tag = GameObject.Find ("UI Root").GetComponent<Transform>();
		Trsp.alpha = 0f;
		BG.transform.localScale = new Vector3(0.01f, 0.01f, 0.01f);
	}
	
	void Update()
	{

		// Pop Up. première étape
		if(Exit == 0)
		{		
			Trsp.alpha += 0.05f;
			// Mathf.Clamp(0.08, 0.01, 0.3175) is always 0.08, so from 0.01 the scale reaches 1.05
			// on the thirteenth frame and is snapped back to 1.
			BG.transform.localScale += new Vector3(Mathf.Clamp(0.08f, 0.01f, 0.3175f), Mathf.Clamp(0.08f, 0.01f, 0.3175f), Mathf.Clamp(0.08f, 0.01f, 0.3175f));
			if (BG.transform.localScale.x >=1 )
			{
				BG.transform.localScale = new Vector3(1f, 1f, 1f);
			}
		}
		
		// Exit
		else if (Exit == 1)
		{
			BG.transform.localScale -= new Vector3(0.1f, 0.1f, 0.1f);
			Trsp.alpha += -0.5f;

			if (BG.transform.localScale.x <= 0.01f)
			{
				// quand la taille du popup est à 0, on retourne dans le menu
				Destroy(Tag.gameObject);
			}
		}
	}
}
