/*
 * Holds the settings of one level in public fields, and SetLevel overwrites them with the fixed
 * values for a given level number. It uses one if-else chain with a branch for each number from 0
 * to 75. Each branch assigns the same seven fields: description, spell word list, word count, best
 * score, total score, letter and max time. SetLevel never touches levels, levNumber or maxLevs. A
 * number outside 0 to 75 matches no branch, so the previous level's values stay as they are. Until
 * SetLevel runs, the fields hold the defaults set where they are declared.
 */
using UnityEngine;
using System.Collections.Generic;

public class Levels : MonoBehaviour 
{

	public GameObject levels;
	
	/// <summary>
	/// Starts at 1. SetLevel neither reads nor updates this field, so keeping it in step with the
	/// last level loaded is left to whatever calls SetLevel.
	/// </summary>
	public int levNumber = 1;
	/// <summary>
	/// Starts at 90, but SetLevel's chain ends at level 75. SetMaxLevel lowers this to 75, which
	/// equals the highest level number that has a branch.
	/// </summary>
	public int maxLevs = 90; // maxlevels
	public string levDescription = "";
	/// <summary>
	/// The default holds one word and has no trailing "endoflist" entry. Every list that SetLevel
	/// assigns ends with that entry, so the two forms differ until SetLevel first runs.
	/// </summary>
	public List<string> levSpellWords = new List<string>{"ACE"};
	/// <summary>
	/// SetLevel sets this apart from levSpellWords, so it need not match the number of listed
	/// words. For example, level 35 lists three words before "endoflist" but sets 15 here.
	/// </summary>
	public int levNumWords = 1;
	public int levBestScore = 1;
	public int levTotScore = 1;
	/// <summary>
	/// Across levels 1 to 75 SetLevel sets values from 4 (level 67) up to 99 (levels 18, 21, 24,
	/// 27, 31, 32, 35 and 75). Level 0 sets 45.
	/// </summary>
	public int levMaxTime = 60;
	/// <summary>
	/// Each branch sets a lowercase letter, and levels 1 to 75 move through a to z in order. In
	/// every branch, each listed word starts with the uppercase form of that branch's letter. For
	/// example, level 22 pairs "h" with "HOPE".
	/// </summary>
	public string levLetter = "a";
	
	/// <summary>
	/// Sets maxLevs to 75 and nothing else. SetLevel does not read maxLevs, so calling this only
	/// affects code that reads the field.
	/// </summary>
	public void SetMaxLevel()
	{
		maxLevs = 75;
	}
	
	/// <summary>
	/// Compares lvl against each number in turn and runs the first branch that matches. Each branch
	/// replaces all seven level fields, so values from an earlier call do not leak into the new
	/// level. Because each branch builds a new List, a reference to levSpellWords taken before the
	/// call still points to the old level's words. A negative number or one above 75 changes
	/// nothing.
	/// </summary>
	public void SetLevel(int lvl)
	{
		// Level 0 has its own branch, and its values are far larger than any other level's. It
		// sets 300000 words, a best score of 50000000 and a total score of 20000000. The highest
		// values among levels 1 to 75 are all at level 75: 100 words, 150 best and 2500 total.
		if(lvl==0)
		{
			levDescription = "";
			// When a level names no words, its list still has one entry, "endoflist". So the count
			// of real words is Count minus one, which here gives zero.
			levSpellWords = new List<string>{"endoflist"};	
			levNumWords = 300000;
			levBestScore = 50000000;
			// This is the only branch whose best score is higher than its total score. In levels 1
			// to 75 the best score is always equal to or below the total.
			levTotScore = 20000000;
			levLetter = "a";
			levMaxTime = 45;
		}
		else if(lvl==1)
		{
			levDescription = "";
			levSpellWords = new List<string>{"endoflist"};
			levNumWords = 3;
			levBestScore = 5;
			levTotScore = 20;
			levLetter = "a";
		levMaxTime = 60;

		}
		else if(lvl==2)
		{
			levDescription = "";
			levSpellWords = new List<string>{"endoflist"};
			levNumWords = 5;
			levBestScore = 10;
			levTotScore = 30;
			levLetter = "a";
			levMaxTime = 60;
		}	
		
		else if(lvl==3)
		{
			levDescription = "";
			// Level 3 is the first to list a real word. The list has two entries, giving one word
			// before "endoflist", which matches the levNumWords of 1 set on the next line.
			levSpellWords = new List<string>{"ACE","endoflist"};
			levNumWords = 1;
			levBestScore = 5;
			levTotScore = 10;
			levLetter = "a";
		levMaxTime = 60;

		}
		else if(lvl==4)
		{
			levDescription = "";
			levSpellWords = new List<string>{"endoflist"};
			levNumWords = 10;
			levBestScore = 5;
			levTotScore = 20;
			levLetter = "b";
			levMaxTime = 15;

		}
		else if(lvl==5)
		{
			levDescription = "";
			levSpellWords = new List<string>{"endoflist"};
			levNumWords = 10;
			levBestScore = 15;
			levTotScore = 75;
			levLetter = "b";
		levMaxTime = 60;

		}
		else if(lvl==6)
		{
			levDescription = "";
			levSpellWords = new List<string>{"BUZZ","endoflist"};
			levNumWords = 1;
			levBestScore = 25;
			levTotScore = 25;
			levLetter = "b";
		levMaxTime = 60;

		}
		else if(lvl==7)
		{
			levDescription = "";
			levSpellWords = new List<string>{"endoflist"};
			levNumWords = 15;
			levBestScore = 15;
			levTotScore = 40;
			levLetter = "c";
			levMaxTime = 25;

		}
		else if(lvl==8)
		{
			levDescription = "";
			levSpellWords = new List<string>{"endoflist"};
			levNumWords = 20;
			levBestScore = 25;
			levTotScore = 150;
			levLetter = "c";
		levMaxTime = 60;

		}
		else if(lvl==9)
		{
			levDescription = "";
			// Worked example: this list has three entries, so Count minus one gives two words,
			// "CAST" and "CAT". That matches the levNumWords of 2 set below.
			levSpellWords = new List<string>{"CAST","CAT","endoflist"};
			levNumWords = 2;
			levBestScore = 10;
			levTotScore = 50;
			levLetter = "c";
		levMaxTime = 60;

		}
		else if(lvl==10)
		{
			levDescription = "";
			levSpellWords = new List<string>{"endoflist"};
			levNumWords = 15;
			levBestScore = 15;
			levTotScore = 80;
			levLetter = "d";
		levMaxTime = 15;

		}
		else if(lvl==11)
		{
			levDescription = "";
			levSpellWords = new List<string>{"endoflist"};
			levNumWords = 20;
			levBestScore = 45;
			levTotScore = 200;
			levLetter = "d";
		levMaxTime = 60;

		}
		else if(lvl==12)
		{
			levDescription = "";
			levSpellWords = new List<string>{"DOZER","DRUMS","endoflist"};
			levNumWords = 2;
			levBestScore = 20;
			levTotScore = 100;
			levLetter = "d";
		levMaxTime = 60;

		}
		else if(lvl==13)
		{
			levDescription = "";
			levSpellWords = new List<string>{"endoflist"};
			levNumWords = 20;
			levBestScore = 20;
			levTotScore = 100;
			levLetter = "e";
		levMaxTime = 15;

		}
		else if(lvl==14)
		{
			levDescription = "";
			levSpellWords = new List<string>{"endoflist"};
			levNumWords = 25;
			levBestScore = 50;
			levTotScore = 200;
			levLetter = "e";
		levMaxTime = 60;

		}
		else if(lvl==15)
		{
			levDescription = "";
			levSpellWords = new List<string>{"EMOTION","EASY","endoflist"};
			levNumWords = 2;
			levBestScore = 15;
			levTotScore = 30;
			levLetter = "e";
		levMaxTime = 80;

		}
		else if(lvl==16)
		{
			levDescription = "";
			levSpellWords = new List<string>{"endoflist"};
			levNumWords = 25;
			levBestScore = 30;
			levTotScore = 100;
			levLetter = "f";
		levMaxTime = 30;

		}
		else if(lvl==17)
		{
			levDescription = "";
			levSpellWords = new List<string>{"endoflist"};
			levNumWords = 15;
			levBestScore = 60;
			levTotScore = 250;
			levLetter = "f";
		levMaxTime = 60;

		}
		else if(lvl==18)
		{
			levDescription = "";
			levSpellWords = new List<string>{"FINESSE","FOCUS","FIND","endoflist"};
			levNumWords = 3;
			levBestScore = 20;
			levTotScore = 50;
			levLetter = "f";
		// Level 18 is the first to use the top max time of 99. Levels 21, 24, 27, 31, 32, 35 and
		// 75 use 99 as well.
		levMaxTime = 99;

		}
		else if(lvl==19)
		{
			levDescription = "";
			levSpellWords = new List<string>{"endoflist"};
			levNumWords = 2;
			levBestScore = 4;
			levTotScore = 10;
			levLetter = "g";
		// Level 19 sets a max time of 5 while asking for 2 words with a best score of 4. Levels
		// 28, 33 and 38 also use 5.
		levMaxTime = 5;

		}
		else if(lvl==20)
		{
			levDescription = "";
			levSpellWords = new List<string>{"endoflist"};
			levNumWords = 15;
			levBestScore = 60;
			levTotScore = 300;
			levLetter = "g";
		levMaxTime = 60;

		}
		else if(lvl==21)
		{
			levDescription = "";
			levSpellWords = new List<string>{"GATEKEEPER","GENTLEMEN","endoflist"};
			levNumWords = 2;
			levBestScore = 10;
			levTotScore = 30;
			levLetter = "g";
		levMaxTime = 99;

		}
		else if(lvl==22)
		{
			levDescription = "";
			levSpellWords = new List<string>{"HOPE","endoflist"};
			levNumWords = 10;
			levBestScore = 20;
			levTotScore = 100;
			levLetter = "h";
		levMaxTime = 30;

		}
		else if(lvl==23)
		{
			levDescription = "";
			levSpellWords = new List<string>{"HAPPY","endoflist"};
			levNumWords = 5;
			levBestScore = 20;
			levTotScore = 150;
			levLetter = "h";
		levMaxTime = 60;

		}
		else if(lvl==24)
		{
			levDescription = "";
			levSpellWords = new List<string>{"HEMISPHERE","HUMAN","endoflist"};
			levNumWords = 2;
			levBestScore = 20;
			levTotScore = 150;
			levLetter = "h";
		levMaxTime = 99;

		}
		else if(lvl==25)
		{
			levDescription = "";
			levSpellWords = new List<string>{"ICON","endoflist"};
			levNumWords = 1;
			levBestScore = 10;
			levTotScore = 10;
			levLetter = "i";
		levMaxTime = 15;

		}
		else if(lvl==26)
		{
			levDescription = "";
			levSpellWords = new List<string>{"endoflist"};
			levNumWords = 20;
			levBestScore = 60;
			levTotScore = 400;
			levLetter = "i";
		levMaxTime = 60;

		}
		else if(lvl==27)
		{
			levDescription = "";
			levSpellWords = new List<string>{"IMPOSSIBLE","INSOMNIA","endoflist"};
			levNumWords = 2;
			levBestScore = 10;
			levTotScore = 50;
			levLetter = "i";
		levMaxTime = 99;

		}
		else if(lvl==28)
		{
			levDescription = "";
			levSpellWords = new List<string>{"endoflist"};
			levNumWords = 4;
			levBestScore = 5;
			levTotScore = 15;
			levLetter = "j";
		levMaxTime = 5;

		}
		else if(lvl==29)
		{
			levDescription = "";
			levSpellWords = new List<string>{"JOY","endoflist"};
			levNumWords = 1;
			levBestScore = 5;
			levTotScore = 10;
			levLetter = "j";
		levMaxTime = 10;

		}
		else if(lvl==30)
		{
			levDescription = "";
			levSpellWords = new List<string>{"endoflist"};
			levNumWords = 50;
			levBestScore = 50;
			levTotScore = 500;
			levLetter = "k";
		levMaxTime = 60;

		}
		else if(lvl==31)
		{
			levDescription = "";
			levSpellWords = new List<string>{"KUDOS","endoflist"};
			levNumWords = 25;
			levBestScore = 75;
			levTotScore = 500;
			levLetter = "k";
		levMaxTime = 99;

		}
		else if(lvl==32)
		{
			levDescription = "";
			levSpellWords = new List<string>{"KNUCKLEHEAD","KNOWING","KEEP","endoflist"};
			levNumWords = 2;
			levBestScore = 25;
			levTotScore = 50;
			levLetter = "k";
		levMaxTime = 99;

		}
		else if(lvl==33)
		{
			levDescription = "";
			levSpellWords = new List<string>{"LOVE","endoflist"};
			levNumWords = 1;
			levBestScore = 10;
			levTotScore = 10;
			levLetter = "l";
		levMaxTime = 5;

		}
		else if(lvl==34)
		{
			levDescription = "";
			levSpellWords = new List<string>{"LIKE","endoflist"};
			levNumWords = 15;
			levBestScore = 35;
			levTotScore = 250;
			levLetter = "l";
		levMaxTime = 30;

		}
		else if(lvl==35)
		{
			levDescription = "";
			// Here levNumWords (15) is larger than the three words in the list. The word count and
			// the list are set separately, so changing one does not change the other.
			levSpellWords = new List<string>{"LUXURIOUS","LENGTHY","LEAST","endoflist"};
			levNumWords = 15;
			levBestScore = 20;
			levTotScore = 250;
			levLetter = "l";
		levMaxTime = 99;

		}
		else if(lvl==36)
		{
			levDescription = "";
			levSpellWords = new List<string>{"endoflist"};
			levNumWords = 25;
			levBestScore = 55;
			levTotScore = 700;
			levLetter = "m";
		levMaxTime = 60;

		}
		else if(lvl==37)
		{
			levDescription = "";
			levSpellWords = new List<string>{"endoflist"};
			levNumWords = 30;
			levBestScore = 50;
			levTotScore = 500;
			levLetter = "m";
		levMaxTime = 30;

		}
		else if(lvl==38)
		{
			levDescription = "";
			levSpellWords = new List<string>{"MOM","endoflist"};
			levNumWords = 1;
			levBestScore = 5;
			levTotScore = 5;
			levLetter = "m";
		levMaxTime = 5;

		}
		else if(lvl==39)
		{
			levDescription = "";
			levSpellWords = new List<string>{"NEW","endoflist"};
			levNumWords = 20;
			levBestScore = 60;
			levTotScore = 150;
			levLetter = "n";
		levMaxTime = 60;

		}
		else if(lvl==40)
		{
			levDescription = "";
			levSpellWords = new List<string>{"endoflist"};
			levNumWords = 50;
			levBestScore = 50;
			levTotScore = 800;
			levLetter = "n";
		levMaxTime = 60;

		}
		else if(lvl==41)
		{
			levDescription = "";
			levSpellWords = new List<string>{"NAVIGATION","endoflist"};
			levNumWords = 1;
			levBestScore = 30;
			levTotScore = 100;
			levLetter = "n";
		levMaxTime = 60;

		}
		else if(lvl==42)
		{
			levDescription = "";
			levSpellWords = new List<string>{"ONE","endoflist"};
			levNumWords = 1;
			levBestScore = 1;
			levTotScore = 1;
			levLetter = "o";
		levMaxTime = 11;

		}
		else if(lvl==43)
		{
			levDescription = "";
			levSpellWords = new List<string>{"endoflist"};
			levNumWords = 1;
			levBestScore = 80;
			levTotScore = 80;
			levLetter = "o";
		levMaxTime = 60;

		}
		else if(lvl==44)
		{
			levDescription = "";
			levSpellWords = new List<string>{"OVERPLAYED","ONYX","endoflist"};
			// Here levNumWords (1) is smaller than the two listed words, "OVERPLAYED" and "ONYX".
			// Levels 50, 70, 72, 73 and 74 also set a count that differs from their list.
			levNumWords = 1;
			levBestScore = 40;
			levTotScore = 200;
			levLetter = "o";
		levMaxTime = 60;

		}
		
		else if(lvl==45)
		{
			levDescription = "";
			levSpellWords = new List<string>{"endoflist"};
			levNumWords = 50;
			levBestScore = 50;
			levTotScore = 500;
			levLetter = "p";
		levMaxTime = 30;
		}
		else if(lvl==46)
		{
			levDescription = "";
			levSpellWords = new List<string>{"endoflist"};
			levNumWords = 1;
			levBestScore = 60;
			levTotScore = 60;
			levLetter = "p";
		levMaxTime = 10;
		}
		else if(lvl==47)
		{
			levDescription = "";
			levSpellWords = new List<string>{"PLATINUM","PLAYER","endoflist"};
			levNumWords = 2;
			levBestScore = 30;
			levTotScore = 100;
			levLetter = "p";
		levMaxTime = 30;
		}
		else if(lvl==48)
		{
			levDescription = "";
			levSpellWords = new List<string>{"QUACK","endoflist"};
			levNumWords = 15;
			levBestScore = 50;
			levTotScore = 100;
			levLetter = "q";
		levMaxTime = 30;
		}
		else if(lvl==49)
		{
			levDescription = "";
			levSpellWords = new List<string>{"QAT","endoflist"};
			levNumWords = 1;
			levBestScore = 35;
			levTotScore = 35;
			levLetter = "q";
		levMaxTime = 10;
		}
		else if(lvl==50)
		{
			levDescription = "";
			levSpellWords = new List<string>{"QUADRILLION","QUIZZED","endoflist"};
			levNumWords = 1;
			levBestScore = 10;
			levTotScore = 25;
			levLetter = "q";
		levMaxTime = 45;
		}
		else if(lvl==51)
		{
			levDescription = "";
			levSpellWords = new List<string>{"endoflist"};
			levNumWords = 50;
			levBestScore = 60;
			levTotScore = 650;
			levLetter = "r";
		levMaxTime = 45;
		}
		else if(lvl==52)
		{
			levDescription = "";
			levSpellWords = new List<string>{"REPLAY","endoflist"};
			levNumWords = 4;
			levBestScore = 20;
			levTotScore = 100;
			levLetter = "r";
		levMaxTime = 30;
		}
		else if(lvl==53)
		{
			levDescription = "";
			levSpellWords = new List<string>{"RECOMMEND","RADAR","RANK","READY","endoflist"};
			levNumWords = 4;
			levBestScore = 20;
			levTotScore = 100;
			levLetter = "r";
		levMaxTime = 65;
		}
		else if(lvl==54)
		{
			levDescription = "";
			levSpellWords = new List<string>{"SHIPPING","endoflist"};
			levNumWords = 20;
			levBestScore = 20;
			levTotScore = 250;
			levLetter = "s";
		levMaxTime = 30;
		}
		else if(lvl==55)
		{
			levDescription = "";
			levSpellWords = new List<string>{"endoflist"};
			levNumWords = 50;
			levBestScore = 40;
			levTotScore = 500;
			levLetter = "s";
		levMaxTime = 30;
		}
		else if(lvl==56)
		{
			levDescription = "";
			levSpellWords = new List<string>{"SURVIVOR","SHOEMAKER","SCHOOL","SOCKS","SAND","endoflist"};
			levNumWords = 5;
			levBestScore = 5;
			levTotScore = 100;
			levLetter = "s";
		levMaxTime = 75;
		}
		else if(lvl==57)
		{
			levDescription = "";
			levSpellWords = new List<string>{"TANK","endoflist"};
			levNumWords = 1;
			levBestScore = 1;
			levTotScore = 1;
			levLetter = "t";
		levMaxTime = 6;
		}
		else if(lvl==58)
		{
			levDescription = "";
			levSpellWords = new List<string>{"endoflist"};
			levNumWords = 30;
			levBestScore = 1;
			levTotScore = 1;
			levLetter = "t";
		levMaxTime = 20;
		}
		else if(lvl==59)
		{
			levDescription = "";
			// Level 59 has the longest list: seven entries, giving six words before "endoflist".
			// That matches the levNumWords of 6 below. It includes the two-letter "TO", the
			// shortest word in any list.
			levSpellWords = new List<string>{"TECHNICAL","TEASPOON","TEMPTED","TEXT","TOY","TO","endoflist"};
			levNumWords = 6;
			levBestScore = 1;
			levTotScore = 1;
			levLetter = "t";
		levMaxTime = 80;
		}
		else if(lvl==60)
		{
			levDescription = "";
			levSpellWords = new List<string>{"ULTRASOUND","endoflist"};
			levNumWords = 1;
			levBestScore = 1;
			levTotScore = 100;
			levLetter = "u";
		levMaxTime = 30;
		}
		else if(lvl==61)
		{
			levDescription = "";
			levSpellWords = new List<string>{"endoflist"};
			levNumWords = 10;
			levBestScore = 10;
			levTotScore = 1000;
			levLetter = "u";
		levMaxTime = 45;
		}
		else if(lvl==62)
		{
			levDescription = "";
			levSpellWords = new List<string>{"UNIVERSITY","UPPERCASE","UMBRELLA","endoflist"};
            levNumWords = 2;
            levBestScore = 10;
			levTotScore = 10;
			levLetter = "u";
		levMaxTime = 65;
		}
		else if(lvl==63)
		{
			levDescription = "";
			levSpellWords = new List<string>{"VACATION","endoflist"};
			levNumWords = 1;
			levBestScore = 10;
			levTotScore = 10;
			levLetter = "v";
		levMaxTime = 20;
		}
		else if(lvl==64)
		{
			levDescription = "";
			levSpellWords = new List<string>{"endoflist"};
			levNumWords = 1;
			levBestScore = 1;
			levTotScore = 800;
			levLetter = "v";
		levMaxTime = 30;
		}
		else if(lvl==65)
		{
			levDescription = "";
			levSpellWords = new List<string>{"VAULT","VET","VALLEY","VEST","endoflist"};
			levNumWords = 4;
			// Levels 64 and 65 pair a best score of 1 with a total score of 800.
			levBestScore = 1;
			levTotScore = 800;
			levLetter = "v";
		levMaxTime = 30;
		}
		else if(lvl==66)
		{
			levDescription = "";
			levSpellWords = new List<string>{"WATER","WET","endoflist"};
			levNumWords = 2;
			levBestScore = 30;
			levTotScore = 250;
			levLetter = "w";
		levMaxTime = 30;
		}
		else if(lvl==67)
		{
			levDescription = "";
			levSpellWords = new List<string>{"WOW","endoflist"};
			levNumWords = 1;
			levBestScore = 1;
			levTotScore = 1;
			levLetter = "w";
		// Level 67 sets the lowest max time of any branch, 4, for a single three-letter word.
		levMaxTime = 4;
		}
		else if(lvl==68)
		{
			levDescription = "";
			levSpellWords = new List<string>{"WHEELS","WHIMPER","WILD","WIN","endoflist"};
            levNumWords = 4;
            levBestScore = 10;
			levTotScore = 10;
			levLetter = "w";
		levMaxTime = 40;
		}
		else if(lvl==69)
		{
			levDescription = "";
			levSpellWords = new List<string>{"XYLOPHONE","endoflist"};
			levNumWords = 1;
			levBestScore = 25;
			levTotScore = 25;
			levLetter = "x";
		levMaxTime = 25;
		}
		else if(lvl==70)
		{
			levDescription = "";
			levSpellWords = new List<string>{"YOUNGSTER","YESTERDAY","endoflist"};
			levNumWords = 1;
			levBestScore = 20;
			levTotScore = 25;
			levLetter = "y";
		levMaxTime = 45;
		}
		else if(lvl==71)
		{
			levDescription = "";
			levSpellWords = new List<string>{"endoflist"};
			levNumWords = 25;
			levBestScore = 5;
			levTotScore = 25;
			levLetter = "y";
		levMaxTime = 15;
		}
		else if(lvl==72)
		{
			levDescription = "";
			levSpellWords = new List<string>{"YEARBOOK","YELLOW","YODELLING","endoflist"};
			levNumWords = 25;
			levBestScore = 5;
			levTotScore = 25;
			levLetter = "y";
		levMaxTime = 25;
		}
		else if(lvl==73)
		{
			levDescription = "";
			levSpellWords = new List<string>{"ZOO","ZAP","endoflist"};
			levNumWords = 20;
			levBestScore = 5;
			levTotScore = 25;
			levLetter = "z";
		levMaxTime = 25;
		}
		else if(lvl==74)
		{
			levDescription = "";
			levSpellWords = new List<string>{"ZOOKEEPERS","ZIPPED","ZOOM","endoflist"};
			levNumWords = 20;
			levBestScore = 25;
			levTotScore = 25;
			levLetter = "z";
		levMaxTime = 30;
		}
		else if(lvl==75)
		{
			levDescription = "";
			levSpellWords = new List<string>{"ZERO","endoflist"};
			// Level 75 is the last branch. SetMaxLevel sets maxLevs to this number, while the
			// default of 90 is larger than it. This level has the highest word count and scores of
			// levels 1 to 75: 100 words, 150 best and 2500 total, with the top max time of 99.
			levNumWords = 100;
			levBestScore = 150;
			levTotScore = 2500;
			levLetter = "z";
		levMaxTime = 99;
		}

	}
	
	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}
}
