/*
 * Drives a level-select menu of fifty buttons from saved progress. On Start, Main copies the
 * integers stored under the PlayerPrefs keys SavedLevel1 to SavedLevel50 into the levelReached
 * fields. Every frame, Update turns those values into which texture each level shows, locked or
 * unlocked, and whether its collider object is active. Level N+1 opens only when levelReachedN
 * holds exactly N, levels 1 and 2 both follow levelReached1, and a stored 0 locks a level. On the
 * frame the primary mouse button goes down, Update checks each open level's unlocked texture
 * against the pointer and loads the scene named after that level.
 */
using UnityEngine;
using System;

[System.Serializable]
public class MenuLevelLock : MonoBehaviour
{
	/// <summary>
	/// Unity calls Start once, before this component's first Update, so the saved values are in
	/// place before Update first reads them.
	/// </summary>
	void Start ()
	{
		// Without this call, Update would act on the inspector values of the levelReached fields
		// rather than the saved ones. Any value there that is neither 0 nor the matching level
		// number would leave that button as the scene set it.
		Main();
	}
 
	/// <summary>
	/// Main fills each of these fields with one saved integer, so a value set in the inspector is
	/// replaced when Start runs. The value works as a code, not a count: levelReachedN opens level
	/// N+1 only when it equals N, locks it when it is 0, and leaves it unchanged for any other
	/// number. For example, levelReached5 = 5 opens level 6, while 4 or 6 changes nothing.
	/// </summary>
	public int levelReached1;
 	public int levelReached2;
 	public int levelReached3;
 	public int levelReached4;
 	public int levelReached5;
 	public int levelReached6;
 	public int levelReached7;
 	public int levelReached8;
 	public int levelReached9;
 	public int levelReached10;
 	public int levelReached11;
 	public int levelReached12;
 	public int levelReached13;
 	public int levelReached14;
 	public int levelReached15;
 	public int levelReached16;
 	public int levelReached17;
 	public int levelReached18;
 	public int levelReached19;
 	public int levelReached20;
 	public int levelReached21;
 	public int levelReached22;
 	public int levelReached23;
 	public int levelReached24;
 	public int levelReached25;
 	public int levelReached26;
 	public int levelReached27;
 	public int levelReached28;
 	public int levelReached29;
 	public int levelReached30;
 	public int levelReached31;
 	public int levelReached32;
 	public int levelReached33;
 	public int levelReached34;
 	public int levelReached35;
 	public int levelReached36;
 	public int levelReached37;
 	public int levelReached38;
 	public int levelReached39;
 	public int levelReached40;
 	public int levelReached41;
 	public int levelReached42;
 	public int levelReached43;
 	public int levelReached44;
 	public int levelReached45;
 	public int levelReached46;
 	public int levelReached47;
 	public int levelReached48;
 	public int levelReached49;
 	public int levelReached50;
 
	/// <summary>
	/// Each level has two textures: the Unlocked one is shown when the level is playable and is
	/// also the button's click area, and the Locked one is shown otherwise. Update always switches
	/// a pair together. Every field here must be assigned in the inspector, because Update reads or
	/// writes them by direct member access. An unassigned one throws when reached, which ends that
	/// frame's Update before the later levels and the click test run.
	/// </summary>
	public GUITexture level1Unlocked;
 	public GUITexture level1Locked;
 	public GUITexture level2Unlocked;
 	public GUITexture level2Locked;
 	public GUITexture level3Unlocked;
 	public GUITexture level3Locked;
 	public GUITexture level4Unlocked;
 	public GUITexture level4Locked;
 	public GUITexture level5Unlocked;
 	public GUITexture level5Locked;
 	public GUITexture level6Unlocked;
 	public GUITexture level6Locked;
 	public GUITexture level7Unlocked;
 	public GUITexture level7Locked;
 	public GUITexture level8Unlocked;
 	public GUITexture level8Locked;
 	public GUITexture level9Unlocked;
 	public GUITexture level9Locked;
 	public GUITexture level10Unlocked;
 	public GUITexture level10Locked;
 	public GUITexture level11Unlocked;
 	public GUITexture level11Locked;
 	public GUITexture level12Unlocked;
 	public GUITexture level12Locked;
 	public GUITexture level13Unlocked;
 	public GUITexture level13Locked;
 	public GUITexture level14Unlocked;
 	public GUITexture level14Locked;
 	public GUITexture level15Unlocked;
 	public GUITexture level15Locked;
 	public GUITexture level16Unlocked;
 	public GUITexture level16Locked;
 	public GUITexture level17Unlocked;
 	public GUITexture level17Locked;
 	public GUITexture level18Unlocked;
 	public GUITexture level18Locked;
 	public GUITexture level19Unlocked;
 	public GUITexture level19Locked;
 	public GUITexture level20Unlocked;
 	public GUITexture level20Locked;
 	public GUITexture level21Unlocked;
 	public GUITexture level21Locked;
 	public GUITexture level22Unlocked;
 	public GUITexture level22Locked;
 	public GUITexture level23Unlocked;
 	public GUITexture level23Locked;
 	public GUITexture level24Unlocked;
 	public GUITexture level24Locked;
 	public GUITexture level25Unlocked;
 	public GUITexture level25Locked;
 	public GUITexture level26Unlocked;
 	public GUITexture level26Locked;
 	public GUITexture level27Unlocked;
 	public GUITexture level27Locked;
 	public GUITexture level28Unlocked;
 	public GUITexture level28Locked;
 	public GUITexture level29Unlocked;
 	public GUITexture level29Locked;
 	public GUITexture level30Unlocked;
 	public GUITexture level30Locked;
 	public GUITexture level31Unlocked;
 	public GUITexture level31Locked;
 	public GUITexture level32Unlocked;
 	public GUITexture level32Locked;
 	public GUITexture level33Unlocked;
 	public GUITexture level33Locked;
 	public GUITexture level34Unlocked;
 	public GUITexture level34Locked;
 	public GUITexture level35Unlocked;
 	public GUITexture level35Locked;
 	public GUITexture level36Unlocked;
 	public GUITexture level36Locked;
 	public GUITexture level37Unlocked;
 	public GUITexture level37Locked;
 	public GUITexture level38Unlocked;
 	public GUITexture level38Locked;
 	public GUITexture level39Unlocked;
 	public GUITexture level39Locked;
 	public GUITexture level40Unlocked;
 	public GUITexture level40Locked;
 	public GUITexture level41Unlocked;
 	public GUITexture level41Locked;
 	public GUITexture level42Unlocked;
 	public GUITexture level42Locked;
 	public GUITexture level43Unlocked;
 	public GUITexture level43Locked;
 	public GUITexture level44Unlocked;
 	public GUITexture level44Locked;
 	public GUITexture level45Unlocked;
 	public GUITexture level45Locked;
 	public GUITexture level46Unlocked;
 	public GUITexture level46Locked;
 	public GUITexture level47Unlocked;
 	public GUITexture level47Locked;
 	public GUITexture level48Unlocked;
 	public GUITexture level48Locked;
 	public GUITexture level49Unlocked;
 	public GUITexture level49Locked;
 	public GUITexture level50Unlocked;
 	public GUITexture level50Locked;
 	
 	/// <summary>
 	/// Each level has one object, switched on whenever Update opens that level and off whenever it
 	/// locks it. This class only sets the active flag and never reads it, and the click test below
 	/// does not use these objects.
 	/// </summary>
 	public GameObject level1Collider;
 	public GameObject level2Collider;
 	public GameObject level3Collider;
 	public GameObject level4Collider;
 	public GameObject level5Collider;
 	public GameObject level6Collider;
 	public GameObject level7Collider;
 	public GameObject level8Collider;
 	public GameObject level9Collider;
 	public GameObject level10Collider;
 	public GameObject level11Collider;
 	public GameObject level12Collider;
 	public GameObject level13Collider;
 	public GameObject level14Collider;
 	public GameObject level15Collider;
 	public GameObject level16Collider;
 	public GameObject level17Collider;
 	public GameObject level18Collider;
 	public GameObject level19Collider;
 	public GameObject level20Collider;
 	public GameObject level21Collider;
 	public GameObject level22Collider;
 	public GameObject level23Collider;
 	public GameObject level24Collider;
 	public GameObject level25Collider;
 	public GameObject level26Collider;
 	public GameObject level27Collider;
 	public GameObject level28Collider;
 	public GameObject level29Collider;
 	public GameObject level30Collider;
 	public GameObject level31Collider;
 	public GameObject level32Collider;
 	public GameObject level33Collider;
 	public GameObject level34Collider;
 	public GameObject level35Collider;
 	public GameObject level36Collider;
 	public GameObject level37Collider;
 	public GameObject level38Collider;
 	public GameObject level39Collider;
 	public GameObject level40Collider;
 	public GameObject level41Collider;
 	public GameObject level42Collider;
 	public GameObject level43Collider;
 	public GameObject level44Collider;
 	public GameObject level45Collider;
 	public GameObject level46Collider;
 	public GameObject level47Collider;
 	public GameObject level48Collider;
 	public GameObject level49Collider;
 	public GameObject level50Collider;
 
	/// <summary>
	/// Runs every frame in two phases. First it rewrites the visible state of each button from the
	/// levelReached fields; then, on a click frame, it checks which open button lies under the
	/// pointer. Because the first phase is redone every frame, a change to any levelReached field,
	/// whether by calling Main again or by editing it in the inspector, appears on the next frame.
	/// </summary>
	public void Update ()
	{
		// Both branches of this check open level 1, so it is playable for a stored value of 0 or
		// 1; the branches differ only in level 2. On a fresh install the key is missing, GetInt
		// returns 0, and the menu shows level 1 open and level 2 locked. Any other value, such as
		// 2, runs neither branch and leaves levels 1 and 2 as the scene placed them.
		if (levelReached1 == 1)
		{
			// Menu Lock
 			level1Unlocked.enabled = true;
 			level1Locked.enabled = false;
 			
 			// Menu Collider
 			level1Collider.active = true;
 			
 			// Level 2 is decided here by levelReached1, while levelReached2 below governs level 3,
 			// so each field controls the level after its own number.
 			level2Unlocked.enabled = true;
 			level2Locked.enabled = false;
 			level2Collider.active = true;
 		}
 		else if (levelReached1 == 0)
 		{
 			// Menu Lock
 			level1Unlocked.enabled = true;
 			level1Locked.enabled = false;
 			
 			// Menu Collider
 			level1Collider.active = true;
 			
 			// The zero branch hides level 2's unlocked texture before the click test runs, so a
 			// click on level 2's area in this state loads nothing.
 			level2Unlocked.enabled = false;
 			level2Locked.enabled = true;
 			level2Collider.active = false;
 		}
 		
 		// From here on, each block tests levelReachedN against exactly N. Example: SavedLevel2
 		// stored as 2 gives levelReached2 = 2, so level 3 shows its unlocked texture and its
 		// collider object is switched on.
 		if (levelReached2 == 2)
		{
			level3Unlocked.enabled = true;
 			level3Locked.enabled = false;
 			level3Collider.active = true;
		}
 		else if (levelReached2 == 0)
 		{
 			// With 0, level 3 is locked and its collider object is switched off. A value that is
 			// neither 0 nor 2 runs no branch, so level 3 keeps whatever state the previous frame,
 			// or the scene, left it with.
 			level3Unlocked.enabled = false;
 			level3Locked.enabled = true;
 			level3Collider.active = false;
 		}
 		
 		// Each block writes only the three objects of one level, and no two blocks share a level,
 		// so the blocks would give the same result in any order.
 		if (levelReached3 == 3)
		{
			level4Unlocked.enabled = true;
 			level4Locked.enabled = false;
 			level4Collider.active = true;
		}
 		else if (levelReached3 == 0)
 		{
 			level4Unlocked.enabled = false;
 			level4Locked.enabled = true;
 			level4Collider.active = false;
 		}
 		
 		// The checks use equality and do not look at earlier levels. For example, levelReached4 =
 		// 4 opens level 5 even when levelReached3 is 0 and level 4 stays locked.
 		if (levelReached4 == 4)
		{
			level5Unlocked.enabled = true;
 			level5Locked.enabled = false;
 			level5Collider.active = true;
		}
 		else if (levelReached4 == 0)
 		{
 			level5Unlocked.enabled = false;
 			level5Locked.enabled = true;
 			level5Collider.active = false;
 		}
 		
 		if (levelReached5 == 5)
		{
			level6Unlocked.enabled = true;
 			level6Locked.enabled = false;
 			level6Collider.active = true;
		}
 		else if (levelReached5 == 0)
 		{
 			level6Unlocked.enabled = false;
 			level6Locked.enabled = true;
 			level6Collider.active = false;
 		}
 		
 		// Example: levelReached6 = 6 opens level 7, while levelReached6 = 7 matches neither
 		// branch, so level 7 is left as it was.
 		if (levelReached6 == 6)
		{
			level7Unlocked.enabled = true;
 			level7Locked.enabled = false;
 			level7Collider.active = true;
		}
 		else if (levelReached6 == 0)
 		{
 			level7Unlocked.enabled = false;
 			level7Locked.enabled = true;
 			level7Collider.active = false;
 		}
 		
 		if (levelReached7 == 7)
		{
			level8Unlocked.enabled = true;
 			level8Locked.enabled = false;
 			level8Collider.active = true;
		}
 		else if (levelReached7 == 0)
 		{
 			level8Unlocked.enabled = false;
 			level8Locked.enabled = true;
 			level8Collider.active = false;
 		}
 		
 		// On a fresh install this field reads 0 and level 9 is locked. Only once SavedLevel8 is
 		// stored as 8 and Main runs does level 9 open.
 		if (levelReached8 == 8)
		{
			level9Unlocked.enabled = true;
 			level9Locked.enabled = false;
 			level9Collider.active = true;
		}
 		else if (levelReached8 == 0)
 		{
 			level9Unlocked.enabled = false;
 			level9Locked.enabled = true;
 			level9Collider.active = false;
 		}
 		
 		if (levelReached9 == 9)
		{
			level10Unlocked.enabled = true;
 			level10Locked.enabled = false;
 			level10Collider.active = true;
		}
 		else if (levelReached9 == 0)
 		{
 			level10Unlocked.enabled = false;
 			level10Locked.enabled = true;
 			level10Collider.active = false;
 		}
 		
 		// Two-digit levels follow the same rule: levelReached10 must hold exactly 10 to open level
 		// 11.
 		if (levelReached10 == 10)
		{
			level11Unlocked.enabled = true;
 			level11Locked.enabled = false;
 			level11Collider.active = true;
		}
 		else if (levelReached10 == 0)
 		{
 			level11Unlocked.enabled = false;
 			level11Locked.enabled = true;
 			level11Collider.active = false;
 		}
 		
 		if (levelReached11 == 11)
		{
			level12Unlocked.enabled = true;
 			level12Locked.enabled = false;
 			level12Collider.active = true;
		}
 		else if (levelReached11 == 0)
 		{
 			level12Unlocked.enabled = false;
 			level12Locked.enabled = true;
 			level12Collider.active = false;
 		}
 		
 		if (levelReached12 == 12)
		{
			level13Unlocked.enabled = true;
 			level13Locked.enabled = false;
 			level13Collider.active = true;
		}
 		else if (levelReached12 == 0)
 		{
 			level13Unlocked.enabled = false;
 			level13Locked.enabled = true;
 			level13Collider.active = false;
 		}
 		
 		// levelReached13 must equal 13 to open level 14. Any other nonzero integer that was saved
 		// under the key, negative ones included, runs neither branch.
 		if (levelReached13 == 13)
		{
			level14Unlocked.enabled = true;
 			level14Locked.enabled = false;
 			level14Collider.active = true;
		}
 		else if (levelReached13 == 0)
 		{
 			level14Unlocked.enabled = false;
 			level14Locked.enabled = true;
 			level14Collider.active = false;
 		}
 		
 		if (levelReached14 == 14)
		{
			level15Unlocked.enabled = true;
 			level15Locked.enabled = false;
 			level15Collider.active = true;
		}
 		else if (levelReached14 == 0)
 		{
 			level15Unlocked.enabled = false;
 			level15Locked.enabled = true;
 			level15Collider.active = false;
 		}
 		
 		if (levelReached15 == 15)
		{
			level16Unlocked.enabled = true;
 			level16Locked.enabled = false;
 			level16Collider.active = true;
		}
 		else if (levelReached15 == 0)
 		{
 			// Enabling the Locked texture whenever the Unlocked one is disabled keeps the pair in
 			// one of two states. These are the states the click test's two-flag condition expects.
 			level16Unlocked.enabled = false;
 			level16Locked.enabled = true;
 			level16Collider.active = false;
 		}
 		
 		if (levelReached16 == 16)
		{
			level17Unlocked.enabled = true;
 			level17Locked.enabled = false;
 			level17Collider.active = true;
		}
 		else if (levelReached16 == 0)
 		{
 			level17Unlocked.enabled = false;
 			level17Locked.enabled = true;
 			level17Collider.active = false;
 		}
 		
 		if (levelReached17 == 17)
		{
			level18Unlocked.enabled = true;
 			level18Locked.enabled = false;
 			level18Collider.active = true;
		}
 		else if (levelReached17 == 0)
 		{
 			level18Unlocked.enabled = false;
 			level18Locked.enabled = true;
 			level18Collider.active = false;
 		}
 		
 		if (levelReached18 == 18)
		{
			level19Unlocked.enabled = true;
 			level19Locked.enabled = false;
 			level19Collider.active = true;
		}
 		else if (levelReached18 == 0)
 		{
 			level19Unlocked.enabled = false;
 			level19Locked.enabled = true;
 			level19Collider.active = false;
 		}
 		
 		if (levelReached19 == 19)
		{
			level20Unlocked.enabled = true;
 			level20Locked.enabled = false;
 			level20Collider.active = true;
		}
 		else if (levelReached19 == 0)
 		{
 			level20Unlocked.enabled = false;
 			level20Locked.enabled = true;
 			level20Collider.active = false;
 		}
 		
 		// levelReached20 = 20 opens level 21. Within this class only Main writes these fields, so
 		// the outcome holds from frame to frame until Main runs again or the field is edited.
 		if (levelReached20 == 20)
		{
			level21Unlocked.enabled = true;
 			level21Locked.enabled = false;
 			level21Collider.active = true;
		}
 		else if (levelReached20 == 0)
 		{
 			level21Unlocked.enabled = false;
 			level21Locked.enabled = true;
 			level21Collider.active = false;
 		}
 		
 		if (levelReached21 == 21)
		{
			level22Unlocked.enabled = true;
 			level22Locked.enabled = false;
 			level22Collider.active = true;
		}
 		else if (levelReached21 == 0)
 		{
 			level22Unlocked.enabled = false;
 			level22Locked.enabled = true;
 			level22Collider.active = false;
 		}
 		
 		if (levelReached22 == 22)
		{
			level23Unlocked.enabled = true;
 			level23Locked.enabled = false;
 			level23Collider.active = true;
		}
 		else if (levelReached22 == 0)
 		{
 			level23Unlocked.enabled = false;
 			level23Locked.enabled = true;
 			level23Collider.active = false;
 		}
 		
 		if (levelReached23 == 23)
		{
			level24Unlocked.enabled = true;
 			level24Locked.enabled = false;
 			level24Collider.active = true;
		}
 		else if (levelReached23 == 0)
 		{
 			level24Unlocked.enabled = false;
 			level24Locked.enabled = true;
 			level24Collider.active = false;
 		}
 		
 		if (levelReached24 == 24)
		{
			level25Unlocked.enabled = true;
 			level25Locked.enabled = false;
 			level25Collider.active = true;
		}
 		else if (levelReached24 == 0)
 		{
 			level25Unlocked.enabled = false;
 			level25Locked.enabled = true;
 			level25Collider.active = false;
 		}
 		
 		if (levelReached25 == 25)
		{
			level26Unlocked.enabled = true;
 			level26Locked.enabled = false;
 			level26Collider.active = true;
		}
 		else if (levelReached25 == 0)
 		{
 			level26Unlocked.enabled = false;
 			level26Locked.enabled = true;
 			level26Collider.active = false;
 		}
 		
 		if (levelReached26 == 26)
		{
			level27Unlocked.enabled = true;
 			level27Locked.enabled = false;
 			level27Collider.active = true;
		}
 		else if (levelReached26 == 0)
 		{
 			level27Unlocked.enabled = false;
 			level27Locked.enabled = true;
 			level27Collider.active = false;
 		}
 		
 		if (levelReached27 == 27)
		{
			level28Unlocked.enabled = true;
 			level28Locked.enabled = false;
 			level28Collider.active = true;
		}
 		else if (levelReached27 == 0)
 		{
 			level28Unlocked.enabled = false;
 			level28Locked.enabled = true;
 			level28Collider.active = false;
 		}
 		
 		// levelReached28 = 28 opens level 29 and also switches on level29Collider; the collider
 		// and the textures always change in the same branch.
 		if (levelReached28 == 28)
		{
			level29Unlocked.enabled = true;
 			level29Locked.enabled = false;
 			level29Collider.active = true;
		}
 		else if (levelReached28 == 0)
 		{
 			level29Unlocked.enabled = false;
 			level29Locked.enabled = true;
 			level29Collider.active = false;
 		}
 		
 		if (levelReached29 == 29)
		{
			level30Unlocked.enabled = true;
 			level30Locked.enabled = false;
 			level30Collider.active = true;
		}
 		else if (levelReached29 == 0)
 		{
 			level30Unlocked.enabled = false;
 			level30Locked.enabled = true;
 			level30Collider.active = false;
 		}
 		
 		if (levelReached30 == 30)
		{
			level31Unlocked.enabled = true;
 			level31Locked.enabled = false;
 			level31Collider.active = true;
		}
 		else if (levelReached30 == 0)
 		{
 			level31Unlocked.enabled = false;
 			level31Locked.enabled = true;
 			level31Collider.active = false;
 		}
 		
 		if (levelReached31 == 31)
		{
			level32Unlocked.enabled = true;
 			level32Locked.enabled = false;
 			level32Collider.active = true;
		}
 		else if (levelReached31 == 0)
 		{
 			level32Unlocked.enabled = false;
 			level32Locked.enabled = true;
 			level32Collider.active = false;
 		}
 		
 		if (levelReached32 == 32)
		{
			level33Unlocked.enabled = true;
 			level33Locked.enabled = false;
 			level33Collider.active = true;
		}
 		else if (levelReached32 == 0)
 		{
 			level33Unlocked.enabled = false;
 			level33Locked.enabled = true;
 			level33Collider.active = false;
 		}
 		
 		if (levelReached33 == 33)
		{
			level34Unlocked.enabled = true;
 			level34Locked.enabled = false;
 			level34Collider.active = true;
		}
 		else if (levelReached33 == 0)
 		{
 			level34Unlocked.enabled = false;
 			level34Locked.enabled = true;
 			level34Collider.active = false;
 		}
 		
 		// Example with a gap: levelReached33 = 33 and levelReached34 = 0 leave level 34 open and
 		// level 35 locked in the same frame.
 		if (levelReached34 == 34)
		{
			level35Unlocked.enabled = true;
 			level35Locked.enabled = false;
 			level35Collider.active = true;
		}
 		else if (levelReached34 == 0)
 		{
 			level35Unlocked.enabled = false;
 			level35Locked.enabled = true;
 			level35Collider.active = false;
 		}
 		
 		if (levelReached35 == 35)
		{
			level36Unlocked.enabled = true;
 			level36Locked.enabled = false;
 			level36Collider.active = true;
		}
 		else if (levelReached35 == 0)
 		{
 			level36Unlocked.enabled = false;
 			level36Locked.enabled = true;
 			level36Collider.active = false;
 		}
 		
 		if (levelReached36 == 36)
		{
			level37Unlocked.enabled = true;
 			level37Locked.enabled = false;
 			level37Collider.active = true;
		}
 		else if (levelReached36 == 0)
 		{
 			level37Unlocked.enabled = false;
 			level37Locked.enabled = true;
 			level37Collider.active = false;
 		}
 		
 		if (levelReached37 == 37)
		{
			level38Unlocked.enabled = true;
 			level38Locked.enabled = false;
 			level38Collider.active = true;
		}
 		else if (levelReached37 == 0)
 		{
 			level38Unlocked.enabled = false;
 			level38Locked.enabled = true;
 			level38Collider.active = false;
 		}
 		
 		if (levelReached38 == 38)
		{
			level39Unlocked.enabled = true;
 			level39Locked.enabled = false;
 			level39Collider.active = true;
		}
 		else if (levelReached38 == 0)
 		{
 			level39Unlocked.enabled = false;
 			level39Locked.enabled = true;
 			level39Collider.active = false;
 		}
 		
 		if (levelReached39 == 39)
		{
			level40Unlocked.enabled = true;
 			level40Locked.enabled = false;
 			level40Collider.active = true;
		}
 		else if (levelReached39 == 0)
 		{
 			level40Unlocked.enabled = false;
 			level40Locked.enabled = true;
 			level40Collider.active = false;
 		}
 		
 		// Level 41 depends on levelReached40 holding 40; a stored value of 41 in that field does
 		// not open it.
 		if (levelReached40 == 40)
		{
			level41Unlocked.enabled = true;
 			level41Locked.enabled = false;
 			level41Collider.active = true;
		}
 		else if (levelReached40 == 0)
 		{
 			level41Unlocked.enabled = false;
 			level41Locked.enabled = true;
 			level41Collider.active = false;
 		}
 		
 		if (levelReached41 == 41)
		{
			level42Unlocked.enabled = true;
 			level42Locked.enabled = false;
 			level42Collider.active = true;
		}
 		else if (levelReached41 == 0)
 		{
 			level42Unlocked.enabled = false;
 			level42Locked.enabled = true;
 			level42Collider.active = false;
 		}
 		
 		if (levelReached42 == 42)
		{
			level43Unlocked.enabled = true;
 			level43Locked.enabled = false;
 			level43Collider.active = true;
		}
 		else if (levelReached42 == 0)
 		{
 			level43Unlocked.enabled = false;
 			level43Locked.enabled = true;
 			level43Collider.active = false;
 		}
 		
 		if (levelReached43 == 43)
		{
			level44Unlocked.enabled = true;
 			level44Locked.enabled = false;
 			level44Collider.active = true;
		}
 		else if (levelReached43 == 0)
 		{
 			level44Unlocked.enabled = false;
 			level44Locked.enabled = true;
 			level44Collider.active = false;
 		}
 		
 		// Level 45 opens from levelReached44 = 44. A value of 45 in this field matches neither
 		// branch, so it has no effect here.
 		if (levelReached44 == 44)
		{
			level45Unlocked.enabled = true;
 			level45Locked.enabled = false;
 			level45Collider.active = true;
		}
 		else if (levelReached44 == 0)
 		{
 			level45Unlocked.enabled = false;
 			level45Locked.enabled = true;
 			level45Collider.active = false;
 		}
 		
 		if (levelReached45 == 45)
		{
			level46Unlocked.enabled = true;
 			level46Locked.enabled = false;
 			level46Collider.active = true;
		}
 		else if (levelReached45 == 0)
 		{
 			level46Unlocked.enabled = false;
 			level46Locked.enabled = true;
 			level46Collider.active = false;
 		}
 		
 		if (levelReached46 == 46)
		{
			level47Unlocked.enabled = true;
 			level47Locked.enabled = false;
 			level47Collider.active = true;
		}
 		else if (levelReached46 == 0)
 		{
 			level47Unlocked.enabled = false;
 			level47Locked.enabled = true;
 			level47Collider.active = false;
 		}
 		
 		if (levelReached47 == 47)
		{
			level48Unlocked.enabled = true;
 			level48Locked.enabled = false;
 			level48Collider.active = true;
		}
 		else if (levelReached47 == 0)
 		{
 			level48Unlocked.enabled = false;
 			level48Locked.enabled = true;
 			level48Collider.active = false;
 		}
 		
 		if (levelReached48 == 48)
		{
			level49Unlocked.enabled = true;
 			level49Locked.enabled = false;
 			level49Collider.active = true;
		}
 		else if (levelReached48 == 0)
 		{
 			level49Unlocked.enabled = false;
 			level49Locked.enabled = true;
 			level49Collider.active = false;
 		}
 		
 		// This is the last unlock check: levelReached49 = 49 opens level 50, the final button.
 		if (levelReached49 == 49)
		{
			level50Unlocked.enabled = true;
 			level50Locked.enabled = false;
 			level50Collider.active = true;
		}
 		else if (levelReached49 == 0)
 		{
 			level50Unlocked.enabled = false;
 			level50Locked.enabled = true;
 			level50Collider.active = false;
 		}
 		
 		// GetMouseButtonDown(0) is true only on the frame the primary button goes down, so holding
 		// the button does not repeat the test on later frames.
 		if (Input.GetMouseButtonDown(0))
		{
			// This is not the recommended way, but I somehow couldnt figure out how iPhone understands the collision or a touch
			// on the GUI objects.
			if (!level1Locked.enabled &&  level1Unlocked.enabled)
			{
				// GetScreenRect gives the texture's area in screen pixels, and Input.mousePosition
				// is also in screen pixels, so Contains compares them directly; the position's z
				// value plays no part.
				if (level1Unlocked.GetScreenRect().Contains(Input.mousePosition))
				{
					// The scene name is "level" followed by the number, so a scene with exactly
					// that name must be in the build for the load to work. The call returns and
					// Update continues, so the checks for the remaining levels still run in the
					// same frame.
					Application.LoadLevel("level1");
				}
			}
			
			// Vibrate is called after every level's check, whether or not the click hit that
			// level. One click therefore issues fifty vibrate calls, including a click that lands
			// on no button.
			Handheld.Vibrate();
			
			if (!level2Locked.enabled &&  level2Unlocked.enabled)
			{
				if (level2Unlocked.GetScreenRect().Contains(Input.mousePosition))
				{
					Application.LoadLevel("level2");
				}
			}
			
			Handheld.Vibrate();
			
			if (!level3Locked.enabled &&  level3Unlocked.enabled)
			{
				if (level3Unlocked.GetScreenRect().Contains(Input.mousePosition))
				{
					Application.LoadLevel("level3");
				}
			}
			
			Handheld.Vibrate();
			
			if (!level4Locked.enabled &&  level4Unlocked.enabled)
			{
				if (level4Unlocked.GetScreenRect().Contains(Input.mousePosition))
				{
					Application.LoadLevel("level4");
				}
			}
			
			Handheld.Vibrate();
			
			// No else links the click checks, so a miss on level 4 does not skip level 5; each
			// level is tested on every click frame.
			if (!level5Locked.enabled &&  level5Unlocked.enabled)
			{
				if (level5Unlocked.GetScreenRect().Contains(Input.mousePosition))
				{
					Application.LoadLevel("level5");
				}
			}
			
			Handheld.Vibrate();
			
			if (!level6Locked.enabled &&  level6Unlocked.enabled)
			{
				if (level6Unlocked.GetScreenRect().Contains(Input.mousePosition))
				{
					Application.LoadLevel("level6");
				}
			}
			
			Handheld.Vibrate();
			
			if (!level7Locked.enabled &&  level7Unlocked.enabled)
			{
				if (level7Unlocked.GetScreenRect().Contains(Input.mousePosition))
				{
					Application.LoadLevel("level7");
				}
			}
			
			Handheld.Vibrate();
			
			if (!level8Locked.enabled &&  level8Unlocked.enabled)
			{
				if (level8Unlocked.GetScreenRect().Contains(Input.mousePosition))
				{
					Application.LoadLevel("level8");
				}
			}
			
			Handheld.Vibrate();
			
			if (!level9Locked.enabled &&  level9Unlocked.enabled)
			{
				if (level9Unlocked.GetScreenRect().Contains(Input.mousePosition))
				{
					Application.LoadLevel("level9");
				}
			}
			
			Handheld.Vibrate();
			
			if (!level10Locked.enabled &&  level10Unlocked.enabled)
			{
				if (level10Unlocked.GetScreenRect().Contains(Input.mousePosition))
				{
					Application.LoadLevel("level10");
				}
			}
			
			Handheld.Vibrate();
			
			if (!level11Locked.enabled &&  level11Unlocked.enabled)
			{
				if (level11Unlocked.GetScreenRect().Contains(Input.mousePosition))
				{
					Application.LoadLevel("level11");
				}
			}
			
			Handheld.Vibrate();
			
			if (!level12Locked.enabled &&  level12Unlocked.enabled)
			{
				if (level12Unlocked.GetScreenRect().Contains(Input.mousePosition))
				{
					Application.LoadLevel("level12");
				}
			}
			
			Handheld.Vibrate();
			
			if (!level13Locked.enabled &&  level13Unlocked.enabled)
			{
				if (level13Unlocked.GetScreenRect().Contains(Input.mousePosition))
				{
					Application.LoadLevel("level13");
				}
			}
			
			Handheld.Vibrate();
			
			if (!level14Locked.enabled &&  level14Unlocked.enabled)
			{
				if (level14Unlocked.GetScreenRect().Contains(Input.mousePosition))
				{
					Application.LoadLevel("level14");
				}
			}
			
			Handheld.Vibrate();
			
			if (!level15Locked.enabled &&  level15Unlocked.enabled)
			{
				if (level15Unlocked.GetScreenRect().Contains(Input.mousePosition))
				{
					Application.LoadLevel("level15");
				}
			}
			
			Handheld.Vibrate();
			
			if (!level16Locked.enabled &&  level16Unlocked.enabled)
			{
				if (level16Unlocked.GetScreenRect().Contains(Input.mousePosition))
				{
					Application.LoadLevel("level16");
				}
			}
			
			Handheld.Vibrate();
			
			if (!level17Locked.enabled &&  level17Unlocked.enabled)
			{
				if (level17Unlocked.GetScreenRect().Contains(Input.mousePosition))
				{
					Application.LoadLevel("level17");
				}
			}
			
			Handheld.Vibrate();
			
			if (!level18Locked.enabled &&  level18Unlocked.enabled)
			{
				if (level18Unlocked.GetScreenRect().Contains(Input.mousePosition))
				{
					Application.LoadLevel("level18");
				}
			}
			
			Handheld.Vibrate();
			
			if (!level19Locked.enabled &&  level19Unlocked.enabled)
			{
				if (level19Unlocked.GetScreenRect().Contains(Input.mousePosition))
				{
					Application.LoadLevel("level19");
				}
			}
			
			Handheld.Vibrate();
			
			// Input.mousePosition is read again in each check, but within one frame it returns the
			// same position, so every level is tested against one point.
			if (!level20Locked.enabled &&  level20Unlocked.enabled)
			{
				if (level20Unlocked.GetScreenRect().Contains(Input.mousePosition))
				{
					Application.LoadLevel("level20");
				}
			}
			
			Handheld.Vibrate();
			
			if (!level21Locked.enabled &&  level21Unlocked.enabled)
			{
				if (level21Unlocked.GetScreenRect().Contains(Input.mousePosition))
				{
					Application.LoadLevel("level21");
				}
			}
			
			Handheld.Vibrate();
			
			if (!level22Locked.enabled &&  level22Unlocked.enabled)
			{
				if (level22Unlocked.GetScreenRect().Contains(Input.mousePosition))
				{
					Application.LoadLevel("level22");
				}
			}
			
			Handheld.Vibrate();
			
			if (!level23Locked.enabled &&  level23Unlocked.enabled)
			{
				if (level23Unlocked.GetScreenRect().Contains(Input.mousePosition))
				{
					Application.LoadLevel("level23");
				}
			}
			
			Handheld.Vibrate();
			
			if (!level24Locked.enabled &&  level24Unlocked.enabled)
			{
				if (level24Unlocked.GetScreenRect().Contains(Input.mousePosition))
				{
					Application.LoadLevel("level24");
				}
			}
			
			Handheld.Vibrate();
			
			// Example: with level 25 open and the pointer inside its unlocked texture's rect, this
			// branch asks Unity to load the scene named level25.
			if (!level25Locked.enabled &&  level25Unlocked.enabled)
			{
				if (level25Unlocked.GetScreenRect().Contains(Input.mousePosition))
				{
					Application.LoadLevel("level25");
				}
			}
			
			Handheld.Vibrate();
			
			if (!level26Locked.enabled &&  level26Unlocked.enabled)
			{
				if (level26Unlocked.GetScreenRect().Contains(Input.mousePosition))
				{
					Application.LoadLevel("level26");
				}
			}
			
			Handheld.Vibrate();
			
			if (!level27Locked.enabled &&  level27Unlocked.enabled)
			{
				if (level27Unlocked.GetScreenRect().Contains(Input.mousePosition))
				{
					Application.LoadLevel("level27");
				}
			}
			
			Handheld.Vibrate();
			
			if (!level28Locked.enabled &&  level28Unlocked.enabled)
			{
				if (level28Unlocked.GetScreenRect().Contains(Input.mousePosition))
				{
					Application.LoadLevel("level28");
				}
			}
			
			Handheld.Vibrate();
			
			if (!level29Locked.enabled &&  level29Unlocked.enabled)
			{
				if (level29Unlocked.GetScreenRect().Contains(Input.mousePosition))
				{
					Application.LoadLevel("level29");
				}
			}
			
			Handheld.Vibrate();
			
			if (!level30Locked.enabled &&  level30Unlocked.enabled)
			{
				if (level30Unlocked.GetScreenRect().Contains(Input.mousePosition))
				{
					// If two open buttons overlap under the pointer, each matching check calls
					// LoadLevel, one after the other in level order.
					Application.LoadLevel("level30");
				}
			}
			
			Handheld.Vibrate();
			
			if (!level31Locked.enabled &&  level31Unlocked.enabled)
			{
				if (level31Unlocked.GetScreenRect().Contains(Input.mousePosition))
				{
					Application.LoadLevel("level31");
				}
			}
			
			Handheld.Vibrate();
			
			if (!level32Locked.enabled &&  level32Unlocked.enabled)
			{
				if (level32Unlocked.GetScreenRect().Contains(Input.mousePosition))
				{
					Application.LoadLevel("level32");
				}
			}
			
			Handheld.Vibrate();
			
			if (!level33Locked.enabled &&  level33Unlocked.enabled)
			{
				if (level33Unlocked.GetScreenRect().Contains(Input.mousePosition))
				{
					Application.LoadLevel("level33");
				}
			}
			
			Handheld.Vibrate();
			
			if (!level34Locked.enabled &&  level34Unlocked.enabled)
			{
				if (level34Unlocked.GetScreenRect().Contains(Input.mousePosition))
				{
					Application.LoadLevel("level34");
				}
			}
			
			Handheld.Vibrate();
			
			// A click inside a locked level's area is ignored here because its Unlocked texture is
			// disabled, but the vibrate call after this block still runs.
			if (!level35Locked.enabled &&  level35Unlocked.enabled)
			{
				if (level35Unlocked.GetScreenRect().Contains(Input.mousePosition))
				{
					Application.LoadLevel("level35");
				}
			}
			
			Handheld.Vibrate();
			
			if (!level36Locked.enabled &&  level36Unlocked.enabled)
			{
				if (level36Unlocked.GetScreenRect().Contains(Input.mousePosition))
				{
					Application.LoadLevel("level36");
				}
			}
			
			Handheld.Vibrate();
			
			if (!level37Locked.enabled &&  level37Unlocked.enabled)
			{
				if (level37Unlocked.GetScreenRect().Contains(Input.mousePosition))
				{
					Application.LoadLevel("level37");
				}
			}
			
			Handheld.Vibrate();
			
			if (!level38Locked.enabled &&  level38Unlocked.enabled)
			{
				if (level38Unlocked.GetScreenRect().Contains(Input.mousePosition))
				{
					Application.LoadLevel("level38");
				}
			}
			
			Handheld.Vibrate();
			
			// A locked level's Unlocked texture is disabled, so even a pointer inside its area
			// skips this branch and requests no scene load.
			if (!level39Locked.enabled &&  level39Unlocked.enabled)
			{
				if (level39Unlocked.GetScreenRect().Contains(Input.mousePosition))
				{
					Application.LoadLevel("level39");
				}
			}
			
			Handheld.Vibrate();
			
			if (!level40Locked.enabled &&  level40Unlocked.enabled)
			{
				if (level40Unlocked.GetScreenRect().Contains(Input.mousePosition))
				{
					Application.LoadLevel("level40");
				}
			}
			
			Handheld.Vibrate();
			
			if (!level41Locked.enabled &&  level41Unlocked.enabled)
			{
				if (level41Unlocked.GetScreenRect().Contains(Input.mousePosition))
				{
					Application.LoadLevel("level41");
				}
			}
			
			Handheld.Vibrate();
			
			if (!level42Locked.enabled &&  level42Unlocked.enabled)
			{
				if (level42Unlocked.GetScreenRect().Contains(Input.mousePosition))
				{
					Application.LoadLevel("level42");
				}
			}
			
			Handheld.Vibrate();
			
			if (!level43Locked.enabled &&  level43Unlocked.enabled)
			{
				if (level43Unlocked.GetScreenRect().Contains(Input.mousePosition))
				{
					Application.LoadLevel("level43");
				}
			}
			
			Handheld.Vibrate();
			
			if (!level44Locked.enabled &&  level44Unlocked.enabled)
			{
				if (level44Unlocked.GetScreenRect().Contains(Input.mousePosition))
				{
					Application.LoadLevel("level44");
				}
			}
			
			Handheld.Vibrate();
			
			if (!level45Locked.enabled &&  level45Unlocked.enabled)
			{
				if (level45Unlocked.GetScreenRect().Contains(Input.mousePosition))
				{
					Application.LoadLevel("level45");
				}
			}
			
			Handheld.Vibrate();
			
			if (!level46Locked.enabled &&  level46Unlocked.enabled)
			{
				if (level46Unlocked.GetScreenRect().Contains(Input.mousePosition))
				{
					Application.LoadLevel("level46");
				}
			}
			
			Handheld.Vibrate();
			
			if (!level47Locked.enabled &&  level47Unlocked.enabled)
			{
				if (level47Unlocked.GetScreenRect().Contains(Input.mousePosition))
				{
					Application.LoadLevel("level47");
				}
			}
			
			Handheld.Vibrate();
			
			if (!level48Locked.enabled &&  level48Unlocked.enabled)
			{
				if (level48Unlocked.GetScreenRect().Contains(Input.mousePosition))
				{
					Application.LoadLevel("level48");
				}
			}
			
			Handheld.Vibrate();
			
			if (!level49Locked.enabled &&  level49Unlocked.enabled)
			{
				if (level49Unlocked.GetScreenRect().Contains(Input.mousePosition))
				{
					Application.LoadLevel("level49");
				}
			}
			
			Handheld.Vibrate();
			
			// Level 50 is the last button tested; it can only be open when levelReached49 holds
			// 49.
			if (!level50Locked.enabled &&  level50Unlocked.enabled)
			{
				if (level50Unlocked.GetScreenRect().Contains(Input.mousePosition))
				{
					Application.LoadLevel("level50");
				}
			}
			
			// This final vibrate call ends the click phase. Update never reads PlayerPrefs itself,
			// so progress saved during this scene shows only after Main runs again.
			Handheld.Vibrate();
		}
	}
	
	/// <summary>
	/// Copies the fifty saved integers into the levelReached fields, one key per field.
	/// PlayerPrefs.GetInt returns 0 for a key that was never saved, and Update treats 0 as locked.
	/// The method is public and can be called again at any time to refresh the values; Update shows
	/// them on its next run. Example: with SavedLevel7 stored as 7, levelReached7 becomes 7 and
	/// level 8 opens.
	/// </summary>
	public void Main()
	{
		// Key and field numbers match one to one, so each level's stored value decides the button
		// after it: SavedLevel1 drives levels 1 and 2, and SavedLevel2 drives level 3.
		levelReached1 = PlayerPrefs.GetInt("SavedLevel1");
		levelReached2 = PlayerPrefs.GetInt("SavedLevel2");
		levelReached3 = PlayerPrefs.GetInt("SavedLevel3");
		levelReached4 = PlayerPrefs.GetInt("SavedLevel4");
		levelReached5 = PlayerPrefs.GetInt("SavedLevel5");
		levelReached6 = PlayerPrefs.GetInt("SavedLevel6");
		levelReached7 = PlayerPrefs.GetInt("SavedLevel7");
		levelReached8 = PlayerPrefs.GetInt("SavedLevel8");
		levelReached9 = PlayerPrefs.GetInt("SavedLevel9");
		levelReached10 = PlayerPrefs.GetInt("SavedLevel10");
		levelReached11 = PlayerPrefs.GetInt("SavedLevel11");
		levelReached12 = PlayerPrefs.GetInt("SavedLevel12");
		levelReached13 = PlayerPrefs.GetInt("SavedLevel13");
		levelReached14 = PlayerPrefs.GetInt("SavedLevel14");
		levelReached15 = PlayerPrefs.GetInt("SavedLevel15");
		levelReached16 = PlayerPrefs.GetInt("SavedLevel16");
		levelReached17 = PlayerPrefs.GetInt("SavedLevel17");
		levelReached18 = PlayerPrefs.GetInt("SavedLevel18");
		levelReached19 = PlayerPrefs.GetInt("SavedLevel19");
		levelReached20 = PlayerPrefs.GetInt("SavedLevel20");
		levelReached21 = PlayerPrefs.GetInt("SavedLevel21");
		levelReached22 = PlayerPrefs.GetInt("SavedLevel22");
		levelReached23 = PlayerPrefs.GetInt("SavedLevel23");
		levelReached24 = PlayerPrefs.GetInt("SavedLevel24");
		levelReached25 = PlayerPrefs.GetInt("SavedLevel25");
		levelReached26 = PlayerPrefs.GetInt("SavedLevel26");
		levelReached27 = PlayerPrefs.GetInt("SavedLevel27");
		levelReached28 = PlayerPrefs.GetInt("SavedLevel28");
		levelReached29 = PlayerPrefs.GetInt("SavedLevel29");
		levelReached30 = PlayerPrefs.GetInt("SavedLevel30");
		levelReached31 = PlayerPrefs.GetInt("SavedLevel31");
		levelReached32 = PlayerPrefs.GetInt("SavedLevel32");
		levelReached33 = PlayerPrefs.GetInt("SavedLevel33");
		levelReached34 = PlayerPrefs.GetInt("SavedLevel34");
		levelReached35 = PlayerPrefs.GetInt("SavedLevel35");
		levelReached36 = PlayerPrefs.GetInt("SavedLevel36");
		levelReached37 = PlayerPrefs.GetInt("SavedLevel37");
		levelReached38 = PlayerPrefs.GetInt("SavedLevel38");
		levelReached39 = PlayerPrefs.GetInt("SavedLevel39");
		levelReached40 = PlayerPrefs.GetInt("SavedLevel40");
		levelReached41 = PlayerPrefs.GetInt("SavedLevel41");
		levelReached42 = PlayerPrefs.GetInt("SavedLevel42");
		levelReached43 = PlayerPrefs.GetInt("SavedLevel43");
		levelReached44 = PlayerPrefs.GetInt("SavedLevel44");
		levelReached45 = PlayerPrefs.GetInt("SavedLevel45");
		levelReached46 = PlayerPrefs.GetInt("SavedLevel46");
		levelReached47 = PlayerPrefs.GetInt("SavedLevel47");
		levelReached48 = PlayerPrefs.GetInt("SavedLevel48");
		levelReached49 = PlayerPrefs.GetInt("SavedLevel49");
		levelReached50 = PlayerPrefs.GetInt("SavedLevel50");
	}
}
