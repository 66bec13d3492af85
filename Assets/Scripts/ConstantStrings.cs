/*
 * Holds the game's display text as public static string fields: general interface labels and
 * prompts first, then one block of five strings per mission. Each mission block has a target, an
 * intelligence report, an objective, a success reason and a failure reason. Because the fields are
 * static, they belong to the type itself. Every script reads the same current value without a
 * component instance, and any script can reassign them. setSystemLanguage takes a language name
 * from the saved PlayerPrefs value or, failing that, from the device language, and turns it into
 * an index. It hands that index to setLanguageStrings, which constructs the matching per-language
 * class and calls its setLangStrings. When the name is not in its list, no call is made and the
 * fields keep the English values they already hold.
 */
using UnityEngine;
using System;

/// <summary>
/// Deriving from MonoBehaviour lets the class sit on a GameObject, but every member is static, so
/// nothing here depends on an instance and everything is reached through the class name.
/// </summary>
[System.Serializable]
public class ConstantStrings : MonoBehaviour
{
	/// <summary>
	/// Static fields are not part of an object's serialized state, so these values are never loaded
	/// from a scene or prefab; they come only from these initializers and from assignments made at
	/// run time.
	/// </summary>
	[NonSerializedAttribute]
	public static string Mission_Selection = "Select  Mission";
	[NonSerializedAttribute]
	public static string Mission_Number = "Mission ";
	[NonSerializedAttribute]
	public static string ComeOut = "Come out of the Car";
	[NonSerializedAttribute]
	public static string Shoot = "Shoot the Target Person";
	[NonSerializedAttribute]
	public static string NextTarget = "Target Next Person";
	[NonSerializedAttribute]
	public static string PreviousTarget = "Target Previous Person";
	[NonSerializedAttribute]
	public static string Help_Screen = "H  e  l  p";
	[NonSerializedAttribute]
	public static string Mission_Screen_Target = "Target";
	[NonSerializedAttribute]
	public static string Mission_Screen_Mission = "Mission";
	[NonSerializedAttribute]
	public static string Mission_Screen_Objective = "Objective";
	[NonSerializedAttribute]
	public static string Mission_Screen_Intel = "Intelligence Report";
	[NonSerializedAttribute]
	public static string Pause_String ="Game Paused";
	[NonSerializedAttribute]
	public static string Tap_to_ComeOut = "Tap to Come Out";
	[NonSerializedAttribute]
	public static string Tap_to_Shoot ="Tap to Shoot";
	[NonSerializedAttribute]
	public static string Tap_to_Next = "Tap to Next Target";
	[NonSerializedAttribute]
	public static string Loading_Text = "  ";
	
	/// <summary>
	/// These are generic outcome headings. The per-mission Complete_Reason and Failed_Reason fields
	/// below carry the mission-specific line for each outcome.
	/// </summary>
	[NonSerializedAttribute]
	public static string Mission_Accomplished = "Mission Accomplished";
	[NonSerializedAttribute]
	public static string Mission_Failed = "Mission Failed";
	/// <summary>
	/// Its text matches several per-mission Failed_Reason values word for word, such as mission
	/// 08's. It is still a separate field, so changing one leaves the others as they were.
	/// </summary>
	[NonSerializedAttribute]
	public static string Mission_Target_Escaped = "Target Missed...";
	
	//////// Constant Intels
	
	[NonSerializedAttribute]
	public static string Mission_Target_01 = "Parker Junior";
	/// <summary>
	/// Mission 01 starts the per-mission blocks. Each block is five fields sharing a two-digit
	/// suffix: Target, Intel, Objective, Complete_Reason and Failed_Reason. The \n escapes put line
	/// breaks into the text itself, so each report's line layout is fixed by where these breaks
	/// sit.
	/// </summary>
	[NonSerializedAttribute]
	public static string Mission_Intel_01 = "Guy from the Drug Mafia. He is selling on \nthe other mafia.";
	[NonSerializedAttribute]
	public static string Mission_Objective_01 = "Kill Parker Junior.";
	[NonSerializedAttribute]
	public static string Mission_Complete_Reason_01 = "Impressed! with your first mission";
	[NonSerializedAttribute]
	public static string Mission_Failed_Reason_01 = "Target Missed!";

	/// <summary>
	/// Several breaks here have a space before or after them, as in "responsible\n for". Those
	/// spaces stay in the text and appear at the end or start of a line.
	/// </summary>
	[NonSerializedAttribute]
	public static string Mission_Target_02 = "Aaron Joe";
	[NonSerializedAttribute]
	public static string Mission_Intel_02 = "There is a word that this man is responsible\n for the blasts in the city last week. Make sure\n he never repeats that again. \nHe likes wearing red";
	[NonSerializedAttribute]
	public static string Mission_Objective_02 = "Kill him.";
	[NonSerializedAttribute]
	public static string Mission_Complete_Reason_02 = "He will never repeat it again...";
	[NonSerializedAttribute]
	public static string Mission_Failed_Reason_02 = "You missed the target!";

	/// <summary>
	/// Mission 03's Failed_Reason text is identical to mission 01's. Each block keeps its own copy,
	/// so a wording change has to be made field by field.
	/// </summary>
	[NonSerializedAttribute]
	public static string Mission_Target_03 = "2 Board Members";
	[NonSerializedAttribute]
	public static string Mission_Intel_03 = "Two members of the board are planning to kick\n me out of the company. They will be Leaving\n this afternoon to meet the CEO.";
	[NonSerializedAttribute]
	public static string Mission_Objective_03 = "Shoot them before they leave";
	[NonSerializedAttribute]
	public static string Mission_Complete_Reason_03 = "Well done!";
	[NonSerializedAttribute]
	public static string Mission_Failed_Reason_03 = "Target Missed!";
	
	/// <summary>
	/// Blocks are keyed by the number in the field name, not by their place in the file. The block
	/// after mission 03 is mission 23, and the numbers 01 to 40 each appear exactly once, in
	/// shuffled order.
	/// </summary>
	[NonSerializedAttribute]
	public static string Mission_Target_23 = "John D’costa";
	[NonSerializedAttribute]
	public static string Mission_Intel_23 = "Target is making his everyday jog in the park.\n He is known for his blackmailing errands.";
	[NonSerializedAttribute]
	public static string Mission_Objective_23 = "Annihilate him";
	[NonSerializedAttribute]
	public static string Mission_Complete_Reason_23 = "He can never blackmail anyone again...";
	[NonSerializedAttribute]
	public static string Mission_Failed_Reason_23 = "Target Escaped...";
	
	
	/// <summary>
	/// Mission 05's failure text names an innocent being killed rather than a missed target.
	/// Failure texts differ from block to block, so one shared failure message could not replace
	/// these fields.
	/// </summary>
	[NonSerializedAttribute]
	public static string Mission_Target_05 = "Mr. Clay";
	[NonSerializedAttribute]
	public static string Mission_Intel_05 = "A money laundering king is believed to be \nvisiting our city. He is on a holiday trip and \nenjoy spending time on the beach and \nhotels. He likes wearing black.";
	/// <summary>
	/// The apostrophe in this objective is the typographic character U+2019, not the ASCII one. The
	/// same is true in several intel texts, so a search or replace for the plain apostrophe misses
	/// them.
	/// </summary>
	[NonSerializedAttribute]
	public static string Mission_Objective_05 = "Eliminate him and don’t harm the innocent people.";
	[NonSerializedAttribute]
	public static string Mission_Complete_Reason_05 = "You sent him on a longest holiday trip...";
	[NonSerializedAttribute]
	public static string Mission_Failed_Reason_05 = "Innocent Killed";
	
	[NonSerializedAttribute]
	public static string Mission_Target_06 = "Chief of Police";
	/// <summary>
	/// This literal starts with a space, as a few other intel texts do, so the first line of the
	/// report begins one character in unless the string is trimmed.
	/// </summary>
	[NonSerializedAttribute]
	public static string Mission_Intel_06 = " There is information that the Chief of Police,\n a very corrupt officer, will be arriving\n in his Police car.";
	[NonSerializedAttribute]
	public static string Mission_Objective_06 = "Blast him and his car.";
	[NonSerializedAttribute]
	public static string Mission_Complete_Reason_06 = "No space for corruption here";
	[NonSerializedAttribute]
	public static string Mission_Failed_Reason_06 = "Innocent killed";

	/// <summary>
	/// Mission 24 follows 06 in the file and is followed by 08. Mission 07 sits much further down,
	/// between 21 and 25.
	/// </summary>
	[NonSerializedAttribute]
	public static string Mission_Target_24 = "Robert Brothers";
	[NonSerializedAttribute]
	public static string Mission_Intel_24 = " These brothers are annoying the locals every \nnow and then by fooling them out with their \nmoney. They dress similarly.";
	[NonSerializedAttribute]
	public static string Mission_Objective_24 = "Kill them both";
	[NonSerializedAttribute]
	public static string Mission_Complete_Reason_24 = "You made people happy!";
	[NonSerializedAttribute]
	public static string Mission_Failed_Reason_24 = "You killed an innocent...";

	[NonSerializedAttribute]
	public static string Mission_Target_08 = "A Guy";
	[NonSerializedAttribute]
	public static string Mission_Intel_08 = "A Guy an important member of a local mafia is\n taking a walk along a road near a dockyard.";
	[NonSerializedAttribute]
	public static string Mission_Objective_08 = "Kill him but make it look like an accident.";
	[NonSerializedAttribute]
	public static string Mission_Complete_Reason_08 = "It's done chief";
	[NonSerializedAttribute]
	public static string Mission_Failed_Reason_08 = "Target Missed...";

	[NonSerializedAttribute]
	public static string Mission_Target_09 = "A couple";
	[NonSerializedAttribute]
	public static string Mission_Intel_09 = "We’ve gotten word that a couple is involved in a \nhorrible pick pocketing epidemic in the Down\n town area.";
	/// <summary>
	/// This objective spans two lines through an embedded break, as a handful of objectives do.
	/// Most objectives are a single line.
	/// </summary>
	[NonSerializedAttribute]
	public static string Mission_Objective_09 = "Eliminate them both. And give a word in the area\n that this kind of behaviour is not tolerated any more.";
	[NonSerializedAttribute]
	public static string Mission_Complete_Reason_09 = "Atleast no one else dares again...";
	[NonSerializedAttribute]
	public static string Mission_Failed_Reason_09 = "Innocent killed...";

	/// <summary>
	/// Like the other blocks, mission 10's five fields are independent strings; nothing ties them
	/// together except the shared suffix.
	/// </summary>
	[NonSerializedAttribute]
	public static string Mission_Target_10 = "Smugglers";
	[NonSerializedAttribute]
	public static string Mission_Intel_10 = "There’s a smuggling of illegal weapons is being \n done at the old dockyard by a group of Anti \n social elements.";
	[NonSerializedAttribute]
	public static string Mission_Objective_10 = "Raid the place and Kill them all.";
	[NonSerializedAttribute]
	public static string Mission_Complete_Reason_10 = "Good job!";
	[NonSerializedAttribute]
	public static string Mission_Failed_Reason_10 = "Target Escaped...";

	[NonSerializedAttribute]
	public static string Mission_Target_16 = "Mr. Joe Tucker";
	/// <summary>
	/// This intel text has four embedded breaks and so runs to five lines, the most of any report
	/// here. Whatever shows these reports has to fit that height.
	/// </summary>
	[NonSerializedAttribute]
	public static string Mission_Intel_16 = "He is my Business partner. He is being \ntransferring funds and confidential data of \nthe company into his illegal accounts and \nconducting meetings with some crook \nbusinessmen.";
	[NonSerializedAttribute]
	public static string Mission_Objective_16 = "Kill him and the rival when they both meet in a park.";
	[NonSerializedAttribute]
	public static string Mission_Complete_Reason_16 = "Life betrayed them!";
	[NonSerializedAttribute]
	public static string Mission_Failed_Reason_16 = "Target Escaped...";

	[NonSerializedAttribute]
	public static string Mission_Target_17 = "Greg Butler";
	[NonSerializedAttribute]
	public static string Mission_Intel_17 = "A man killed my 18 years old son in an accident.\n He was drunk when he killed my son. We took\n him to the court. But our judicial system\n allowed bail and he is to be set free.";
	/// <summary>
	/// Here the break falls before "the  hearing", which also contains a double space. Both are
	/// part of the literal and show up exactly as written.
	/// </summary>
	[NonSerializedAttribute]
	public static string Mission_Objective_17 = "Shoot him when he appears out of the court after\n the  hearing.";
	[NonSerializedAttribute]
	public static string Mission_Complete_Reason_17 = "Justice prevailed!";
	[NonSerializedAttribute]
	public static string Mission_Failed_Reason_17 = "Target Escaped...";

	/// <summary>
	/// Mission 38 sits between 17 and 27. The highest-numbered blocks, 39 and 40, come much later
	/// in the file.
	/// </summary>
	[NonSerializedAttribute]
	public static string Mission_Target_38 = "Carlos and Colin";
	[NonSerializedAttribute]
	public static string Mission_Intel_38 = "They are the local thugs harassing me and other\n shop keepers in our area. I'm sick of their\n harassment.";
	[NonSerializedAttribute]
	public static string Mission_Objective_38 = "Kill them both when they come to my store to\n pick up the protection money.";
	[NonSerializedAttribute]
	public static string Mission_Complete_Reason_38 = "It's done!";
	[NonSerializedAttribute]
	public static string Mission_Failed_Reason_38 = "Target Escaped...";

	/// <summary>
	/// Mission 27's failure reason describes hitting the wrong person rather than missing, so the
	/// texts reflect different failure conditions per mission.
	/// </summary>
	[NonSerializedAttribute]
	public static string Mission_Target_27 = "Rocky";
	[NonSerializedAttribute]
	public static string Mission_Intel_27 = "This guy was caught trying to brute our agency \ninto deleting some names from our files. We have \nan appointment with him at a construction \nsite for the money.";
	[NonSerializedAttribute]
	public static string Mission_Objective_27 = "Accelerate his life.";
	[NonSerializedAttribute]
	public static string Mission_Complete_Reason_27 = "You gave him a good lesson!";
	[NonSerializedAttribute]
	public static string Mission_Failed_Reason_27 = "You killed our agent...";

	/// <summary>
	/// A target field can name a group and a count, as here. The field is plain text and holds no
	/// separate number of targets.
	/// </summary>
	[NonSerializedAttribute]
	public static string Mission_Target_15 = "3 Spy agents";
	[NonSerializedAttribute]
	public static string Mission_Intel_15 = "We have received reports that three important \nmembers of the spy agency scheduled a meeting,\nrendezvous point will be on a small city \nparking lot.";
	[NonSerializedAttribute]
	public static string Mission_Objective_15 = "Eliminate them all, do not allow anyone to escape.";
	[NonSerializedAttribute]
	public static string Mission_Complete_Reason_15 = "No more spying now!";
	[NonSerializedAttribute]
	public static string Mission_Failed_Reason_15 = "Target missed...";

	/// <summary>
	/// Some targets are vehicles rather than people, as here and in missions 20 and 36. It is the
	/// same field family whatever kind of target it names.
	/// </summary>
	[NonSerializedAttribute]
	public static string Mission_Target_19 = "Red Car";
	[NonSerializedAttribute]
	public static string Mission_Intel_19 = "The city bank is robbed off by now and the\n robbers are heading away in a Red car.";
	[NonSerializedAttribute]
	public static string Mission_Objective_19 = "Blast the car.";
	[NonSerializedAttribute]
	public static string Mission_Complete_Reason_19 = "You saved million$";
	[NonSerializedAttribute]
	public static string Mission_Failed_Reason_19 = "Innocent killed...";

	/// <summary>
	/// Mission 14's Target names a threat, and its objective asks that someone survive. The same
	/// five fields serve both this kind of mission and the elimination missions.
	/// </summary>
	[NonSerializedAttribute]
	public static string Mission_Target_14 = "Killer Car";
	[NonSerializedAttribute]
	public static string Mission_Intel_14 = "The life of the senator is in danger. Only time\n he is into public is when he goes for a jog in\n a park. We have details of an assassination plot.";
	[NonSerializedAttribute]
	public static string Mission_Objective_14 = "Make sure he survives.";
	[NonSerializedAttribute]
	public static string Mission_Complete_Reason_14 = "You owe a life...";
	[NonSerializedAttribute]
	public static string Mission_Failed_Reason_14 = "You can save his life...";

	/// <summary>
	/// Mission 12's intel ends with its own closing instruction sentence inside the report text,
	/// apart from the separate objective field.
	/// </summary>
	[NonSerializedAttribute]
	public static string Mission_Target_12 = "Land Owner";
	[NonSerializedAttribute]
	public static string Mission_Intel_12 = "The target is a wealthy land owner who \ngrabbed the land by harassing local farmers \nand forcefully taken control of the property. \nSolve the problem of the poor farmers.";
	[NonSerializedAttribute]
	public static string Mission_Objective_12 = "Kill him and his men on the vast grounds.";
	[NonSerializedAttribute]
	public static string Mission_Complete_Reason_12 = "You are a hero for the farmers!";
	[NonSerializedAttribute]
	public static string Mission_Failed_Reason_12 = "Target Escaped...";

	[NonSerializedAttribute]
	public static string Mission_Target_21 = "Corrupt Leader";
	[NonSerializedAttribute]
	public static string Mission_Intel_21 = "That politician possessions are obviously \nincompatible with his revenues. Something \nfishy going on...";
	[NonSerializedAttribute]
	public static string Mission_Objective_21 = "Kill the politician when he address a gather \noutside his house.";
	[NonSerializedAttribute]
	public static string Mission_Complete_Reason_21 = "He went empty handed!";
	[NonSerializedAttribute]
	public static string Mission_Failed_Reason_21 = "You missed the target...";

	/// <summary>
	/// Mission 07 is another block whose objective is to protect a client. The same pattern appears
	/// in mission 34, whose Target field holds a phrase instead of a name.
	/// </summary>
	[NonSerializedAttribute]
	public static string Mission_Target_07 = "Policeman";
	[NonSerializedAttribute]
	public static string Mission_Intel_07 = "Our client is under a witness protection. He \nwas able to see the criminal that murdered his \nneighbour. He says that the killer was a cop so \nHe doubts the guards guarding him.";
	[NonSerializedAttribute]
	public static string Mission_Objective_07 = "Kill anyone who harms our client.";
	[NonSerializedAttribute]
	public static string Mission_Complete_Reason_07 = "Well done agent!";
	[NonSerializedAttribute]
	public static string Mission_Failed_Reason_07 = "You did not save him...";

	/// <summary>
	/// The number of targets appears only inside the text of fields like this one and mission 25's
	/// objective.
	/// </summary>
	[NonSerializedAttribute]
	public static string Mission_Target_25 = "3 Security Men";
	[NonSerializedAttribute]
	public static string Mission_Intel_25 = "We have found out the hideout of  illegal \nweapon storage, it's heavily protected by \nthese thugs.";
	[NonSerializedAttribute]
	public static string Mission_Objective_25 = "Kill the 3 security men and the rest is dealt by \nthe other team.";
	[NonSerializedAttribute]
	public static string Mission_Complete_Reason_25 = "We've seized a big consignment.";
	[NonSerializedAttribute]
	public static string Mission_Failed_Reason_25 = "You missed the target...";

	[NonSerializedAttribute]
	public static string Mission_Target_04 = "Rival Gangs";
	[NonSerializedAttribute]
	public static string Mission_Intel_04 = "There's a meeting at the Old factory, by our two\n rival gangs. They are planning of eliminating\n our Agency.";
	[NonSerializedAttribute]
	public static string Mission_Objective_04 = "Kill the gangsters. Leave no survivors.";
	[NonSerializedAttribute]
	public static string Mission_Complete_Reason_04 = "Three cheers!";
	[NonSerializedAttribute]
	public static string Mission_Failed_Reason_04 = "Target missed...";

	[NonSerializedAttribute]
	public static string Mission_Target_22 = "Market thugs";
	[NonSerializedAttribute]
	public static string Mission_Intel_22 = " An area of a market is completely occupied by \nsome foreign thugs. They are harassing the local \nvenders and throwing them out of the market \nplace.";
	[NonSerializedAttribute]
	public static string Mission_Objective_22 = "Kill all the thugs on your way.";
	[NonSerializedAttribute]
	public static string Mission_Complete_Reason_22 = "You gave a smiles to many";
	[NonSerializedAttribute]
	public static string Mission_Failed_Reason_22 = "Target missed...";

	/// <summary>
	/// Mission 36's target is a set of objects rather than people. Its five fields follow the same
	/// layout as every other block.
	/// </summary>
	[NonSerializedAttribute]
	public static string Mission_Target_36 = "Parked Cars";
	[NonSerializedAttribute]
	public static string Mission_Intel_36 = "A small city car parking lot is used by some \nrich brats to hide their racing cars. They drives \nthese cars recklessly and creates a nuisance \nin the city.";
	[NonSerializedAttribute]
	public static string Mission_Objective_36 = "Go there and blow up all the cars parked in the \nparking lot.";
	[NonSerializedAttribute]
	public static string Mission_Complete_Reason_36 = "You made those cars fly!";
	[NonSerializedAttribute]
	public static string Mission_Failed_Reason_36 = "Target missed...";
	
	[NonSerializedAttribute]
	public static string Mission_Target_35 = "A Scientist";
	[NonSerializedAttribute]
	public static string Mission_Intel_35 = "A Scientist from a  weapon research lab is \ntransferring all the secret codes of the weapons \nto our foreign rivals. According to our reports \nhe will meet a secret agent to hand over the \ncodes.";
	/// <summary>
	/// This objective describes two kills in a set order. That order exists only in the sentence,
	/// since these fields are plain text with no structure.
	/// </summary>
	[NonSerializedAttribute]
	public static string Mission_Objective_35 = "Kill the guy who is waiting outside the lab so that the \nengineer comes out. Kill him when he comes out.";
	[NonSerializedAttribute]
	public static string Mission_Complete_Reason_35 = "This is what happens to rebels!";
	[NonSerializedAttribute]
	public static string Mission_Failed_Reason_35 = "Target missed...";
	
	[NonSerializedAttribute]
	public static string Mission_Target_28 = "3 Rioters";
	[NonSerializedAttribute]
	public static string Mission_Intel_28 = "These guys always tries to influence big \ncrowd and make riots in the city.";
	[NonSerializedAttribute]
	public static string Mission_Objective_28 = "Blow them all.";
	[NonSerializedAttribute]
	public static string Mission_Complete_Reason_28 = "Peace ahead!";
	[NonSerializedAttribute]
	public static string Mission_Failed_Reason_28 = "Target missed...";	
	
	/// <summary>
	/// Mission 29's objective is one of the few that repeats its demand in a second sentence on the
	/// same line.
	/// </summary>
	[NonSerializedAttribute]
	public static string Mission_Target_29 = "Terrorists";
	[NonSerializedAttribute]
	public static string Mission_Intel_29 = "Terrorists has taken over an area of the city \nunder their control. Now the place is used as \ntheir training ground to terrorize people.";
	[NonSerializedAttribute]
	public static string Mission_Objective_29 = "Kill every living being there. Leave no survivor.";
	[NonSerializedAttribute]
	public static string Mission_Complete_Reason_29 = "You made us proud";
	[NonSerializedAttribute]
	public static string Mission_Failed_Reason_29 = "Target missed...";	
	
	[NonSerializedAttribute]
	public static string Mission_Target_33 = "Market thugs 2";
	[NonSerializedAttribute]
	public static string Mission_Intel_33 = "The market area is again under control of some \nother gangsters. The people here are easily \nfalling prey to such gangsters will.";
	[NonSerializedAttribute]
	public static string Mission_Objective_33 = "Kill all the thugs in the market.";
	[NonSerializedAttribute]
	public static string Mission_Complete_Reason_33 = "Great!";
	[NonSerializedAttribute]
	public static string Mission_Failed_Reason_33 = "Target missed...";		

	/// <summary>
	/// Intel_31 starts with two spaces, one more than the other indented reports, so its first line
	/// is pushed further in.
	/// </summary>
	[NonSerializedAttribute]
	public static string Mission_Target_31 = "Mr. Pip";
	[NonSerializedAttribute]
	public static string Mission_Intel_31 = "  He is the owner of an Arm Cartel, supplying \ndeadly weapons to local mafias in the town. So \nwe've been thinking of accelerating his life.";
	[NonSerializedAttribute]
	public static string Mission_Objective_31 = "Kill him when he visits the beach in his red car.";
	[NonSerializedAttribute]
	public static string Mission_Complete_Reason_31 = "It was his last visit!";
	[NonSerializedAttribute]
	public static string Mission_Failed_Reason_31 = "Innocent killed";		
	
	/// <summary>
	/// This Target value starts with a space and contains a line break, so it shows on two lines,
	/// unlike every other target field, which is a single line.
	/// </summary>
	[NonSerializedAttribute]
	public static string Mission_Target_32 = " Mr. Krupel and the \nbodyguard";
	[NonSerializedAttribute]
	public static string Mission_Intel_32 = "This time it is Krupel Factory owner Mr. Krupel. \nHe made a lot of illegal assets which is helping \nthe local goons.";
	[NonSerializedAttribute]
	public static string Mission_Objective_32 = "Kill Mr. Krupel And his bodyguard, he knows too much.";
	[NonSerializedAttribute]
	public static string Mission_Complete_Reason_32 = "They deserves this...";
	[NonSerializedAttribute]
	public static string Mission_Failed_Reason_32 = "Target missed!";

	/// <summary>
	/// Mission 34's Target field holds an instruction rather than a name; code that puts this field
	/// under the Target heading shows that phrase as is.
	/// </summary>
	[NonSerializedAttribute]
	public static string Mission_Target_34 = "Save our client";
	[NonSerializedAttribute]
	public static string Mission_Intel_34 = "Our client, a factory worker has discovered \nsomething that he wasn't supposed to. Now \nhe says that those people are after him.";
	[NonSerializedAttribute]
	public static string Mission_Objective_34 = "Kill anyone who tries to harm our client.";
	[NonSerializedAttribute]
	public static string Mission_Complete_Reason_34 = "You are getting better in this!";
	[NonSerializedAttribute]
	public static string Mission_Failed_Reason_34 = "You could have saved him...";

	/// <summary>
	/// Mission 39's Failed_Reason is the single word "Escaped...", shorter than the "Target
	/// Escaped..." text used by other blocks.
	/// </summary>
	[NonSerializedAttribute]
	public static string Mission_Target_39 = "3 Bank robbers";
	[NonSerializedAttribute]
	public static string Mission_Intel_39 = "The bank alarm has gone off now. The guard \nthere informed us of the robbery. They are \nnow about to escape.";
	[NonSerializedAttribute]
	public static string Mission_Objective_39 = "Kill all of them.";
	[NonSerializedAttribute]
	public static string Mission_Complete_Reason_39 = "They could not get away...";
	[NonSerializedAttribute]
	public static string Mission_Failed_Reason_39 = "Escaped...";

	/// <summary>
	/// Mission 30 reuses "Target Missed..." with the capital M, while other blocks use "Target
	/// missed..."; the two differ in case and compare as different strings.
	/// </summary>
	[NonSerializedAttribute]
	public static string Mission_Target_30 = "Rival Spy";
	[NonSerializedAttribute]
	public static string Mission_Intel_30 = "We've got a report that our agents are being \nspied by a rival spy. He is a specialist in spying \nand selling the information to our rivals.";
	[NonSerializedAttribute]
	public static string Mission_Objective_30 = "Kill him.";
	[NonSerializedAttribute]
	public static string Mission_Complete_Reason_30 = "Bang on!";
	[NonSerializedAttribute]
	public static string Mission_Failed_Reason_30 = "Target Missed...";



	/// <summary>
	/// Mission 37's failure reason is phrased as an instruction rather than an outcome; each
	/// block's wording is free text.
	/// </summary>
	[NonSerializedAttribute]
	public static string Mission_Target_37 = "Serial Killer Toe";
	[NonSerializedAttribute]
	public static string Mission_Intel_37 = "There is a word that Toe is on a killing spree. \nHe is now trying to eliminate his next victim.";
	[NonSerializedAttribute]
	public static string Mission_Objective_37 = "Kill him before he kills anybody.";
	[NonSerializedAttribute]
	public static string Mission_Complete_Reason_37 = "Good work, its an end to the spree!";
	[NonSerializedAttribute]
	public static string Mission_Failed_Reason_37 = "Just put an end to the spree Killer...";

	[NonSerializedAttribute]
	public static string Mission_Target_26 = "Mr. Mag";
	[NonSerializedAttribute]
	public static string Mission_Intel_26 = "A former Mayor had his illegal assets being \nexposed by journalists. He is now trying to \neliminate them by hiring a goon.";
	[NonSerializedAttribute]
	public static string Mission_Objective_26 = "Eliminate the threat.";
	[NonSerializedAttribute]
	public static string Mission_Complete_Reason_26 = "Its worth!";
	[NonSerializedAttribute]
	public static string Mission_Failed_Reason_26 = "You were very late";

	/// <summary>
	/// Mission 20's target is a set of vehicles, like mission 36's; both ask that every one be
	/// destroyed.
	/// </summary>
	[NonSerializedAttribute]
	public static string Mission_Target_20 = "Container Trucks";
	[NonSerializedAttribute]
	public static string Mission_Intel_20 = "Container trucks full of illegal weapons and \ndrugs is said to be parked near the old dockyard,\nthat belongs to a big gangster.";
	[NonSerializedAttribute]
	public static string Mission_Objective_20 = "Destroy all trucks.";
	[NonSerializedAttribute]
	public static string Mission_Complete_Reason_20 = "Good work!";
	[NonSerializedAttribute]
	public static string Mission_Failed_Reason_20 = "Target Missed...";

	[NonSerializedAttribute]
	public static string Mission_Target_11 = "KIller Narin";
	[NonSerializedAttribute]
	public static string Mission_Intel_11 = "This guy is responsible of brutal killing of \nthousands of innocent people. As a politician, \nhe played good cards to get away from the law.";
	[NonSerializedAttribute]
	public static string Mission_Objective_11 = "Make him learn how to die. But it should \nlook like an accident.";
	[NonSerializedAttribute]
	public static string Mission_Complete_Reason_11 = "You put an end to the largest genocide!";
	[NonSerializedAttribute]
	public static string Mission_Failed_Reason_11 = "Target Escaped...";

	/// <summary>
	/// Mission 13's complete reason matches mission 10's text, but the two remain separate fields.
	/// </summary>
	[NonSerializedAttribute]
	public static string Mission_Target_13 = "2 Mobsters";
	[NonSerializedAttribute]
	public static string Mission_Intel_13 = "Two mob leaders are meeting at a deserted place \ntonight. Reports are that they are planning \nsomething big.";
	[NonSerializedAttribute]
	public static string Mission_Objective_13 = "Kill both of them.";
	[NonSerializedAttribute]
	public static string Mission_Complete_Reason_13 = "Good job!";
	[NonSerializedAttribute]
	public static string Mission_Failed_Reason_13 = "Target Missed...";

	[NonSerializedAttribute]
	public static string Mission_Target_18 = "Prankster";
	[NonSerializedAttribute]
	public static string Mission_Intel_18 = "This guy calls random people from a booth and \nharasses them. He kills then even after they \nfall prey to his demands.";
	[NonSerializedAttribute]
	public static string Mission_Objective_18 = "Kill the prankster";
	[NonSerializedAttribute]
	public static string Mission_Complete_Reason_18 = "He will be better understood now...";
	[NonSerializedAttribute]
	public static string Mission_Failed_Reason_18 = "Target Escaped...";

	/// <summary>
	/// Missions 29 and 40 share the same Target text but keep separate fields, so each can be
	/// reworded on its own.
	/// </summary>
	[NonSerializedAttribute]
	public static string Mission_Target_40 = "Terrorists";
	[NonSerializedAttribute]
	public static string Mission_Intel_40 = "The city's busiest shopping market is under \nthreat. A terror group has taken over the area.";
	[NonSerializedAttribute]
	public static string Mission_Objective_40 = "Kill all the terrorists.";
	[NonSerializedAttribute]
	public static string Mission_Complete_Reason_40 = "We impressed!";
	[NonSerializedAttribute]
	public static string Mission_Failed_Reason_40 = "Target missed...";
			
	/// <summary>
	/// Maps a language index to a per-language class: 0 English, 1 French, 2 German, 3 Danish, 4
	/// Dutch, 5 Italian, 6 Spanish, 7 Portuguese. Each call builds a new instance, calls its
	/// setLangStrings, and does not keep the instance. An index outside 0 to 7, such as -1 or 8,
	/// matches no branch, so the method returns without doing anything.
	/// </summary>
	public static void setLanguageStrings(int lang )
	{
		// These numbers must stay in the same order as the name array in setSystemLanguage,
		// because that method passes an array position straight in as lang.
		if(lang == 0)
		{
			Constant_Strings_English cs_e = new Constant_Strings_English();
			cs_e.setLangStrings();
		}
		else if(lang == 1)
		{
			Constant_Strings_French cs_f = new Constant_Strings_French();
			cs_f.setLangStrings();
		}			
		else if(lang == 2)
		{
			Constant_Strings_German cs_g = new Constant_Strings_German();
			cs_g.setLangStrings();
		}									
		else if(lang == 3)
		{
			// Index 3 comes from the name "Danish" in setSystemLanguage but selects the class
			// named Dansk. The link between them is only the position, not any spelling.
			Constant_Strings_Dansk cs_dk = new Constant_Strings_Dansk();
			cs_dk.setLangStrings();
		}				
		else if(lang == 4)
		{
			Constant_Strings_Dutch cs_d = new Constant_Strings_Dutch();
			cs_d.setLangStrings();
		}
		else if(lang == 5)
		{
			Constant_Strings_Italian cs_i = new Constant_Strings_Italian();
			cs_i.setLangStrings();
		}
		else if(lang == 6)
		{
			Constant_Strings_Spanish cs_s = new Constant_Strings_Spanish();
			cs_s.setLangStrings();
		}
		else if(lang == 7)
		{
			Constant_Strings_Portuguese cs_p = new Constant_Strings_Portuguese();
			cs_p.setLangStrings();
		}
	}

	/// <summary>
	/// Resolves a language name to an index and applies it through setLanguageStrings. Calling it
	/// again reruns the chosen class's setLangStrings with a fresh instance.
	/// </summary>
	public static void setSystemLanguage()
	{
		// Reads the saved choice stored under the key "language". When that key was never set,
		// GetString returns the supplied fallback "default", which the next line treats as no
		// choice made.
		string lang = PlayerPrefs.GetString("language","default");
		// Falls back to the device language. ToString on the SystemLanguage enum gives the member
		// name, such as "French" or "Danish", which is the spelling the array below expects.
		if(lang == "default")
			lang = Application.systemLanguage.ToString();
		// Array.IndexOf compares with exact, case-sensitive string equality. "German" gives 2,
		// while "german" or an unlisted language such as "Japanese" gives -1. A stored value other
		// than "default" is used as is and never falls back to the device language, even when it
		// is not in the list.
		int index = Array.IndexOf(new string[]{"English","French","German","Danish","Dutch","Italian","Spanish","Portuguese"}, lang);
		// Only a name that is found causes a call. With -1, nothing is applied and the strings
		// keep whatever values they already hold.
		if(index >= 0)
			setLanguageStrings(index);
	}	
}
