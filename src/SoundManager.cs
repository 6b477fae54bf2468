/*
 * Exposes a fixed set of audio clips as public serialized fields to be assigned in the Inspector;
 * the component itself runs no logic.
 */
using UnityEngine;

public class SoundManager : MonoBehaviour
{
    public AudioClip rot, foodFull, feed, sleep, caresse, retro01, retro02, retro03, roue01, roue02, roue03, yeux01, yeux02, yeux03, bouche01, bouche02, bouche03, needSleep, needFood, needBain, noBain, noSleep, joie, triste, bainJoie, koSound, fuel, pump, tire, bulles;

    public void Start()
    {
    }
}
