/*
 * Declares a localization MonoBehaviour with a StringReader, a dictionary from string to string, a
 * list of unknown strings, a language name table, a locale tag table, a resource directory, a
 * default locale name, per-language fonts and font materials and a selected Kinect.XLOCALE. Static
 * m_font and m_fontMaterial are shared by every instance, and a private static s_instance sits
 * beside the static TestGetAppropriateLocale.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public class Localization : MonoBehaviour
{
	private StringReader parser;

	private Dictionary<string, string> localeStrings = null;

	/// <summary>
	/// Initialized empty, unlike localeStrings, which starts null.
	/// </summary>
	private List<string> unknownStrings = new List<string>();

	/// <summary>
	/// Thirteen entries; Spanish appears at both index 4 and index 12, so a name does not map back
	/// to a single index.
	/// </summary>
	private string[] m_languageLookup = new string[]
	{
		"English", 
		"Japanese",
		"German",
		"French",
		"Spanish",
		"Italian",
		"Polish",
		"Russian",
		"Korean",
		"ChineseTraditional",
		"Portuguese",
		"ChineseSimplified",
		"Spanish" 
	};

	/// <summary>
	/// Ten entries, fewer than the language table's thirteen, so an index valid in one table is not
	/// necessarily valid in the other.
	/// </summary>
	private string[] m_localeLookup = new string[]
	{
		"-OZ-",
		"-OY-",
		"-DE-",
		"-FR-",
		"-ES-",
		"-IT-",
		"-RU-",
		"-KO-",
		"-PT-",
		"-ZH-" 
	};

	/// <summary>
	/// A relative path that ends in a slash, so a file name can be appended directly.
	/// </summary>
	private string localeDirectory = "Localization/StringsFileSystem/";

	private string m_defaultLocale = "Custom-OZ-US-ENG-LTR-en-us";

	public static Material m_fontMaterial = null;

	public Font m_chineseTraditionalFont = null;

	public Font m_JapaneseFont = null;

	public Font m_koreanFont = null;

	public Font m_defaultFont = null;

	public Material m_chineseTraditionalFontMaterial;

	public Material m_JapaneseFontMaterial;

	public Material m_koreanFontMaterial;

	public Material m_defaultFontMaterial;

	public static Font m_font = null;

	private Kinect.XLOCALE m_selectedLocale;

	private static Localization s_instance = null;

	private void Awake()
	{
	}

	public static void TestGetAppropriateLocale()
	{
	}

	public void PrintUnknownStrings()
	{
	}

	/// <summary>
	/// Unity calls OnApplicationQuit on active objects before the application quits.
	/// </summary>
	public void OnApplicationQuit()
	{
	}
}
