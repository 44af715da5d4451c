/*
 * On start, replaces this object's Text content with the Japanese, Korean or Traditional Chinese
 * version that matches the system language. Any other language, Simplified Chinese included, keeps
 * the text set in the editor.
 */
using UnityEngine;
using UnityEngine.UI;

public class TextLocalizer : MonoBehaviour
{
    [Multiline(10)]
    public string JapaneseText;
    public int JapaneseFontSize;

    [Multiline(10)]
    public string koreanText;
    public int koreanFontSize;

    [Multiline(10)]
    public string ChineseText;
    public int ChineseFontSize;

    void Start()
    {
        var textComponent = GetComponent<Text>();

        if (Application.systemLanguage == SystemLanguage.Korean)
        {
            textComponent.text = koreanText;
            // A font size of 0 keeps the Text's current size; any other value overrides it.
            if (koreanFontSize != 0)
            { textComponent.fontSize = koreanFontSize; }
        }
        if (Application.systemLanguage == SystemLanguage.ChineseTraditional)
        {
            textComponent.text = ChineseText;
            if (ChineseFontSize != 0)
            { textComponent.fontSize = ChineseFontSize; }
        }
        if (Application.systemLanguage == SystemLanguage.Japanese)
        {
            textComponent.text = JapaneseText;
            if (JapaneseFontSize != 0)
            { textComponent.fontSize = JapaneseFontSize; }
        }
    }
}
