/*
 * When the system language is Korean or Japanese, replaces this Text's content with the matching
 * text, and its font size too when a nonzero size is set. Any other language keeps the text and
 * size as authored.
 */
using UnityEngine;
using UnityEngine.UI;

public class TextLocalizer : MonoBehaviour
{
	[Multiline(7)]
	public string JapaneseText;
	public int JapaneseFontSize;
	[Multiline(7)]
	public string koreanText;//以下韓国語追加
	public int koreanFontSize;
	void Start ()
	{
		Text disp=GetComponent<Text>();
	
		if (Application.systemLanguage== SystemLanguage.Korean)
		{
			disp.text=koreanText;//以下韓国語追加
			if (koreanFontSize!=0)
				disp.fontSize=koreanFontSize;
		}
		if (Application.systemLanguage== SystemLanguage.Japanese)
		{
			disp.text=JapaneseText;
			if (JapaneseFontSize!=0)
				disp.fontSize=JapaneseFontSize;
		}
	}
}
