// Stand-in for the NGUI widget kit (global namespace). NGUI's source is not to be had: these are
// only the widget members the game's scripts call, holding the state a screen would draw.
using System;
using System.IO;
using System.Linq;
using UnityEngine;

public class UILabel : MonoBehaviour
{
    public string text = "";
}

public class UISlider : MonoBehaviour
{
    float sliderValue;
    /// <summary>Clamped to 0..1.</summary>
    public float value { get => sliderValue; set => sliderValue = Mathf.Clamp(value, 0, 1); }
}

public class UISprite : MonoBehaviour
{
    public float fillAmount = 1;
}

public class UI2DSprite : MonoBehaviour
{
    public Sprite sprite2D;
    public float alpha = 1;
}

public class UIToggle : MonoBehaviour
{
    public bool value;
}

public class UIInput : MonoBehaviour
{
    public string value = "";
}

/// <summary>
/// Texts by key in the current language, from the game's table Resources/Localization.txt (a CSV
/// whose header names the languages); the key itself when the table lacks it.
/// </summary>
public static class Localization
{
    public static string language = "English";
    static string[][] table;

    public static string Get(string key)
    {
        table ??= File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "Resources", "Localization.txt"))
            .Select(line => line.Split(',')).ToArray();
        int column = Array.IndexOf(table[0], language);
        var row = table.FirstOrDefault(r => r[0] == key);
        return row == null || column < 1 || column >= row.Length ? key : row[column];
    }
}
