/*
 * Checks three things: that each language number fills ConstantStrings with that language's own
 * set, that the saved or device language is applied, and that the mission reasons follow both the
 * mission number and the language. Strings reads every public static field of ConstantStrings in
 * the order reflection returns them. Comparing two such arrays therefore compares the whole set at
 * once.
 */
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

// languages and mission reasons
public class LanguageTests
{
	/// <summary>
	/// Each field is cast to string, so a public static field of any other type would make this
	/// cast throw.
	/// </summary>
	static string[] Strings() => typeof(ConstantStrings).GetFields(BindingFlags.Public | BindingFlags.Static).Select(f => (string)f.GetValue(null)).ToArray();

	// what a language's own set puts in ConstantStrings
	static string[] SetOf(Type language)
	{
		// A fresh instance of the language class writes its strings into ConstantStrings, and the
		// array is read after that.
		language.GetMethod("setLangStrings").Invoke(Activator.CreateInstance(language), null);
		return Strings();
	}

	[Fact]
	public void EachLanguageNumberPutsItsOwnSetInConstantStrings()
	{
		// A language's position in this array is the number passed to setLanguageStrings: 0 must
		// give the English set and 7 the Portuguese.
		Type[] languages = { typeof(Constant_Strings_English), typeof(Constant_Strings_French), typeof(Constant_Strings_German), typeof(Constant_Strings_Dansk),
			typeof(Constant_Strings_Dutch), typeof(Constant_Strings_Italian), typeof(Constant_Strings_Spanish), typeof(Constant_Strings_Portuguese) };
		for (int lang = 0; lang < languages.Length; lang++)
		{
			string[] expected = SetOf(languages[lang]);
			// Loading the next language first means a pass cannot come from strings left over by
			// the expected set. For the last entry, (7 + 1) % 8 wraps round to English.
			SetOf(languages[(lang + 1) % languages.Length]);
			ConstantStrings.setLanguageStrings(lang);
			Assert.Equal(expected, Strings());
		}
		ConstantStrings.setLanguageStrings(0);
		// Language 0 has a loading text of three spaces, while language 1 spells out "L o a d i n
		// g".
		Assert.Equal(("Come out from car", "   ", "Kill him"), (ConstantStrings.ComeOut, ConstantStrings.Loading_Text, ConstantStrings.Mission_Objective_01));
		ConstantStrings.setLanguageStrings(1);
		// Languages 1 and 3 still hold English mission strings, and these checks pin them as they
		// are.
		Assert.Equal(("Come out of the Car", "L o a d i n g . . . ", "Kill him"), (ConstantStrings.ComeOut, ConstantStrings.Loading_Text, ConstantStrings.Mission_Objective_01));
		Assert.StartsWith("Guy from", ConstantStrings.Mission_Intel_01);
		ConstantStrings.setLanguageStrings(3);
		Assert.Equal(("Parker Junior", "Kill him"), (ConstantStrings.Mission_Target_01, ConstantStrings.Mission_Objective_01));
		Assert.StartsWith("Guy from", ConstantStrings.Mission_Intel_01);

		// Constant_Strings_ is not one of the numbered languages; it is applied directly and
		// checked on its own strings, including a reason for mission 40.
		new Constant_Strings_().setLangStrings();
		Assert.Equal(("Come out from car", "L o a d i n g . . . ", "Target Escaped..."), (ConstantStrings.ComeOut, ConstantStrings.Loading_Text, ConstantStrings.Mission_Target_Escaped));
		Assert.Equal("We impressed!", ConstantStrings.Mission_Complete_Reason_40);
	}

	[Fact]
	public void SetSystemLanguageAppliesTheSavedLanguageOrTheDevicesForDefault()
	{
		// Reset clears PlayerPrefs and sets the device language to English, so earlier tests
		// cannot decide the language.
		PlayerLoop.Reset();
		ConstantStrings.setLanguageStrings(0);
		// A saved language name takes precedence; German gives the same two strings as language 1.
		PlayerPrefs.SetString("language", "German");
		ConstantStrings.setSystemLanguage();
		Assert.Equal(("Come out of the Car", "L o a d i n g . . . "), (ConstantStrings.ComeOut, ConstantStrings.Loading_Text));

		// "default" falls back to the device language, which is English after Reset.
		PlayerPrefs.SetString("language", "default");
		ConstantStrings.setSystemLanguage();
		Assert.Equal(("Come out from car", "   "), (ConstantStrings.ComeOut, ConstantStrings.Loading_Text));

		ConstantStrings.setLanguageStrings(0);
		// The saved value is still "default", so the device language, now French, decides.
		Application.systemLanguage = SystemLanguage.French;
		ConstantStrings.setSystemLanguage();
		Assert.Equal(("L o a d i n g . . . ", "Kill him"), (ConstantStrings.Loading_Text, ConstantStrings.Mission_Objective_01));

		string[] before = Strings();
		// An unrecognised saved name leaves every string as it was.
		PlayerPrefs.SetString("language", "Klingon");
		ConstantStrings.setSystemLanguage();
		Assert.Equal(before, Strings());
	}

	[Fact]
	public void TheMissionReasonsAreTheCurrentMissionsInTheCurrentLanguage()
	{
		ConstantStrings.setLanguageStrings(0);
		// The number is written with two digits: 3 reads the _03 fields and 12 the _12 fields.
		MissionStringSelection.LevelSelection = 3;
		Assert.Equal(ConstantStrings.Mission_Complete_Reason_03, StaticVariables.Mission_Complete_Reason);
		Assert.Equal(ConstantStrings.Mission_Failed_Reason_03, StaticVariables.Mission_Failed_Reason);
		MissionStringSelection.LevelSelection = 12;
		Assert.Equal(ConstantStrings.Mission_Complete_Reason_12, StaticVariables.Mission_Complete_Reason);

		// read when asked: a string the language changes shows at once
		ConstantStrings.Mission_Complete_Reason_12 = "Bien joué !";
		Assert.Equal("Bien joué !", StaticVariables.Mission_Complete_Reason);
		// Setting the language again overwrites the changed field, and the property returns the
		// English text at once.
		ConstantStrings.setLanguageStrings(0);
		Assert.Equal("Justice prevailed!", StaticVariables.Mission_Complete_Reason);
	}
}
