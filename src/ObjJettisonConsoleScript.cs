/*
 * Drives the jettison room console: hover captions, click responses, and the timed sequence that
 * throws the hazard out of the hatch. OnMouseOver only writes a caption for the current glob.Act.
 * OnMouseDown first checks the ReactorFixed story element, then branches on glob.Act, printing
 * lines and playing matching voiceovers. When the reactor works, an item has been placed, and both
 * SpacesuitOn and JettisonChainAttached are set, it starts a chain of Invoke calls: hatch opens,
 * chain stretches, hatch closes, then ShowText. The component keeps no fields, so every handler
 * finds its collaborators by name and shares state through GlobalVariables and its StoryElements.
 */
using UnityEngine;
using System.Collections.Generic;

public class ObjJettisonConsoleScript : MonoBehaviour {

	/// <summary>
	/// Unity creates MonoBehaviour instances itself, so this constructor has nothing to set up and
	/// any real initialisation belongs elsewhere.
	/// </summary>
	public ObjJettisonConsoleScript(){
		//Constructor
	}

	/// <summary>
	/// Unity calls this every frame while the pointer is over the collider, so every lookup below
	/// repeats each frame. The caption depends only on glob.Act, and an Act outside the five
	/// handled values leaves the text unchanged.
	/// </summary>
	public void OnMouseOver(){		
			//Sentence under cursor
			GameObject areaContainer = GameObject.Find ("areaContainer");
			GlobalVariables glob = areaContainer.GetComponent<GlobalVariables> ();
			AreaContainerScript areaCS = areaContainer.GetComponent<AreaContainerScript>();
			GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript> ();
			GameObject textOutput = getObjectScript.GetUIObject ("lblTextOutput");
			TextUpdateScript textUpdateScript = textOutput.GetComponent<TextUpdateScript> ();
			BooleansScript boolScript = areaContainer.GetComponent<BooleansScript> ();
			
			if(glob.Act == "Examine"){
				textUpdateScript.ShowTextOutput("Examine the console");
			}else if(glob.Act == "Use"){
				textUpdateScript.ShowTextOutput("Use the console");
			}else if(glob.Act == "Take"){
				textUpdateScript.ShowTextOutput("Take the console");
			}else if(glob.Act == "OpenClose"){
				textUpdateScript.ShowTextOutput("Open the console");
			}else if(glob.Act == "UseWith"){
				// UseWith captions start with glob.ItemsUsedText. English goes through
				// ShowTextOutput, Russian goes through ShowTranslation with its own preposition
				// phrase, and any other language writes nothing.
				if (glob.Language == "English"){
					textUpdateScript.ShowTextOutput(glob.ItemsUsedText+" the console");
				} else if (glob.Language == "Russian") {
					textUpdateScript.ShowTranslation(glob.ItemsUsedText+" на консоль");
				}
			}
	}
	
	
	/// <summary>
	/// Called once per click. Before ReactorFixed the console only gives refusals, and afterwards
	/// Use can start the jettison. Each of the two top branches ends with InvScr.ActionsReset,
	/// whatever action was chosen.
	/// </summary>
	public void OnMouseDown(){

		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject Inventory = GameObject.Find ("Inventory");	
		GameObject Sounds = GameObject.Find ("Common_Sounds");	
		
		GlobalVariables glob = areaContainer.GetComponent<GlobalVariables> ();
		AreaContainerScript areaCS = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript> ();
		GameObject textOutput = getObjectScript.GetUIObject ("lblTextOutput");
		TextUpdateScript textUpdateScript = textOutput.GetComponent<TextUpdateScript> ();
		BooleansScript boolScript = areaContainer.GetComponent<BooleansScript> ();
		GenericPhraseScript genericPhraseScript = areaContainer.GetComponent<GenericPhraseScript> ();
		
		DefineAllAudioScript defineAudioScript = Sounds.GetComponent<DefineAllAudioScript> ();
		
		InventoryVisual InvScr = Inventory.GetComponent<InventoryVisual> ();
		InventoryActions InvActScr = Inventory.GetComponent<InventoryActions> ();

		// ReactorFixed gates the whole powered set of replies. Until it is present, the else
		// branch at the bottom answers instead.
		if (boolScript.CheckStoryElements ("ReactorFixed")) {
			if(glob.Act == "Examine"){
				textUpdateScript.ShowTextOutput("If I click here, the hatch to space will open");
				defineAudioScript.PlayVoiceover("vcoInteract__Jettison_Room_If_I_click_here_the_hatch_to_space_will_open");
			}else if(glob.Act == "Use"){
				//Check if item needed is placed
				if ( boolScript.CheckStoryElements("JettisonItemPlaced") ){					
					
					//Check if spacer or flash pods are not connected
					if (!boolScript.CheckStoryElements ("SpacesuitOn") && !boolScript.CheckStoryElements ("JettisonChainAttached")) {
						// The four combinations of SpacesuitOn and JettisonChainAttached pick the
						// outcome. Neither plays movDeathSpaceNoSuit, suit alone plays
						// movDeathSpaceWithSuit, and chain alone plays movDeathSuffocated. Only
						// both together reach the final else, where the player survives. Each
						// death path hides areaMain, shows areaVideo, sets the clip script's
						// started flag and then calls PlayVideo.
						areaCS.DeactivateArea("areaMain");
						areaCS.ActivateArea("areaVideo");
						// The clip object is fetched by the same name later passed to PlayVideo,
						// so the started flag lands on the component of the clip that actually
						// plays.
						MovDeathSpaceNoSuitScript MDS_NS = areaCS.GetVideo("movDeathSpaceNoSuit").GetComponent<MovDeathSpaceNoSuitScript> ();
						MDS_NS.started = true;
						areaCS.PlayVideo("movDeathSpaceNoSuit");
						
					}else if (boolScript.CheckStoryElements ("SpacesuitOn") && !boolScript.CheckStoryElements ("JettisonChainAttached")) {
						// Example: suit worn but chain not attached, so the suited death clip is
						// chosen.
						areaCS.DeactivateArea("areaMain");
						areaCS.ActivateArea("areaVideo");
						MovDeathSpaceWithSuitScript MDS_WS = areaCS.GetVideo("movDeathSpaceWithSuit").GetComponent<MovDeathSpaceWithSuitScript> ();
						MDS_WS.started = true;
						areaCS.PlayVideo("movDeathSpaceWithSuit");
						
					}else if (!boolScript.CheckStoryElements ("SpacesuitOn") && boolScript.CheckStoryElements ("JettisonChainAttached")) {
						// Chain attached but no suit worn.
						areaCS.DeactivateArea("areaMain");
						areaCS.ActivateArea("areaVideo");
						MovDeathSuffocatedScript MDSu = areaCS.GetVideo("movDeathSuffocated").GetComponent<MovDeathSuffocatedScript> ();
						MDSu.started = true;
						areaCS.PlayVideo("movDeathSuffocated");
					}
					else{
						//Lock and hide the cursor during the sequence
						Cursor.lockState = CursorLockMode.Locked;
						// The cursor stays locked and hidden for the whole timed sequence.
						// ShowText releases it about six seconds later, after Invoke delays of 1 +
						// 1 + 3 + 1 seconds.
						Cursor.visible = false;	
						
						//Play the soundtrack of hatch open
						defineAudioScript.PlaySoundOrVoice ("sndJettisonHatchOpens");
						
						//Show opened hatch
						getObjectScript.GetObjectRoom ("areaJettisonRoom", "imgJettison_HatchOpen_NoItem").SetActive (true);
						// The lit placed-item image is hidden while the open-hatch and chain
						// images are shown, so the item appears to have left through the hatch.
						getObjectScript.GetObjectRoom ("areaJettisonRoom", "imgJettison_Light_Item").SetActive (false);
						getObjectScript.GetObjectRoom ("areaJettisonRoom", "imgJettison_Chain").SetActive (true);
						
						//Remove element from story
						glob.StoryElements.Remove ("JettisonItemPlaced");
						
						// JettisonItemPlaced has just been removed, so another Use click during or
						// after the sequence lands in the refusal branch instead of restarting it.
						// Invoke finds the next step by its method name after one second, so
						// renaming that method without updating this string silently stops the
						// sequence.
						Invoke("sndJettisonHatchOpens_MediaEnded", 1.0f);							
					}
					
				}else{ //undesired pushing
					// Reached when the reactor works but nothing has been placed by the hatch.
					textUpdateScript.ShowTextOutput("I don't want to open the hatch just for fun!");
				}
			}else if(glob.Act == "Take"){
				textUpdateScript.ShowTextOutput("Impossible");
			}else if(glob.Act == "OpenClose"){
				textUpdateScript.ShowTextOutput("Of course not");
			}else if(glob.Act == "UseWith"){
				
				// GetUsedItem runs before the comparisons, which read glob.Item_Used. Items
				// without a line of their own fall through to GenericPhrase.
				InvActScr.GetUsedItem();

				if(glob.Item_Used == "itm_crowbar"){
					textUpdateScript.ShowTextOutput ("No! I might need it!");
					defineAudioScript.PlayVoiceover("vcoInteract__Jettison_Room_No_I_might_need_it");
					
				}else if(glob.Item_Used == "itm_book_electronics"){
					textUpdateScript.ShowTextOutput ("I can understand it without the guide");
					defineAudioScript.PlayVoiceover("vcoInteract__Jettison_Room_I_can_understand_it_without_the_guide");
					
				}else if(glob.Item_Used == "itm_toolbox"){
					textUpdateScript.ShowTextOutput ("Better not - what if I break it?");
					defineAudioScript.PlayVoiceover("vcoInteract__Jettison_Room_Better_not_what_if_I_break_it");
					
				}else if(glob.Item_Used == "itm_emergency_lamp"){
					textUpdateScript.ShowTextOutput ("It is lit enough");
					defineAudioScript.PlayVoiceover("vcoInteract__Jettison_Room_It_is_lit_enough");

				}else if(glob.Item_Used == "itm_glue"){
					textUpdateScript.ShowTextOutput ("It isn't broken");
					defineAudioScript.PlayVoiceover("vcoInteract__Jettison_Room_It_isnt_broken");

				}else{
					genericPhraseScript.GenericPhrase();
				}
			}
			
			// Runs after every powered action, including the Use that starts the timed sequence.
			InvScr.ActionsReset();
		}else{
			// Unpowered console: every action is refused, and Use points out that it depends on
			// the reactor.
			if(glob.Act == "Examine"){
				textUpdateScript.ShowTextOutput("This console must open the hatch to space, but it's offline");
				defineAudioScript.PlayVoiceover("vcoInteract__Jettison_Room_This_console_must_open_the_hatch_to_space_but_its_offline");
			}else if(glob.Act == "Use"){
				textUpdateScript.ShowTextOutput("Nothing, it doesn't work without the reactor");
				defineAudioScript.PlayVoiceover("vcoInteract__Jettison_Room_Nothing_it_doesnt_work_without_the_reactor");
			}else if(glob.Act == "Take"){
				textUpdateScript.ShowTextOutput("Impossible");
			}else if(glob.Act == "OpenClose"){
				textUpdateScript.ShowTextOutput("It won't help");
			}else if(glob.Act == "UseWith"){
				
				// This branch also covers itm_intact_fuel, itm_chain and itm_lance, which get no
				// specific reply once the reactor is fixed. The itm_chain reply has text but no
				// voiceover.
				InvActScr.GetUsedItem();

				if(glob.Item_Used == "itm_crowbar"){
					textUpdateScript.ShowTextOutput ("How would breaking console help me?");
					defineAudioScript.PlayVoiceover("vcoInteract__Jettison_Room_How_would_breaking_console_help_me");
					
				}else if(glob.Item_Used == "itm_book_electronics"){
					textUpdateScript.ShowTextOutput ("I don't need this book to know, that this console is fed by ship reactor");
					defineAudioScript.PlayVoiceover("vcoInteract__Jettison_Room_I_dont_need_this_book_to_know_that_this_console_is_fed_by_ship_reactor");
					
				}else if(glob.Item_Used == "itm_toolbox"){
					textUpdateScript.ShowTextOutput ("No need to tinker with this console, problem isn't here");
					defineAudioScript.PlayVoiceover("vcoInteract__Jettison_Room_No_need_to_tinker_with_this_console_problem_isnt_here");
					
				}else if(glob.Item_Used == "itm_emergency_lamp"){
					textUpdateScript.ShowTextOutput ("I can't use the lamp to turn on the console");
					defineAudioScript.PlayVoiceover("vcoInteract__Jettison_Room_I_cant_use_the_lamp_to_turn_on_the_console");
					
				}else if(glob.Item_Used == "itm_intact_fuel"){
					textUpdateScript.ShowTextOutput ("The only place where I can install it is the reactor");
					defineAudioScript.PlayVoiceover("vcoInteract__Jettison_Room_The_only_place_where_I_can_install_it_is_the_reactor");
					
				}else if(glob.Item_Used == "itm_chain"){
					textUpdateScript.ShowTextOutput ("Maybe, but not here");
					
				}else if(glob.Item_Used == "itm_lance"){
					textUpdateScript.ShowTextOutput ("It isn't broken, just offline");
					defineAudioScript.PlayVoiceover("vcoInteract__Jettison_Room_It_isnt_broken_just_offline");
					
				}else if(glob.Item_Used == "itm_glue"){
					textUpdateScript.ShowTextOutput ("It isn't broken");
					defineAudioScript.PlayVoiceover("vcoInteract__Jettison_Room_It_isnt_broken");

				}else{
					genericPhraseScript.GenericPhrase();
				}
			}
			
			// Same reset as in the powered branch, so the click always ends the current action.
			InvScr.ActionsReset();
		}
	}

	/// <summary>
	/// Second step, invoked one second after the successful Use. It shows the held-by-chain hint,
	/// keeps the chain image active, plays the stretch sound and schedules the third step one
	/// second later.
	/// </summary>
	public void sndJettisonHatchOpens_MediaEnded(){
		
		GameObject Sounds = GameObject.Find ("Common_Sounds");
		DefineAllAudioScript defineAudioScript = Sounds.GetComponent<DefineAllAudioScript> ();

		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject Inventory = GameObject.Find ("Inventory");
		
		GlobalVariables glob = areaContainer.GetComponent<GlobalVariables> ();
		AreaContainerScript areaCS = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript> ();
		GameObject textOutput = getObjectScript.GetUIObject ("lblTextOutput");
		TextUpdateScript textUpdateScript = textOutput.GetComponent<TextUpdateScript> ();	
		BooleansScript boolScript = areaContainer.GetComponent<BooleansScript> ();
		GenericPhraseScript genericPhraseScript = areaContainer.GetComponent<GenericPhraseScript> ();
		
		InventoryActions invActScript = Inventory.GetComponent<InventoryActions> ();
		InventoryVisual invVisualScript = Inventory.GetComponent<InventoryVisual> ();
		
		//Turn on white hint
		textUpdateScript.ShowTextOutput("(Peri is held by chain)");
		getObjectScript.GetObjectRoom ("areaJettisonRoom", "imgJettison_Chain").SetActive(true);
		
		defineAudioScript.PlaySoundOrVoice("sndJettisonChainStretched");
		
		// This string must match the method name exactly, because Invoke looks methods up by name.
		Invoke("sndJettisonChainStretched_MediaEnded", 1.0f);
	}
	
	/// <summary>
	/// Third step. It stops all sounds so the hatch-closing sound plays alone, then waits three
	/// seconds, the longest delay in the sequence, before the final step.
	/// </summary>
	public void sndJettisonChainStretched_MediaEnded(){
		
		GameObject Sounds = GameObject.Find ("Common_Sounds");
		DefineAllAudioScript defineAudioScript = Sounds.GetComponent<DefineAllAudioScript> ();
		
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject Inventory = GameObject.Find ("Inventory");
		
		GlobalVariables glob = areaContainer.GetComponent<GlobalVariables> ();
		AreaContainerScript areaCS = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript> ();
		GameObject textOutput = getObjectScript.GetUIObject ("lblTextOutput");
		TextUpdateScript textUpdateScript = textOutput.GetComponent<TextUpdateScript> ();	
		BooleansScript boolScript = areaContainer.GetComponent<BooleansScript> ();
		GenericPhraseScript genericPhraseScript = areaContainer.GetComponent<GenericPhraseScript> ();
		
		InventoryActions invActScript = Inventory.GetComponent<InventoryActions> ();
		InventoryVisual invVisualScript = Inventory.GetComponent<InventoryVisual> ();
		
		getObjectScript.GetObjectRoom ("areaJettisonRoom", "imgJettison_Chain").SetActive(true);
		
		//Stop all
		defineAudioScript.StopAllSounds();
		
		defineAudioScript.PlaySoundOrVoice("sndJettisonHatchCloses");
		
		Invoke("sndJettisonHatchCloses_MediaEnded", 3.0f);
	}
	
	/// <summary>
	/// Final step. It hides the open hatch, drops the radiation suit entry keyed by the current
	/// transition count (RadiationTransitions of 2 removes "RadiationSuit2"), and adds
	/// BrokenPodDestroyed. It then speaks the farewell line and checks the achievement.
	/// </summary>
	public void sndJettisonHatchCloses_MediaEnded(){
		
		GameObject Sounds = GameObject.Find ("Common_Sounds");
		DefineAllAudioScript defineAudioScript = Sounds.GetComponent<DefineAllAudioScript> ();
		
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject Inventory = GameObject.Find ("Inventory");
		
		GlobalVariables glob = areaContainer.GetComponent<GlobalVariables> ();
		AreaContainerScript areaCS = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript> ();
		GameObject textOutput = getObjectScript.GetUIObject ("lblTextOutput");
		TextUpdateScript textUpdateScript = textOutput.GetComponent<TextUpdateScript> ();	
		BooleansScript boolScript = areaContainer.GetComponent<BooleansScript> ();
		GenericPhraseScript genericPhraseScript = areaContainer.GetComponent<GenericPhraseScript> ();
		
		InventoryActions invActScript = Inventory.GetComponent<InventoryActions> ();
		InventoryVisual invVisualScript = Inventory.GetComponent<InventoryVisual> ();
		
		//Hide hatch
		getObjectScript.GetObjectRoom ("areaJettisonRoom", "imgJettison_HatchOpen_NoItem").SetActive (false);
		
		//Remove radiation suit from storyline
		
		glob.StoryElements.Remove("RadiationSuit"+glob.RadiationTransitions.ToString());
		
		//Add element to storyline
		glob.StoryElements.Add ("BrokenPodDestroyed");

		//Turn on white hint
		textUpdateScript.ShowTextOutput("Goodbye, deadly friend");
		// ShowText shows this same caption again one second later and then releases the cursor
		// locked in OnMouseDown.
		Invoke("ShowText", 1.0f);

		getObjectScript.GetObjectRoom ("areaJettisonRoom", "imgJettison_Chain").SetActive(true);
		
		defineAudioScript.PlayVoiceover("vcoInteract__Jettison_Room_Goodbye_deadly_friend");

		// *** Achievement GET! 
		Achievements AchCode = GameObject.Find ("Steam Manager").GetComponent<Achievements> (); 
		// The achievement object is found by name only here, after all story changes are applied,
		// so a failed lookup leaves those changes in place. CheckAchievement receives an
		// achievement key and a stat key.
		AchCode.CheckAchievement ("achLowerDeckAllVictory", "statLD_Victory");
	}
	
	/// <summary>
	/// Last timed step, one second after the hatch closes. It re-shows the farewell caption and
	/// returns the cursor to unlocked and visible, which ends the lock set in OnMouseDown.
	/// </summary>
	public void ShowText(){
		GameObject areaContainer = GameObject.Find ("areaContainer");
	
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript> ();
		GameObject textOutput = getObjectScript.GetUIObject ("lblTextOutput");
		TextUpdateScript textUpdateScript = textOutput.GetComponent<TextUpdateScript> ();	
		
		//Show text
		textUpdateScript.ShowTextOutput("Goodbye, deadly friend");
		
		//Connect mouse and cursor
		Cursor.lockState = CursorLockMode.None;
		Cursor.visible = true;
	}
}
