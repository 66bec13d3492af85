/*
 * Holds one complete set of game text and hands it to the static members of ConstantStrings. The
 * text covers menu and HUD labels, result banners, and five strings for each of forty numbered
 * missions: target name, intelligence briefing, objective, complete reason and failed reason. The
 * constructor fills a private instance field for each of these strings. Five public static prompt
 * fields get their values from initializers when the type is first used. setLangStrings then
 * copies every private field, and four of those static fields, to the ConstantStrings member of
 * the same name by plain assignment. The only order the code needs is that an instance exists
 * before setLangStrings is called; each later call writes the same shared static members again, so
 * the last call wins.
 */
using UnityEngine;
using System;

/// <summary>
/// Unity serializes MonoBehaviour components whether or not this attribute is present. The private
/// fields below carry no SerializeField attribute, so Unity never stores or restores them, and
/// their values always come from the constructor whenever an instance is created.
/// </summary>
[System.Serializable]
public class Constant_Strings_Portuguese : MonoBehaviour{

	/// <summary>
	/// Heading text for the mission selection screen. The double space between the two words is
	/// part of the value and is copied to ConstantStrings unchanged.
	/// </summary>
	private string Mission_Selection;
	/// <summary>
	/// The value ends in a space, so text appended after it stays separated. For example, "Mission
	/// " followed by "7" gives "Mission 7", while a prefix without the trailing space would give
	/// "Mission7".
	/// </summary>
	private string Mission_Number;
	/// <summary>
	/// Unity never serializes static fields, so NonSerialized changes nothing for Unity here. This
	/// value comes only from the initializer, runs once for the type and is shared by every
	/// instance.
	/// </summary>
	[NonSerialized]
	public static string ComeOut="Come out of the Car";
	[NonSerialized]
	public static string Shoot="Shoot the Target Person";
	[NonSerialized]
	public static string NextTarget="Target Next Person";
	[NonSerialized]
	public static string PreviousTarget="Target Previous Person";
	[NonSerialized]
	public static string Help_Screen="H  e  l  p";
	
	/// <summary>
	/// Section labels for the mission briefing screen. Each is a private instance field that gets
	/// no initializer here; it is set in the constructor and later copied to the ConstantStrings
	/// member of the same name.
	/// </summary>
	private string Mission_Screen_Target;
	private string Mission_Screen_Mission;
	private string Mission_Screen_Objective;
	private string Mission_Screen_Intel;
	
	/// <summary>
	/// Pause banner, tap prompts and loading text. These are private and declared without
	/// initializers, so their text can be changed only by editing the constructor.
	/// </summary>
	private string Pause_String;
	private string Tap_to_ComeOut;
	private string Tap_to_Shoot;
	private string Tap_to_Next;
	private string Loading_Text;
	
	/// <summary>
	/// General result banners that apply to any mission. The per-mission complete and failed
	/// reasons below are separate fields, so every mission has both a general banner and its own
	/// reason available.
	/// </summary>
	private string Mission_Accomplished;
	private string Mission_Failed;
	private string Mission_Target_Escaped;
	
	/// <summary>
	/// Every mission uses the same five fields with a two-digit suffix from 01 to 40: target,
	/// intel, objective, complete reason and failed reason. The suffix is the only thing linking
	/// the five, because no type groups them, so a wrong digit in one name silently pairs text from
	/// two different missions.
	/// </summary>
	private string Mission_Target_01;
	private string Mission_Intel_01;
	private string Mission_Objective_01;
	private string Mission_Complete_Reason_01;
	private string Mission_Failed_Reason_01;

	private string Mission_Target_02;
	private string Mission_Intel_02;
	private string Mission_Objective_02;
	private string Mission_Complete_Reason_02;
	private string Mission_Failed_Reason_02;

	private string Mission_Target_03;
	private string Mission_Intel_03;
	private string Mission_Objective_03;
	private string Mission_Complete_Reason_03;
	private string Mission_Failed_Reason_03;

	private string Mission_Target_04;
	private string Mission_Intel_04;
	private string Mission_Objective_04;
	private string Mission_Complete_Reason_04;
	private string Mission_Failed_Reason_04;

	private string Mission_Target_05;
	private string Mission_Intel_05;
	private string Mission_Objective_05;
	private string Mission_Complete_Reason_05;
	private string Mission_Failed_Reason_05;
	
	private string Mission_Target_06;
	private string Mission_Intel_06;
	private string Mission_Objective_06;
	private string Mission_Complete_Reason_06;
	private string Mission_Failed_Reason_06;

	private string Mission_Target_07;
	private string Mission_Intel_07;
	private string Mission_Objective_07;
	private string Mission_Complete_Reason_07;
	private string Mission_Failed_Reason_07;
	
	private string Mission_Target_08;
	private string Mission_Intel_08;
	private string Mission_Objective_08;
	private string Mission_Complete_Reason_08;
	private string Mission_Failed_Reason_08;

	private string Mission_Target_09;
	private string Mission_Intel_09;
	private string Mission_Objective_09;
	private string Mission_Complete_Reason_09;
	private string Mission_Failed_Reason_09;

	/// <summary>
	/// From mission 10 on the suffix needs no padding, but the names keep exactly two digits. This
	/// matches 01 to 09 and the ConstantStrings member names that setLangStrings assigns to.
	/// </summary>
	private string Mission_Target_10;
	private string Mission_Intel_10;
	private string Mission_Objective_10;
	private string Mission_Complete_Reason_10;
	private string Mission_Failed_Reason_10;

	private string Mission_Target_11;
	private string Mission_Intel_11;
	private string Mission_Objective_11;
	private string Mission_Complete_Reason_11;
	private string Mission_Failed_Reason_11;

	private string Mission_Target_12;
	private string Mission_Intel_12;
	private string Mission_Objective_12;
	private string Mission_Complete_Reason_12;
	private string Mission_Failed_Reason_12;

	private string Mission_Target_13;
	private string Mission_Intel_13;
	private string Mission_Objective_13;
	private string Mission_Complete_Reason_13;
	private string Mission_Failed_Reason_13;
	
	private string Mission_Target_14;
	private string Mission_Intel_14;
	private string Mission_Objective_14;
	private string Mission_Complete_Reason_14;
	private string Mission_Failed_Reason_14;

	/// <summary>
	/// These are ordinary instance fields, so each component instance holds its own references. The
	/// literal strings they point to are interned by .NET, so the text itself is stored once
	/// however many instances exist.
	/// </summary>
	private string Mission_Target_15;
	private string Mission_Intel_15;
	private string Mission_Objective_15;
	private string Mission_Complete_Reason_15;
	private string Mission_Failed_Reason_15;
	
	private string Mission_Target_16;
	private string Mission_Intel_16;
	private string Mission_Objective_16;
	private string Mission_Complete_Reason_16;
	private string Mission_Failed_Reason_16;

	private string Mission_Target_17;
	private string Mission_Intel_17;
	private string Mission_Objective_17;
	private string Mission_Complete_Reason_17;
	private string Mission_Failed_Reason_17;
	
	private string Mission_Target_18;
	private string Mission_Intel_18;
	private string Mission_Objective_18;
	private string Mission_Complete_Reason_18;
	private string Mission_Failed_Reason_18;

	private string Mission_Target_19;
	private string Mission_Intel_19;
	private string Mission_Objective_19;
	private string Mission_Complete_Reason_19;
	private string Mission_Failed_Reason_19;
	
	/// <summary>
	/// Until the constructor runs, every field here is null. The constructor assigns every private
	/// field in this class, so no mission string is null once an instance exists.
	/// </summary>
	private string Mission_Target_20;
	private string Mission_Intel_20;
	private string Mission_Objective_20;
	private string Mission_Complete_Reason_20;
	private string Mission_Failed_Reason_20;

	private string Mission_Target_21;
	private string Mission_Intel_21;
	private string Mission_Objective_21;
	private string Mission_Complete_Reason_21;
	private string Mission_Failed_Reason_21;
	
	private string Mission_Target_22;
	private string Mission_Intel_22;
	private string Mission_Objective_22;
	private string Mission_Complete_Reason_22;
	private string Mission_Failed_Reason_22;

	private string Mission_Target_23;
	private string Mission_Intel_23;
	private string Mission_Objective_23;
	private string Mission_Complete_Reason_23;
	private string Mission_Failed_Reason_23;
	
	private string Mission_Target_24;
	private string Mission_Intel_24;
	private string Mission_Objective_24;
	private string Mission_Complete_Reason_24;
	private string Mission_Failed_Reason_24;

	private string Mission_Target_25;
	private string Mission_Intel_25;
	private string Mission_Objective_25;
	private string Mission_Complete_Reason_25;
	private string Mission_Failed_Reason_25;

	private string Mission_Target_26;
	private string Mission_Intel_26;
	private string Mission_Objective_26;
	private string Mission_Complete_Reason_26;
	private string Mission_Failed_Reason_26;
	
	private string Mission_Target_27;
	private string Mission_Intel_27;
	private string Mission_Objective_27;
	private string Mission_Complete_Reason_27;
	private string Mission_Failed_Reason_27;

	private string Mission_Target_28;
	private string Mission_Intel_28;
	private string Mission_Objective_28;
	private string Mission_Complete_Reason_28;
	private string Mission_Failed_Reason_28;
	
	private string Mission_Target_29;
	private string Mission_Intel_29;
	private string Mission_Objective_29;
	private string Mission_Complete_Reason_29;
	private string Mission_Failed_Reason_29;

	/// <summary>
	/// Missions 21 to 40 follow the same layout. Declarations, constructor assignments and
	/// setLangStrings copies all run in mission order, which makes it straightforward to check that
	/// all three places list every field.
	/// </summary>
	private string Mission_Target_30;
	private string Mission_Intel_30;
	private string Mission_Objective_30;
	private string Mission_Complete_Reason_30;
	private string Mission_Failed_Reason_30;

	private string Mission_Target_31;
	private string Mission_Intel_31;
	private string Mission_Objective_31;
	private string Mission_Complete_Reason_31;
	private string Mission_Failed_Reason_31;

	private string Mission_Target_32;
	private string Mission_Intel_32;
	private string Mission_Objective_32;
	private string Mission_Complete_Reason_32;
	private string Mission_Failed_Reason_32;

	private string Mission_Target_33;
	private string Mission_Intel_33;
	private string Mission_Objective_33;
	private string Mission_Complete_Reason_33;
	private string Mission_Failed_Reason_33;
	
	private string Mission_Target_34;
	private string Mission_Intel_34;
	private string Mission_Objective_34;
	private string Mission_Complete_Reason_34;
	private string Mission_Failed_Reason_34;

	private string Mission_Target_35;
	private string Mission_Intel_35;
	private string Mission_Objective_35;
	private string Mission_Complete_Reason_35;
	private string Mission_Failed_Reason_35;

	private string Mission_Target_36;
	private string Mission_Intel_36;
	private string Mission_Objective_36;
	private string Mission_Complete_Reason_36;
	private string Mission_Failed_Reason_36;

	private string Mission_Target_37;
	private string Mission_Intel_37;
	private string Mission_Objective_37;
	private string Mission_Complete_Reason_37;
	private string Mission_Failed_Reason_37;

	private string Mission_Target_38;
	private string Mission_Intel_38;
	private string Mission_Objective_38;
	private string Mission_Complete_Reason_38;
	private string Mission_Failed_Reason_38;

	private string Mission_Target_39;
	private string Mission_Intel_39;
	private string Mission_Objective_39;
	private string Mission_Complete_Reason_39;
	private string Mission_Failed_Reason_39;

	/// <summary>
	/// Mission 40 is the last group. A mission 41 would need five new fields here, five assignments
	/// in the constructor, five copy lines in setLangStrings, and five matching static members in
	/// ConstantStrings, because each copy line compiles only if its target member exists.
	/// </summary>
	private string Mission_Target_40;
	private string Mission_Intel_40;
	private string Mission_Objective_40;
	private string Mission_Complete_Reason_40;
	private string Mission_Failed_Reason_40;
	
	/// <summary>
	/// Fills every private field and does nothing else. It assigns only string literals and calls
	/// no Unity API, which matters because Unity may run MonoBehaviour constructors while loading,
	/// where most engine calls are not allowed.
	/// </summary>
	public Constant_Strings_Portuguese ()
    {
        // The general labels are assigned first. Their order has no effect, since each field is
        // assigned independently and nothing reads the fields until setLangStrings runs.
        Mission_Selection = "Select  Mission";
        Mission_Number = "Mission ";

        Mission_Screen_Target = "Target";
        Mission_Screen_Mission = "Mission";
        Mission_Screen_Objective = "Objective";
        Mission_Screen_Intel = "Intelligence Report";

        Pause_String = "Game Paused";
        Tap_to_ComeOut = "Tap to Come Out";
        Tap_to_Shoot = "Tap to Shoot";
        Tap_to_Next = "Tap to Next Target";
        // Letters are separated by single spaces, and the value ends with a trailing space after
        // the dots. setLangStrings copies it unchanged, so ConstantStrings receives exactly this
        // spacing.
        Loading_Text = "L o a d i n g . . . ";

        Mission_Accomplished = "Mission Accomplished";
        Mission_Failed = "Mission Failed";
        // Several per-mission failed reasons below use the same wording, for example mission 04's.
        // They are still separate fields, so editing this banner does not change those reasons.
        Mission_Target_Escaped = "Target Escaped...";

		// Mission 01 shows the pattern every block follows. Target, intel, objective, complete
		// reason and failed reason are assigned in the same order as the field declarations.
		Mission_Target_01="Parker Junior";
		// The \n sequences in these literals are newline characters, so line breaks are fixed
		// inside the text itself. If the wording changes, the breaks must be moved by hand.
		Mission_Intel_01="Guy from the Drug Mafia. He is selling on \nthe other mafia.";
		Mission_Objective_01= "Kill him";
		Mission_Complete_Reason_01="Impressed! with your first mission";
		Mission_Failed_Reason_01="Target Missed!";
		
		Mission_Target_02="Aaron Joe";
		// The three \n breaks make this briefing four lines long. A space written after a \n stays
		// as a leading space on the next line; for example, "\n he never" starts that line with a
		// space.
		Mission_Intel_02="There is a word that this man is responsible\n for the blasts in the city last week. Make sure\n he never repeats that again. \nHe likes wearing red";
		Mission_Objective_02="Kill him.";
		Mission_Complete_Reason_02="He will never repeat it again...";
		Mission_Failed_Reason_02="You missed the target!";
		
		// The target field holds free text, here naming two people. No code in this class reads a
		// count or any structure from it.
		Mission_Target_03="2 Board Members";
		Mission_Intel_03="Two members of the board are planning to kick\n me out of the company. They will be Leaving\n this afternoon to meet the CEO.";
		Mission_Objective_03="Shoot them before they leave";
		Mission_Complete_Reason_03="Well done!";
		Mission_Failed_Reason_03="Target Missed!";
		
		// The name uses the typographic apostrophe U+2019 rather than the ASCII one. Whatever font
		// displays this value must contain that character, and the same goes for mission 05's
		// objective and the mission 09 and 10 briefings.
		Mission_Target_04="John D’costa";
		Mission_Intel_04="Target is making his everyday jog in the park.\n He is known for his blackmailing errands.";
		Mission_Objective_04="Annihilate him";
		Mission_Complete_Reason_04="He can never blackmail anyone again...";
		Mission_Failed_Reason_04="Target Escaped...";
		
		Mission_Target_05="Mr. Clay";
		Mission_Intel_05="A money laundering king is believed to be \nvisiting our city. He is on a holiday trip and \nenjoy spending time on the beach and \nhotels.";
		Mission_Objective_05="Eliminate him and don’t harm the innocent people.";
		Mission_Complete_Reason_05="You sent him on a longest holiday trip...";
		Mission_Failed_Reason_05="Innocent Killed";
		
		Mission_Target_06="Chief of Police";
		// This briefing starts with a space, and setLangStrings copies that leading space along
		// with the rest. The briefings of missions 07, 23 and 29 also start with spaces; mission
		// 29's starts with two.
		Mission_Intel_06=" There is information that the Chief of Police,\n a very corrupt officer, will be arriving\n in his Police car.";
		Mission_Objective_06="Blast him and his car.";
		Mission_Complete_Reason_06="No space for corruption here";
		Mission_Failed_Reason_06="Innocent killed";
		
		Mission_Target_07="Robert Brothers";
		Mission_Intel_07=" These brothers are annoying the locals every \nnow and then by fooling them out with their \nmoney. They dress similarly.";
		Mission_Objective_07="Kill them both";
		Mission_Complete_Reason_07="You made people happy!";
		Mission_Failed_Reason_07="You killed an innocent...";
		
		Mission_Target_08="A Guy";
		Mission_Intel_08="A Guy an important member of a local mafia is\n taking a walk along a road near a dockyard.";
		Mission_Objective_08="Kill him but make it look like an accident.";
		Mission_Complete_Reason_08="It's done chief";
		Mission_Failed_Reason_08="Target Missed...";
		
		Mission_Target_09="A couple";
		Mission_Intel_09="We’ve gotten word that a couple is involved in a \nhorrible pick pocketing epidemic in the Down\n town area.";
		// Objectives can contain line breaks too, as this one does before "that this kind". The
		// same is true for missions 12, 13, 19, 21, 24, 25 and 37.
		Mission_Objective_09="Eliminate them both. And give a word in the area\n that this kind of behavior is not tolerated any more.";
		Mission_Complete_Reason_09="Atleast no one else dares again...";
		Mission_Failed_Reason_09="Innocent killed...";
		
		Mission_Target_10="Smugglers";
		Mission_Intel_10="There’s a smuggling of illegal weapons is being \n done at the old dockyard by a group of Anti \n social elements.";
		Mission_Objective_10="Raid the place and Kill them all.";
		Mission_Complete_Reason_10="Good job!";
		Mission_Failed_Reason_10="Target Escaped...";
		
		Mission_Target_11="Mr.Joe Tucker";
		// This briefing contains four \n breaks and so spans five lines. Mission 25's briefing has
		// the same count, which makes these two among the longest texts in the class.
		Mission_Intel_11="He is my Business partner. He is being \ntransferring funds and confidential data of \nthe company into his illegal accounts and \nconducting meetings with some crook \nbusinessmen.";
		Mission_Objective_11="Kill him and the rival when they both meet in a park.";
		Mission_Complete_Reason_11="Life betrayed them!";
		Mission_Failed_Reason_11="Target Escaped...";
		
		Mission_Target_12="Greg Butler";
		Mission_Intel_12="A man killed my 18 years old son in an accident.\n He was drunk when he killed my son. We took\n him to the court. But our judicial system\n allowed bail and he is to be set free.";
		Mission_Objective_12="Shoot him when he appears out of the court after\n the final hearing.";
		Mission_Complete_Reason_12="Justice prevailed!";
		Mission_Failed_Reason_12="Target Escaped...";
		
		Mission_Target_13="Carlos and Colin";
		Mission_Intel_13="They are the local thugs harassing me and other\n shop keepers in our area. I'm sick of their\n harassment.";
		Mission_Objective_13="Kill them both when they come to my store to\n pick up the protection money.";
		Mission_Complete_Reason_13="It's done!";
		Mission_Failed_Reason_13="Target Escaped...";
		
		Mission_Target_14="Rocky";
		Mission_Intel_14="This guy was caught trying to brute our agency \ninto deleting some names from our files. We have \nan appointment with him at a construction \nsite for the money.";
		Mission_Objective_14="Accelerate his life.";
		Mission_Complete_Reason_14="You gave him a good lesson!";
		Mission_Failed_Reason_14="You killed our agent...";
		
		Mission_Target_15="3 Spy agents";
		Mission_Intel_15="We have received reports that three important \nmembers of the spy agency scheduled a meeting,\nrendezvous point will be on a small city \nparking lot.";
		Mission_Objective_15="Eliminate them all, do not allow anyone to escape.";
		Mission_Complete_Reason_15="No more spying now!";
		Mission_Failed_Reason_15="Target missed...";
		
		Mission_Target_16="Red Car";
		Mission_Intel_16="The city bank is robbed off by now and the\n robbers are heading away in a Red car.";
		Mission_Objective_16="Blast the car.";
		Mission_Complete_Reason_16="You saved million$";
		Mission_Failed_Reason_16="Innocent killed...";
		
		Mission_Target_17="Killer Car";
		Mission_Intel_17="The life of the senator is in danger. Only time\n he is into  private is when he goes for a jog in\n a park. We have details of an assassination plot.";
		Mission_Objective_17="Make sure he survives.";
		Mission_Complete_Reason_17="You owe a life...";
		Mission_Failed_Reason_17="You can save his life...";
		
		Mission_Target_18="Land Owner";
		Mission_Intel_18="The target is a wealthy land owner who \ngrabbed the land by harassing local farmers \nand forcefully taken control of the property. \nSolve the problem of the poor farmers.";
		Mission_Objective_18="Kill him and his men on the vast grounds.";
		Mission_Complete_Reason_18="You are a hero for the farmers!";
		Mission_Failed_Reason_18="Target Escaped...";
		
		Mission_Target_19="Corrupt Leader";
		Mission_Intel_19="That politician possessions are obviously \nincompatible with his revenues. Something \nfishy going on...";
		Mission_Objective_19="Kill the politician when he address a gather \noutside his house.";
		Mission_Complete_Reason_19="He went empty handed!";
		Mission_Failed_Reason_19="You missed the target...";
		
		Mission_Target_20="Policeman";
		Mission_Intel_20="Our client is under a witness protection. He \nwas able to see the criminal that murdered his \nneighbour. He says that the killer was a cop so \nHe doubts the guards guarding him.";
		Mission_Objective_20="Kill anyone who harms our client.";
		Mission_Complete_Reason_20="Well done agent!";
		Mission_Failed_Reason_20="You did not save him...";
		
		Mission_Target_21="3 Security Men";
		Mission_Intel_21="We have found out the hideout of  illegal \nweapon storage, it's heavily protected by \nthese thugs.";
		Mission_Objective_21="Kill the 3 security men and the rest is dealt by \nthe other team.";
		Mission_Complete_Reason_21="We've seized a big consignment1";
		Mission_Failed_Reason_21="You missed the target...";
		
		Mission_Target_22="Rival Gangs";
		Mission_Intel_22="There's a meeting at the Old factory, by our two\n rival gangs. They are planning of eliminating\n our Agency.";
		Mission_Objective_22="Kill the gangsters. Leave no survivors.";
		Mission_Complete_Reason_22="Three cheers!";
		Mission_Failed_Reason_22="Target missed...";
		
		Mission_Target_23="Market thugs";
		Mission_Intel_23=" An area of a market is completely occupied by \nsome foreign thugs. They are harassing the local \nvenders and throwing them out of the market \nplace.";
		Mission_Objective_23="Kill all the thugs on your way.";
		Mission_Complete_Reason_23="You gave a smiles to many";
		Mission_Failed_Reason_23="Target missed...";
		
		Mission_Target_24="Parked Cars";
		Mission_Intel_24="A small city car parking lot is used by some \nrich brats to hide their racing cars. They drives \nthese cars recklessly and creates a nuisance \nin the city.";
		Mission_Objective_24="Go there and blow up all the cars parked in the \nparking lot.";
		Mission_Complete_Reason_24="You made those cars fly!";
		Mission_Failed_Reason_24="Target missed...";
		
		Mission_Target_25="A Scientist";
		Mission_Intel_25="A Scientist from a  weapon research lab is \ntransferring all the secret codes of the weapons \nto our foreign rivals. According to our reports \nhe will meet a secret agent to hand over the \ncodes.";
		Mission_Objective_25="Kill the guy who is waiting outside the lab so that the \nengineer comes out. Kill him when he comes out.";
		Mission_Complete_Reason_25="This is what happens to rebels!";
		Mission_Failed_Reason_25="Target missed...";
		
		Mission_Target_26="3 Rioters";
		Mission_Intel_26="These guys always tries to influence big \ncrowd and make riots in the city.";
		Mission_Objective_26="Blow them all.";
		Mission_Complete_Reason_26="Peace ahead!";
		Mission_Failed_Reason_26="Target missed...";
		
		Mission_Target_27="Terrorists";
		Mission_Intel_27="Terrorists has taken over an area of the city \nunder their control. Now the place is used as \ntheir training ground to terrorize people.";
		Mission_Objective_27="Kill every living being there. Leave no survivor.";
		Mission_Complete_Reason_27="You made us proud";
		Mission_Failed_Reason_27="Target missed...";
		
		Mission_Target_28="Market thugs 2";
		Mission_Intel_28="The market area is again under control of some \nother gangsters. The people here are easily \nfalling prey to such gangsters will.";
		Mission_Objective_28="Kill all the thugs in the market.";
		Mission_Complete_Reason_28="Great!";
		Mission_Failed_Reason_28="Target missed...";
		
		Mission_Target_29="Mr. Pip";
		Mission_Intel_29="  He is the owner of an Arm Cartel, supplying \ndeadly weapons to local mafias in the town. So \nwe've been thinking of accelerating his life.";
		Mission_Objective_29="Kill him when he visits the beach in his red car.";
		Mission_Complete_Reason_29="It was his last visit!";
		Mission_Failed_Reason_29="Innocent killed";
		
		// This target name starts with a space and contains a \n, so the value carries a line
		// break between the name and the rest. No other target name here contains a line break.
		Mission_Target_30=" Mr. Krupel and the \nbodyguard";
		Mission_Intel_30="This time it is Krupel Factory owner Mr. Krupel. \nHe made a lot of illegal assets which is helping \nthe local goons.";
		Mission_Objective_30="Kill Mr. Krupel And his bodyguard, he knows too much.";
		Mission_Complete_Reason_30="They deserves this...";
		Mission_Failed_Reason_30="Target missed!";
		
		// This target field holds an instruction rather than a name. It is still copied like every
		// other target string, with nothing in this class treating it differently.
		Mission_Target_31="Save our client";
		Mission_Intel_31="Our client, a factory worker has discovered \nsomething that he wasn't supposed to. Now \nhe says that those people are after him.";
		Mission_Objective_31="Kill anyone who tries to harm our client.";
		Mission_Complete_Reason_31="You are getting better in this!";
		Mission_Failed_Reason_31="You could have saved him...";
		
		Mission_Target_32="3 Bank robbers";
		Mission_Intel_32="The bank alarm has gone off now. The guard \nthere informed us of the robbery. They are \nnow about to escape.";
		Mission_Objective_32="Kill all of them.";
		Mission_Complete_Reason_32="They could not get away...";
		Mission_Failed_Reason_32="Escaped...";
		
		Mission_Target_33="2 Mobsters";
		Mission_Intel_33="Two mob leaders are meetin at a deserted place \ntonight. Reports are that they are planning \nsomething big.";
		Mission_Objective_33="Kill both of them.";
		Mission_Complete_Reason_33="";
		Mission_Failed_Reason_33="";
		
		Mission_Target_34="Container Trucks";
		Mission_Intel_34="Container trucks full of illegal weapons and \ndrugs is said to be parked near the old dockyard,\nthat belongs to a big gangster.";
		Mission_Objective_34="Destroy all trucks.";
		Mission_Complete_Reason_34="Good work!";
		Mission_Failed_Reason_34="Target Missed...";
		
		Mission_Target_35="Mr. Mag";
		Mission_Intel_35="A former Mayor had his illegal assets being \nexposed by journalists. He is now trying to \neliminate them by hiring a goon.";
		Mission_Objective_35="Eliminate the threat.";
		Mission_Complete_Reason_35="Its worth!";
		Mission_Failed_Reason_35="You were very late";
		
		Mission_Target_36="Serial Killer Toe";
		Mission_Intel_36="There is a word that Toe is on a killing spree. \nHe is now trying to eliminate his next victim.";
		Mission_Objective_36="Kill him before he kills anybody.";
		Mission_Complete_Reason_36="Good work, its an end to the spree!";
		Mission_Failed_Reason_36="Just put an end to the spree Killer...";
		
		Mission_Target_37="KIller Narin";
		Mission_Intel_37="This guy is responsible of brutal killing of \nthousands of innocent people. As a politician, \nhe played good cards to get away from the law.";
		Mission_Objective_37="Make him learn how to die. But it should \nlook like an accident.";
		Mission_Complete_Reason_37="You put an end to the largest genocide!";
		Mission_Failed_Reason_37="Target Escaped...";
		
		Mission_Target_38="Prankster";
		Mission_Intel_38="This guy calls random people from a booth and \nharasses them. He kills then even after they \nfall prey to his demands.";
		Mission_Objective_38="Kill the prankster";
		Mission_Complete_Reason_38="He will be better understood now...";
		Mission_Failed_Reason_38="Target Escaped...";
		
		Mission_Target_39="Rival Spy";
		Mission_Intel_39="We've got a report that our agents are being \nspied by a rival spy. He is a specialist in spying \nand selling the information to our rivals.";
		Mission_Objective_39="Kill him.";
		Mission_Complete_Reason_39="Bang on!";
		Mission_Failed_Reason_39="Target missed";
		
		// Mission 40 uses the same target text as mission 27. The two are still separate fields
		// and are copied to separate ConstantStrings members.
		Mission_Target_40="Terrorists";
		Mission_Intel_40="The city's busiest shopping market is under \nthreat. A terror group has taken over the area.";
		Mission_Objective_40="Kill all the terrorists.";
		Mission_Complete_Reason_40="We impressed!";
		Mission_Failed_Reason_40="Target missed...";

    }

    /// <summary>
    /// Publishes this instance's text by assigning each value to the ConstantStrings member of the
    /// same name. Each call overwrites whatever was assigned before, so when several such
    /// components call it, the last one decides the text everyone reads. The method is virtual but
    /// the fields are private, so an override that wants these values must call
    /// base.setLangStrings() and then replace only the entries it changes.
    /// </summary>
    public virtual void setLangStrings()
    {
        // .NET strings are immutable, so copying the reference is enough. Later assignments to
        // ConstantStrings members replace references without altering the fields here, and this
        // class never changes its own fields after construction.
        ConstantStrings.Mission_Selection =Mission_Selection;
		ConstantStrings.Mission_Number=Mission_Number;
		// These four lines read the public static fields at the moment of the call. A value set
		// through Constant_Strings_Portuguese.ComeOut beforehand is therefore what gets copied,
		// not the initializer text.
		ConstantStrings.ComeOut=ComeOut;
		ConstantStrings.Shoot=Shoot;
		ConstantStrings.NextTarget=NextTarget;
		ConstantStrings.PreviousTarget=PreviousTarget;
		// Copies the briefing-screen labels in the same order they are declared, so each line can
		// be matched against its field.
		ConstantStrings.Mission_Screen_Target=Mission_Screen_Target;
		ConstantStrings.Mission_Screen_Mission= Mission_Screen_Mission;
        ConstantStrings.Mission_Screen_Objective=Mission_Screen_Objective;
		ConstantStrings.Mission_Screen_Intel=Mission_Screen_Intel;		
		ConstantStrings.Pause_String=Pause_String;
		ConstantStrings.Tap_to_ComeOut =Tap_to_ComeOut;
		ConstantStrings.Tap_to_Shoot=Tap_to_Shoot;
		ConstantStrings.Tap_to_Next=Tap_to_Next;
		ConstantStrings.Loading_Text=Loading_Text;
		// Copies the general result banners. Mission_Target_Escaped is a general string, separate
		// from the per-mission failed reasons that use similar wording.
		ConstantStrings.Mission_Accomplished=Mission_Accomplished;
		ConstantStrings.Mission_Failed=Mission_Failed;
		ConstantStrings.Mission_Target_Escaped=Mission_Target_Escaped;
		
		// Per-mission copies start here, five lines per mission from 01 to 40. Each name on the
		// left must match its field exactly, or one mission's text ends up in another mission's
		// member.
		ConstantStrings.Mission_Target_01=Mission_Target_01;
		ConstantStrings.Mission_Intel_01=Mission_Intel_01;
		ConstantStrings.Mission_Objective_01=Mission_Objective_01;
		ConstantStrings.Mission_Complete_Reason_01=Mission_Complete_Reason_01;
		ConstantStrings.Mission_Failed_Reason_01=Mission_Failed_Reason_01;
			
		ConstantStrings.Mission_Target_02 =Mission_Target_02;
		ConstantStrings.Mission_Intel_02=Mission_Intel_02;
		ConstantStrings.Mission_Objective_02=Mission_Objective_02;
	    ConstantStrings.Mission_Complete_Reason_02=Mission_Complete_Reason_02;
	    ConstantStrings.Mission_Failed_Reason_02=Mission_Failed_Reason_02;
			
		ConstantStrings.Mission_Target_03=Mission_Target_03;
		ConstantStrings.Mission_Intel_03=Mission_Intel_03;
		ConstantStrings.Mission_Objective_03=Mission_Objective_03;
		ConstantStrings.Mission_Complete_Reason_03=Mission_Complete_Reason_03;
		ConstantStrings.Mission_Failed_Reason_03=Mission_Failed_Reason_03;
			
		ConstantStrings.Mission_Target_04=Mission_Target_04;
		ConstantStrings.Mission_Intel_04=Mission_Intel_04;
		ConstantStrings.Mission_Objective_04=Mission_Objective_04;
		ConstantStrings.Mission_Complete_Reason_04=Mission_Complete_Reason_04;
		ConstantStrings.Mission_Failed_Reason_04=Mission_Failed_Reason_04;
			
		ConstantStrings.Mission_Target_05=Mission_Target_05;
		ConstantStrings.Mission_Intel_05=Mission_Intel_05;
		ConstantStrings.Mission_Objective_05=Mission_Objective_05;
		ConstantStrings.Mission_Complete_Reason_05=Mission_Complete_Reason_05;
		ConstantStrings.Mission_Failed_Reason_05=Mission_Failed_Reason_05;
		
		ConstantStrings.Mission_Target_06=Mission_Target_06;
		ConstantStrings.Mission_Intel_06=Mission_Intel_06;
		ConstantStrings.Mission_Objective_06=Mission_Objective_06;
		ConstantStrings.Mission_Complete_Reason_06=Mission_Complete_Reason_06;
		ConstantStrings.Mission_Failed_Reason_06=Mission_Failed_Reason_06;
			
		ConstantStrings.Mission_Target_07=Mission_Target_07;
		ConstantStrings.Mission_Intel_07=Mission_Intel_07;
		ConstantStrings.Mission_Objective_07=Mission_Objective_07;
		ConstantStrings.Mission_Complete_Reason_07=Mission_Complete_Reason_07;
		ConstantStrings.Mission_Failed_Reason_07=Mission_Failed_Reason_07;
			
		ConstantStrings.Mission_Target_08=Mission_Target_08;
		ConstantStrings.Mission_Intel_08=Mission_Intel_08;
		ConstantStrings.Mission_Objective_08=Mission_Objective_08;
		ConstantStrings.Mission_Complete_Reason_08=Mission_Complete_Reason_08;
		ConstantStrings.Mission_Failed_Reason_08=Mission_Failed_Reason_08;
			
		ConstantStrings.Mission_Target_09=Mission_Target_09;
		ConstantStrings.Mission_Intel_09=Mission_Intel_09;
		ConstantStrings.Mission_Objective_09=Mission_Objective_09;
		ConstantStrings.Mission_Complete_Reason_09=Mission_Complete_Reason_09;
		ConstantStrings.Mission_Failed_Reason_09=Mission_Failed_Reason_09;
			
		// The copies continue in mission order. The order has no effect on the result, since every
		// assignment in this method targets a different member.
		ConstantStrings.Mission_Target_10=Mission_Target_10;
		ConstantStrings.Mission_Intel_10=Mission_Intel_10;
		ConstantStrings.Mission_Objective_10=Mission_Objective_10;
		ConstantStrings.Mission_Complete_Reason_10=Mission_Complete_Reason_10;
		ConstantStrings.Mission_Failed_Reason_10=Mission_Failed_Reason_10;
			
		ConstantStrings.Mission_Target_11=Mission_Target_11;
		ConstantStrings.Mission_Intel_11=Mission_Intel_11;
		ConstantStrings.Mission_Objective_11=Mission_Objective_11;
		ConstantStrings.Mission_Complete_Reason_11=Mission_Complete_Reason_11;
		ConstantStrings.Mission_Failed_Reason_11=Mission_Failed_Reason_11;
			
		ConstantStrings.Mission_Target_12=Mission_Target_12;
		ConstantStrings.Mission_Intel_12=Mission_Intel_12;
		ConstantStrings.Mission_Objective_12=Mission_Objective_12;
		ConstantStrings.Mission_Complete_Reason_12=Mission_Complete_Reason_12;
		ConstantStrings.Mission_Failed_Reason_12=Mission_Failed_Reason_12;
			
		ConstantStrings.Mission_Target_13=Mission_Target_13;
		ConstantStrings.Mission_Intel_13=Mission_Intel_13;
		ConstantStrings.Mission_Objective_13=Mission_Objective_13;
		ConstantStrings.Mission_Complete_Reason_13=Mission_Complete_Reason_13;
		ConstantStrings.Mission_Failed_Reason_13=Mission_Failed_Reason_13;
		
		ConstantStrings.Mission_Target_14=Mission_Target_14;
		ConstantStrings.Mission_Intel_14=Mission_Intel_14;
		ConstantStrings.Mission_Objective_14=Mission_Objective_14;
		ConstantStrings.Mission_Complete_Reason_14=Mission_Complete_Reason_14;
		ConstantStrings.Mission_Failed_Reason_14=Mission_Failed_Reason_14;
			
		ConstantStrings.Mission_Target_15=Mission_Target_15;
		ConstantStrings.Mission_Intel_15=Mission_Intel_15;
		ConstantStrings.Mission_Objective_15=Mission_Objective_15;
		ConstantStrings.Mission_Complete_Reason_15=Mission_Complete_Reason_15;
		ConstantStrings.Mission_Failed_Reason_15=Mission_Failed_Reason_15;
		
		ConstantStrings.Mission_Target_16=Mission_Target_16;
		ConstantStrings.Mission_Intel_16=Mission_Intel_16;
		ConstantStrings.Mission_Objective_16=Mission_Objective_16;
		ConstantStrings.Mission_Complete_Reason_16=Mission_Complete_Reason_16;
		ConstantStrings.Mission_Failed_Reason_16=Mission_Failed_Reason_16;
			
		ConstantStrings.Mission_Target_17=Mission_Target_17;
		ConstantStrings.Mission_Intel_17=Mission_Intel_17;
		ConstantStrings.Mission_Objective_17=Mission_Objective_17;
		ConstantStrings.Mission_Complete_Reason_17=Mission_Complete_Reason_17;
		ConstantStrings.Mission_Failed_Reason_17=Mission_Failed_Reason_17;
			
		ConstantStrings.Mission_Target_18=Mission_Target_18;
		ConstantStrings.Mission_Intel_18=Mission_Intel_18;
		ConstantStrings.Mission_Objective_18=Mission_Objective_18;
		ConstantStrings.Mission_Complete_Reason_18=Mission_Complete_Reason_18;
		ConstantStrings.Mission_Failed_Reason_18=Mission_Failed_Reason_18;
			
		ConstantStrings.Mission_Target_19=Mission_Target_19;
		ConstantStrings.Mission_Intel_19=Mission_Intel_19;
		ConstantStrings.Mission_Objective_19=Mission_Objective_19;
		ConstantStrings.Mission_Complete_Reason_19=Mission_Complete_Reason_19;
		ConstantStrings.Mission_Failed_Reason_19=Mission_Failed_Reason_19;
			

		// Blank lines between groups are layout only. Each group still copies exactly the five
		// fields of its own mission number.
		ConstantStrings.Mission_Target_20=Mission_Target_20;
		ConstantStrings.Mission_Intel_20=Mission_Intel_20;
		ConstantStrings.Mission_Objective_20=Mission_Objective_20;
		ConstantStrings.Mission_Complete_Reason_20=Mission_Complete_Reason_20;
		ConstantStrings.Mission_Failed_Reason_20=Mission_Failed_Reason_20;
			

		ConstantStrings.Mission_Target_21=Mission_Target_21;
		ConstantStrings.Mission_Intel_21=Mission_Intel_21;
		ConstantStrings.Mission_Objective_21=Mission_Objective_21;
		ConstantStrings.Mission_Complete_Reason_21=Mission_Complete_Reason_21;
		ConstantStrings.Mission_Failed_Reason_21=Mission_Failed_Reason_21;
			
		ConstantStrings.Mission_Target_22=Mission_Target_22;
		ConstantStrings.Mission_Intel_22=Mission_Intel_22;
		ConstantStrings.Mission_Objective_22=Mission_Objective_22;
		ConstantStrings.Mission_Complete_Reason_22=Mission_Complete_Reason_22;
		ConstantStrings.Mission_Failed_Reason_22=Mission_Failed_Reason_22;
			

		ConstantStrings.Mission_Target_23=Mission_Target_23;
		ConstantStrings.Mission_Intel_23=Mission_Intel_23;
		ConstantStrings.Mission_Objective_23=Mission_Objective_23;
		ConstantStrings.Mission_Complete_Reason_23=Mission_Complete_Reason_23;
		ConstantStrings.Mission_Failed_Reason_23=Mission_Failed_Reason_23;
			

		ConstantStrings.Mission_Target_24=Mission_Target_24;
		ConstantStrings.Mission_Intel_24=Mission_Intel_24;
		ConstantStrings.Mission_Objective_24=Mission_Objective_24;
		ConstantStrings.Mission_Complete_Reason_24=Mission_Complete_Reason_24;
		ConstantStrings.Mission_Failed_Reason_24=Mission_Failed_Reason_24;
			

		ConstantStrings.Mission_Target_25=Mission_Target_25;
		ConstantStrings.Mission_Intel_25=Mission_Intel_25;
		ConstantStrings.Mission_Objective_25=Mission_Objective_25;
		ConstantStrings.Mission_Complete_Reason_25=Mission_Complete_Reason_25;
		ConstantStrings.Mission_Failed_Reason_25=Mission_Failed_Reason_25;
			

		ConstantStrings.Mission_Target_26=Mission_Target_26;
		ConstantStrings.Mission_Intel_26=Mission_Intel_26;
		ConstantStrings.Mission_Objective_26=Mission_Objective_26;
		ConstantStrings.Mission_Complete_Reason_26=Mission_Complete_Reason_26;
		ConstantStrings.Mission_Failed_Reason_26=Mission_Failed_Reason_26;
			

		ConstantStrings.Mission_Target_27=Mission_Target_27;
		ConstantStrings.Mission_Intel_27=Mission_Intel_27;
		ConstantStrings.Mission_Objective_27=Mission_Objective_27;
		ConstantStrings.Mission_Complete_Reason_27=Mission_Complete_Reason_27;
		ConstantStrings.Mission_Failed_Reason_27=Mission_Failed_Reason_27;
			

		ConstantStrings.Mission_Target_28=Mission_Target_28;
		ConstantStrings.Mission_Intel_28=Mission_Intel_28;
		ConstantStrings.Mission_Objective_28=Mission_Objective_28;
		ConstantStrings.Mission_Complete_Reason_28=Mission_Complete_Reason_28;
		ConstantStrings.Mission_Failed_Reason_28=Mission_Failed_Reason_28;
			

		ConstantStrings.Mission_Target_29=Mission_Target_29;
		ConstantStrings.Mission_Intel_29=Mission_Intel_29;
		ConstantStrings.Mission_Objective_29=Mission_Objective_29;
		ConstantStrings.Mission_Complete_Reason_29=Mission_Complete_Reason_29;
		ConstantStrings.Mission_Failed_Reason_29=Mission_Failed_Reason_29;
			

		ConstantStrings.Mission_Target_30=Mission_Target_30;
		ConstantStrings.Mission_Intel_30=Mission_Intel_30;
		ConstantStrings.Mission_Objective_30=Mission_Objective_30;
		ConstantStrings.Mission_Complete_Reason_30=Mission_Complete_Reason_30;
		ConstantStrings.Mission_Failed_Reason_30=Mission_Failed_Reason_30;
			

		ConstantStrings.Mission_Target_31=Mission_Target_31;
		ConstantStrings.Mission_Intel_31=Mission_Intel_31;
		ConstantStrings.Mission_Objective_31=Mission_Objective_31;
		ConstantStrings.Mission_Complete_Reason_31=Mission_Complete_Reason_31;
		ConstantStrings.Mission_Failed_Reason_31=Mission_Failed_Reason_31;
			

		ConstantStrings.Mission_Target_32=Mission_Target_32;
		ConstantStrings.Mission_Intel_32=Mission_Intel_32;
		ConstantStrings.Mission_Objective_32=Mission_Objective_32;
		ConstantStrings.Mission_Complete_Reason_32=Mission_Complete_Reason_32;
		ConstantStrings.Mission_Failed_Reason_32=Mission_Failed_Reason_32;
			

		// Mission 33 is copied like the others. Every field goes across exactly as the constructor
		// set it, with no check or substitution of the value.
		ConstantStrings.Mission_Target_33=Mission_Target_33;
		ConstantStrings.Mission_Intel_33=Mission_Intel_33;
		ConstantStrings.Mission_Objective_33=Mission_Objective_33;
		ConstantStrings.Mission_Complete_Reason_33=Mission_Complete_Reason_33;
		ConstantStrings.Mission_Failed_Reason_33=Mission_Failed_Reason_33;
		
		ConstantStrings.Mission_Target_34=Mission_Target_34;
		ConstantStrings.Mission_Intel_34=Mission_Intel_34;
		ConstantStrings.Mission_Objective_34=Mission_Objective_34;
		ConstantStrings.Mission_Complete_Reason_34=Mission_Complete_Reason_34;
		ConstantStrings.Mission_Failed_Reason_34=Mission_Failed_Reason_34;
			

		ConstantStrings.Mission_Target_35=Mission_Target_35;
		ConstantStrings.Mission_Intel_35=Mission_Intel_35;
		ConstantStrings.Mission_Objective_35=Mission_Objective_35;
		ConstantStrings.Mission_Complete_Reason_35=Mission_Complete_Reason_35;
		ConstantStrings.Mission_Failed_Reason_35=Mission_Failed_Reason_35;
			

		ConstantStrings.Mission_Target_36=Mission_Target_36;
		ConstantStrings.Mission_Intel_36=Mission_Intel_36;
		ConstantStrings.Mission_Objective_36=Mission_Objective_36;
		ConstantStrings.Mission_Complete_Reason_36=Mission_Complete_Reason_36;
		ConstantStrings.Mission_Failed_Reason_36=Mission_Failed_Reason_36;
			

		ConstantStrings.Mission_Target_37=Mission_Target_37;
		ConstantStrings.Mission_Intel_37=Mission_Intel_37;
		ConstantStrings.Mission_Objective_37=Mission_Objective_37;
		ConstantStrings.Mission_Complete_Reason_37=Mission_Complete_Reason_37;
		ConstantStrings.Mission_Failed_Reason_37=Mission_Failed_Reason_37;
			

		ConstantStrings.Mission_Target_38=Mission_Target_38;
		ConstantStrings.Mission_Intel_38=Mission_Intel_38;
		ConstantStrings.Mission_Objective_38=Mission_Objective_38;
		ConstantStrings.Mission_Complete_Reason_38=Mission_Complete_Reason_38;
		ConstantStrings.Mission_Failed_Reason_38=Mission_Failed_Reason_38;
			

		ConstantStrings.Mission_Target_39=Mission_Target_39;
		ConstantStrings.Mission_Intel_39=Mission_Intel_39;
		ConstantStrings.Mission_Objective_39=Mission_Objective_39;
		ConstantStrings.Mission_Complete_Reason_39=Mission_Complete_Reason_39;
		ConstantStrings.Mission_Failed_Reason_39=Mission_Failed_Reason_39;
			

		// The last group to be copied. After these five lines, every private field set in the
		// constructor has been assigned to ConstantStrings, so it holds this component's full set
		// of mission text.
		ConstantStrings.Mission_Target_40=Mission_Target_40;
		ConstantStrings.Mission_Intel_40=Mission_Intel_40;
		ConstantStrings.Mission_Objective_40=Mission_Objective_40;
		ConstantStrings.Mission_Complete_Reason_40=Mission_Complete_Reason_40;
		ConstantStrings.Mission_Failed_Reason_40=Mission_Failed_Reason_40;




    }
}
