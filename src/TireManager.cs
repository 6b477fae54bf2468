/*
 * Runs a hold-to-inflate tire minigame. Start finds scene objects by name and points the target
 * needle at the saved BarTire. Push begins inflating and fixes a success window 0.1 on either side
 * of BarTire as read at press time. While the button is held, Update drains the on-screen bar by a
 * third per second, grows the tire blend shape, and raises BarTire at the same rate, clamped to
 * 0..1. PushRelease awards a level and 5 coins if the bar and shape fall inside the window, then
 * resets the bar and needle. Otherwise Update keeps the shape and target needle matched to
 * BarTire.
 */
using UnityEngine;

public class TireManager : MonoBehaviour
{
    BesoinsModifier modifiers;
    Animator animPerfect, animGood;
    AudioSource animAudio;
    float min, max;
    SkinnedMeshRenderer tire;
    int tireCheck;
    UISprite tireBar;
    GameObject aiguille, aiguillePerfect;

    // Use this for initialization
    public void Start()
    {
        modifiers = GameObject.Find("Instance").GetComponent<BesoinsModifier>();
        animPerfect = GameObject.Find("Perfect").GetComponent<Animator>();
        animPerfect.enabled = false;

        tireBar = GameObject.Find("Control - TireBar").GetComponent<UISprite>();
        tireBar.fillAmount = 1;
        aiguille = GameObject.Find("AiguillePos");
        aiguillePerfect = GameObject.Find("AiguillePerfect");

        tire = GameObject.Find("C_roue_PLY").GetComponent<SkinnedMeshRenderer>();
        tireCheck = 0;

        aiguillePerfect.transform.localEulerAngles = new Vector3(6, 32, PlayerPrefs.GetFloat("BarTire") * 360);
        animAudio = animPerfect.GetComponent<AudioSource>();
    }

    public void Push()
    {
        animPerfect.SetInteger("Perfect", 0);
        tireCheck = 1;
        modifiers.toiletPlus = 1;
        min = PlayerPrefs.GetFloat("BarTire") + 0.1f;
        max = PlayerPrefs.GetFloat("BarTire") - 0.1f;
        PlayerPrefs.SetInt("TutoTire", 1);
    }
    public void PushRelease()
    {
        // Worked example: with BarTire 0.5 at press, min is 0.6 and max is 0.4. Fill starts at 1,
        // so release pays only between about 1.2 and 1.8 seconds of holding. The blend shape
        // weight must also lie strictly between 5 and 100.
        if (tireBar.fillAmount < min && tireBar.fillAmount > max && tire.GetBlendShapeWeight(0) < 100 && tire.GetBlendShapeWeight(0) > 5)
        {
            animPerfect.enabled = true;
            animPerfect.SetInteger("Perfect", 1);
            animAudio.Play();
            PlayerPrefs.SetInt("Level", PlayerPrefs.GetInt("Level") + 1);
            PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") + 5);
        }
        tireCheck = 0;
        modifiers.toiletPlus = 0;
        tireBar.fillAmount = 1;
        aiguille.transform.localEulerAngles = new Vector3(6, 32, tireBar.fillAmount * 360);
    }
    void Update()
    {

        if (tireCheck == 1)
        {
            tireBar.fillAmount -= Time.deltaTime / 3;
            tire.SetBlendShapeWeight(0, tire.GetBlendShapeWeight(0) + 60 * (Time.deltaTime / 2));
            aiguille.transform.localEulerAngles = new Vector3(6, 32, tireBar.fillAmount * 360);
            PlayerPrefs.SetFloat("BarTire", Mathf.Clamp(PlayerPrefs.GetFloat("BarTire") + Time.deltaTime / 3, 0, 1));
            if (PlayerPrefs.GetFloat("BarTire") <= 0.01f)
            {
                tire.SetBlendShapeWeight(0, 0);
            }
        }
        else
        {
            tire.SetBlendShapeWeight(0, PlayerPrefs.GetFloat("BarTire") * 100);
            aiguillePerfect.transform.localEulerAngles = new Vector3(6, 32, PlayerPrefs.GetFloat("BarTire") * 360);
        }
    }
}
