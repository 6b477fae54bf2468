/*
 * Runs a bathing mini-game from a float counter kept in PlayerPrefs under "LavoCheck". Start sets
 * it to 1, and each exit from a LavoCheck-tagged collider raises it by 0.5. Exits from colliders
 * tagged Lavo01 to Lavo10 compare the counter with thresholds per tag: sprites are shown in order
 * while it rises, then hidden in reverse from 17 up. Lavo06 arms a reward flag on BesoinsModifier
 * that the final Lavo01 step pays out and clears.
 */
using UnityEngine;

public class BathManager : MonoBehaviour
{
	private BesoinsModifier modifiers;
	private Animator animPerfect;
	private Animator animGood;
	private AudioSource animAudio;
	/// <summary>
	/// Copy of the counter read at the start of each exit, before that exit's own increment.
	/// </summary>
	private float lavoCheck;

	// Use this for initialization
	void Start()
	{
		modifiers = GameObject.Find("Instance").GetComponent<BesoinsModifier>();
		animPerfect = GameObject.Find("Perfect").GetComponent<Animator>();
		animGood = GameObject.Find("Good").GetComponent<Animator>();
		animPerfect.enabled = false;
		animGood.enabled = false;
		animAudio = animPerfect.GetComponent<AudioSource>();
		// Resets the counter so every run starts at 1; Update only clears the animators at exactly
		// this value.
		PlayerPrefs.SetFloat("LavoCheck", 1);
	}

	void OnTriggerExit(Collider other)
	{
		lavoCheck = PlayerPrefs.GetFloat("LavoCheck");
		if (other.tag == "LavoCheck")
		{
			// Two exits raise the counter by one whole step, so from 1 it takes 2 exits to reach 2
			// and 18 to reach 10.
			PlayerPrefs.SetFloat("LavoCheck", lavoCheck + 0.5f);
		}
		if (other.tag == "Lavo01")
		{
			UI2DSprite sprite = other.gameObject.GetComponent<UI2DSprite>();
			sprite.enabled = true;
			// Lavo01 needs no threshold, so it shows on any exit, including the last one, before
			// that block hides it again.
			PlayerPrefs.SetInt("TutoBath", 1);
		}
		// The upper bound of 15 keeps the show stage from re-enabling sprites once the hide stage
		// has begun.
		if (other.tag == "Lavo02" && lavoCheck >= 2 && lavoCheck < 15)
		{
			UI2DSprite sprite = other.gameObject.GetComponent<UI2DSprite>();
			sprite.enabled = true;
		}
		if (other.tag == "Lavo03" && lavoCheck >= 3 && lavoCheck < 15)
		{
			UI2DSprite sprite = other.gameObject.GetComponent<UI2DSprite>();
			sprite.enabled = true;
		}
		if (other.tag == "Lavo04" && lavoCheck >= 4 && lavoCheck < 15)
		{
			UI2DSprite sprite = other.gameObject.GetComponent<UI2DSprite>();
			sprite.enabled = true;
		}
		if (other.tag == "Lavo05" && lavoCheck >= 5 && lavoCheck < 15)
		{
			UI2DSprite sprite = other.gameObject.GetComponent<UI2DSprite>();
			sprite.enabled = true;
		}
		if (other.tag == "Lavo06" && lavoCheck >= 6 && lavoCheck < 15)
		{
			UI2DSprite sprite = other.gameObject.GetComponent<UI2DSprite>();
			sprite.enabled = true;
			// Marks that the wash got this far; the reward at the end is given only if this flag
			// is still 1.
			modifiers.toiletPlus = 1;
		}
		if (other.tag == "Lavo07" && lavoCheck >= 7 && lavoCheck < 15)
		{
			UI2DSprite sprite = other.gameObject.GetComponent<UI2DSprite>();
			sprite.enabled = true;
		}
		if (other.tag == "Lavo08" && lavoCheck >= 8 && lavoCheck < 15)
		{
			UI2DSprite sprite = other.gameObject.GetComponent<UI2DSprite>();
			sprite.enabled = true;
		}
		if (other.tag == "Lavo09" && lavoCheck >= 9 && lavoCheck < 15)
		{
			UI2DSprite sprite = other.gameObject.GetComponent<UI2DSprite>();
			sprite.enabled = true;
		}
		if (other.tag == "Lavo10" && lavoCheck >= 10 && lavoCheck < 15)
		{
			UI2DSprite sprite = other.gameObject.GetComponent<UI2DSprite>();
			sprite.enabled = true;
			animGood.enabled = true;
			animGood.SetInteger("Perfect", 1);
		}
		// Strictly above 26 needs 51 counted exits from 1 (1 + 51 × 0.5 = 26.5), so it comes after
		// every other sprite has been hidden.
		if (other.tag == "Lavo01" && lavoCheck > 26)
		{
			UI2DSprite sprite = other.gameObject.GetComponent<UI2DSprite>();
			sprite.enabled = false;
			animPerfect.enabled = true;
			animAudio.Play();
			animPerfect.SetInteger("Perfect", 1);
			if (modifiers.toiletPlus == 1)
			{
				PlayerPrefs.SetInt("Level", PlayerPrefs.GetInt("Level") + 1);
				PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") + 5);
			}
			// Cleared whether or not the reward was paid, so a second pass through this step gives
			// nothing more.
			modifiers.toiletPlus = 0;
		}
		// The hide thresholds fall by one per tag, from Lavo02 at 25 to Lavo10 at 17, so the
		// sprites disappear in reverse order.
		if (other.tag == "Lavo02" && lavoCheck >= 25)
		{
			UI2DSprite sprite = other.gameObject.GetComponent<UI2DSprite>();
			sprite.enabled = false;
		}
		if (other.tag == "Lavo03" && lavoCheck >= 24)
		{
			UI2DSprite sprite = other.gameObject.GetComponent<UI2DSprite>();
			sprite.enabled = false;
		}
		if (other.tag == "Lavo04" && lavoCheck >= 23)
		{
			UI2DSprite sprite = other.gameObject.GetComponent<UI2DSprite>();
			sprite.enabled = false;
		}
		if (other.tag == "Lavo05" && lavoCheck >= 22)
		{
			UI2DSprite sprite = other.gameObject.GetComponent<UI2DSprite>();
			sprite.enabled = false;
		}
		if (other.tag == "Lavo06" && lavoCheck >= 21)
		{
			UI2DSprite sprite = other.gameObject.GetComponent<UI2DSprite>();
			sprite.enabled = false;
		}
		if (other.tag == "Lavo07" && lavoCheck >= 20)
		{
			UI2DSprite sprite = other.gameObject.GetComponent<UI2DSprite>();
			sprite.enabled = false;
		}
		if (other.tag == "Lavo08" && lavoCheck >= 19)
		{
			UI2DSprite sprite = other.gameObject.GetComponent<UI2DSprite>();
			sprite.enabled = false;
		}
		if (other.tag == "Lavo09" && lavoCheck >= 18)
		{
			UI2DSprite sprite = other.gameObject.GetComponent<UI2DSprite>();
			sprite.enabled = false;
		}
		if (other.tag == "Lavo10" && lavoCheck >= 17)
		{
			UI2DSprite sprite = other.gameObject.GetComponent<UI2DSprite>();
			sprite.enabled = false;
			animGood.enabled = false;
		}
	}
	
	// Update is called once per frame
	void Update()
	{
		// Both parameters are cleared here, while no wash is under way, so the animators see the
		// 1 set by a stage for at least a frame.
		if (PlayerPrefs.GetFloat("LavoCheck") == 1)
		{
			animGood.enabled = false;
			animPerfect.enabled = false;
			animGood.SetInteger("Perfect", 0);
			animPerfect.SetInteger("Perfect", 0);
		}
	}
}
