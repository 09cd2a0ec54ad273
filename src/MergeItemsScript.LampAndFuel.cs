/*
 * Shows a fixed reaction for pairs of items, one public method per pairing, and each method's name
 * joins two item identifiers, such as itm_chain and itm_lance. Each method takes the same path. It
 * finds the scene objects named areaContainer and Common_Sounds and takes their GetObjectScript
 * and DefineAllAudioScript components. It asks GetObjectScript for the UI object lblTextOutput and
 * passes a fixed sentence to its TextUpdateScript. In most methods it then passes a voiceover key
 * to PlayVoiceover. No fields are kept between calls, so every call repeats the lookups, and the
 * methods can run in any order.
 */
using UnityEngine;

public partial class MergeItemsScript : MonoBehaviour {
	/// <summary>
	/// Lamp with hammer. GameObject.Find searches only active objects and returns null when nothing
	/// matches. If areaContainer is missing or inactive, the GetComponent call on that null throws
	/// a NullReferenceException, and neither text nor sound follows. The same holds for
	/// Common_Sounds and for every method below, because each one repeats these lookups on every
	/// call.
	/// </summary>
	public void itm_emergency_lampitm_hammer(){
		GameObject _AreRef = GameObject.Find("areaContainer"); GetObjectScript _GetObjScrpt = _AreRef.GetComponent<GetObjectScript>();			//> ARE
		GameObject _CommonRef = GameObject.Find("Common_Sounds"); DefineAllAudioScript _GetCommonScrpt = _CommonRef.GetComponent<DefineAllAudioScript>();	//> COM

		// The label is reached by name through GetObjectScript.GetUIObject rather than by
		// GameObject.Find. Every method in this class writes to this same lblTextOutput label, so
		// renaming that UI object means changing the string in every method here.
		TextUpdateScript lblTextOutputScrpt = _GetObjScrpt.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

		// The sentence is a literal passed straight to ShowTextOutput. No item data or state goes
		// into it, so a pairing gives the same words on every call.
		lblTextOutputScrpt.ShowTextOutput("I don't want to break it, I might need it!");
		// The key is passed as a plain string and nothing here checks it. It names crowbar as well
		// as hammer, so it is not built only from this method's two items.
		_GetCommonScrpt.PlayVoiceover("vcoCombine_Lamp_crowbar_hammer");
	}

	/// <summary>
	/// Lamp with flashlight shows text only. No PlayVoiceover call follows, so this pairing is
	/// silent apart from what ShowTextOutput itself does.
	/// </summary>
	public void itm_emergency_lampitm_flashlight(){
		GameObject _AreRef = GameObject.Find("areaContainer"); GetObjectScript _GetObjScrpt = _AreRef.GetComponent<GetObjectScript>();			//> ARE
		GameObject _CommonRef = GameObject.Find("Common_Sounds"); DefineAllAudioScript _GetCommonScrpt = _CommonRef.GetComponent<DefineAllAudioScript>();	//> COM

		TextUpdateScript lblTextOutputScrpt = _GetObjScrpt.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

		lblTextOutputScrpt.ShowTextOutput("Both provide same lightning");
	}

	/// <summary>
	/// Lamp with flashlight on a rope. Its text and voiceover key are identical to the flashlight
	/// band method below, so an edit to one reaction must be copied to the other to keep the two
	/// variants alike.
	/// </summary>
	public void itm_emergency_lampitm_flashlight_with_rope(){
		GameObject _AreRef = GameObject.Find("areaContainer"); GetObjectScript _GetObjScrpt = _AreRef.GetComponent<GetObjectScript>();			//> ARE
		GameObject _CommonRef = GameObject.Find("Common_Sounds"); DefineAllAudioScript _GetCommonScrpt = _CommonRef.GetComponent<DefineAllAudioScript>();	//> COM

		TextUpdateScript lblTextOutputScrpt = _GetObjScrpt.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

		lblTextOutputScrpt.ShowTextOutput("Both provide same lightning, I don't need them together");
		// The key names both flashlight variants, rope and band, which is why both methods can
		// pass this same string.
		_GetCommonScrpt.PlayVoiceover("vcoCombine_Lamp_flashlight_rope_flashlight_band");
	}

	/// <summary>
	/// Lamp with flashlight band, a copy of the rope variant above in both text and key.
	/// </summary>
	public void itm_emergency_lampitm_flashlight_band(){
		GameObject _AreRef = GameObject.Find("areaContainer"); GetObjectScript _GetObjScrpt = _AreRef.GetComponent<GetObjectScript>();			//> ARE
		GameObject _CommonRef = GameObject.Find("Common_Sounds"); DefineAllAudioScript _GetCommonScrpt = _CommonRef.GetComponent<DefineAllAudioScript>();	//> COM

		TextUpdateScript lblTextOutputScrpt = _GetObjScrpt.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

		lblTextOutputScrpt.ShowTextOutput("Both provide same lightning, I don't need them together");
		_GetCommonScrpt.PlayVoiceover("vcoCombine_Lamp_flashlight_rope_flashlight_band");
	}

	/// <summary>
	/// Lamp with chain. Like the glue and lance pairings after it, this key follows the
	/// vcoCombine_Lamp_ prefix plus the second item.
	/// </summary>
	public void itm_emergency_lampitm_chain(){
		GameObject _AreRef = GameObject.Find("areaContainer"); GetObjectScript _GetObjScrpt = _AreRef.GetComponent<GetObjectScript>();			//> ARE
		GameObject _CommonRef = GameObject.Find("Common_Sounds"); DefineAllAudioScript _GetCommonScrpt = _CommonRef.GetComponent<DefineAllAudioScript>();	//> COM

		TextUpdateScript lblTextOutputScrpt = _GetObjScrpt.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

		lblTextOutputScrpt.ShowTextOutput("I am not afraid of losing the lamp");
		// The second item is spelled in lower case here but capitalised in the glue and lance keys
		// below, so keys cannot be rebuilt from the method name by one fixed rule.
		_GetCommonScrpt.PlayVoiceover("vcoCombine_Lamp_chain");
	}

	/// <summary>
	/// Lamp with glue: same sequence, with a key ending in Glue.
	/// </summary>
	public void itm_emergency_lampitm_glue(){
		GameObject _AreRef = GameObject.Find("areaContainer"); GetObjectScript _GetObjScrpt = _AreRef.GetComponent<GetObjectScript>();			//> ARE
		GameObject _CommonRef = GameObject.Find("Common_Sounds"); DefineAllAudioScript _GetCommonScrpt = _CommonRef.GetComponent<DefineAllAudioScript>();	//> COM

		TextUpdateScript lblTextOutputScrpt = _GetObjScrpt.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

		lblTextOutputScrpt.ShowTextOutput("Sticky lamp? No");
		_GetCommonScrpt.PlayVoiceover("vcoCombine_Lamp_Glue");
	}

	/// <summary>
	/// Lamp with lance: this is the last pairing whose first item is the lamp.
	/// </summary>
	public void itm_emergency_lampitm_lance(){
		GameObject _AreRef = GameObject.Find("areaContainer"); GetObjectScript _GetObjScrpt = _AreRef.GetComponent<GetObjectScript>();			//> ARE
		GameObject _CommonRef = GameObject.Find("Common_Sounds"); DefineAllAudioScript _GetCommonScrpt = _CommonRef.GetComponent<DefineAllAudioScript>();	//> COM

		TextUpdateScript lblTextOutputScrpt = _GetObjScrpt.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

		lblTextOutputScrpt.ShowTextOutput("Why would I weld the lamp?");
		_GetCommonScrpt.PlayVoiceover("vcoCombine_Lamp_Lance");
	}

	/// <summary>
	/// Damaged fuel with towel begins the damaged fuel pairings. Most of their keys use the prefix
	/// vcoCombine_Damaged_fuel_ followed by the second item.
	/// </summary>
	public void itm_damaged_fuelitm_towel(){
		GameObject _AreRef = GameObject.Find("areaContainer"); GetObjectScript _GetObjScrpt = _AreRef.GetComponent<GetObjectScript>();			//> ARE
		GameObject _CommonRef = GameObject.Find("Common_Sounds"); DefineAllAudioScript _GetCommonScrpt = _CommonRef.GetComponent<DefineAllAudioScript>();	//> COM

		TextUpdateScript lblTextOutputScrpt = _GetObjScrpt.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

		lblTextOutputScrpt.ShowTextOutput("Poison the towel?");
		_GetCommonScrpt.PlayVoiceover("vcoCombine_Damaged_fuel_towel");
	}

	/// <summary>
	/// Damaged fuel with wet towel. The key keeps the second item's underscore, giving wet_towel at
	/// the end.
	/// </summary>
	public void itm_damaged_fuelitm_wet_towel(){
		GameObject _AreRef = GameObject.Find("areaContainer"); GetObjectScript _GetObjScrpt = _AreRef.GetComponent<GetObjectScript>();			//> ARE
		GameObject _CommonRef = GameObject.Find("Common_Sounds"); DefineAllAudioScript _GetCommonScrpt = _CommonRef.GetComponent<DefineAllAudioScript>();	//> COM

		TextUpdateScript lblTextOutputScrpt = _GetObjScrpt.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

		lblTextOutputScrpt.ShowTextOutput("I can't clean it from radiation!");
		_GetCommonScrpt.PlayVoiceover("vcoCombine_Damaged_fuel_wet_towel");
	}

	/// <summary>
	/// Damaged fuel with soap follows the prefix pattern exactly.
	/// </summary>
	public void itm_damaged_fuelitm_soap(){
		GameObject _AreRef = GameObject.Find("areaContainer"); GetObjectScript _GetObjScrpt = _AreRef.GetComponent<GetObjectScript>();			//> ARE
		GameObject _CommonRef = GameObject.Find("Common_Sounds"); DefineAllAudioScript _GetCommonScrpt = _CommonRef.GetComponent<DefineAllAudioScript>();	//> COM

		TextUpdateScript lblTextOutputScrpt = _GetObjScrpt.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

		lblTextOutputScrpt.ShowTextOutput("Soap isn't good enough for that");
		_GetCommonScrpt.PlayVoiceover("vcoCombine_Damaged_fuel_soap");
	}
		
	/// <summary>
	/// Damaged fuel with crowbar. Its text is word for word the same as the hammer pairing further
	/// down, but the two use different keys, so the spoken clips can differ while the text matches.
	/// </summary>
	public void itm_damaged_fuelitm_crowbar(){
		GameObject _AreRef = GameObject.Find("areaContainer"); GetObjectScript _GetObjScrpt = _AreRef.GetComponent<GetObjectScript>();			//> ARE
		GameObject _CommonRef = GameObject.Find("Common_Sounds"); DefineAllAudioScript _GetCommonScrpt = _CommonRef.GetComponent<DefineAllAudioScript>();	//> COM

		TextUpdateScript lblTextOutputScrpt = _GetObjScrpt.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

		lblTextOutputScrpt.ShowTextOutput("To die for sure? No thanks!");
		_GetCommonScrpt.PlayVoiceover("vcoCombine_Damaged_fuel_crowbar");
	}

	/// <summary>
	/// Damaged fuel with the electronics book. The key ends in electronics alone, dropping the book
	/// part of the item identifier.
	/// </summary>
	public void itm_damaged_fuelitm_book_electronics(){
		GameObject _AreRef = GameObject.Find("areaContainer"); GetObjectScript _GetObjScrpt = _AreRef.GetComponent<GetObjectScript>();			//> ARE
		GameObject _CommonRef = GameObject.Find("Common_Sounds"); DefineAllAudioScript _GetCommonScrpt = _CommonRef.GetComponent<DefineAllAudioScript>();	//> COM

		TextUpdateScript lblTextOutputScrpt = _GetObjScrpt.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

		lblTextOutputScrpt.ShowTextOutput("Alas, it doesn't say anything about broken nuclear fuel pods");
		_GetCommonScrpt.PlayVoiceover("vcoCombine_Damaged_fuel_electronics");
	}

	/// <summary>
	/// Damaged fuel with parts: same sequence, key ending in parts.
	/// </summary>
	public void itm_damaged_fuelitm_parts(){
		GameObject _AreRef = GameObject.Find("areaContainer"); GetObjectScript _GetObjScrpt = _AreRef.GetComponent<GetObjectScript>();			//> ARE
		GameObject _CommonRef = GameObject.Find("Common_Sounds"); DefineAllAudioScript _GetCommonScrpt = _CommonRef.GetComponent<DefineAllAudioScript>();	//> COM

		TextUpdateScript lblTextOutputScrpt = _GetObjScrpt.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

		lblTextOutputScrpt.ShowTextOutput("Those parts won't help me here");
		_GetCommonScrpt.PlayVoiceover("vcoCombine_Damaged_fuel_parts");
	}

	/// <summary>
	/// Damaged fuel with toolbox: same sequence, key ending in toolbox.
	/// </summary>
	public void itm_damaged_fuelitm_toolbox(){
		GameObject _AreRef = GameObject.Find("areaContainer"); GetObjectScript _GetObjScrpt = _AreRef.GetComponent<GetObjectScript>();			//> ARE
		GameObject _CommonRef = GameObject.Find("Common_Sounds"); DefineAllAudioScript _GetCommonScrpt = _CommonRef.GetComponent<DefineAllAudioScript>();	//> COM

		TextUpdateScript lblTextOutputScrpt = _GetObjScrpt.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

		lblTextOutputScrpt.ShowTextOutput("I can't repair this, I must dispose of it somehow!");
		_GetCommonScrpt.PlayVoiceover("vcoCombine_Damaged_fuel_toolbox");
	}

	/// <summary>
	/// Damaged fuel with gloves shows text only. No voiceover key is passed.
	/// </summary>
	public void itm_damaged_fuelitm_gloves(){
		GameObject _AreRef = GameObject.Find("areaContainer"); GetObjectScript _GetObjScrpt = _AreRef.GetComponent<GetObjectScript>();			//> ARE
		GameObject _CommonRef = GameObject.Find("Common_Sounds"); DefineAllAudioScript _GetCommonScrpt = _CommonRef.GetComponent<DefineAllAudioScript>();	//> COM

		TextUpdateScript lblTextOutputScrpt = _GetObjScrpt.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

		lblTextOutputScrpt.ShowTextOutput("Rubber won't protect me from radiation");
	}

	/// <summary>
	/// Damaged fuel with sandwich. Its key ends in sandwich, while the canned food pairing below
	/// uses a longer key that contains sandwich_canned_food.
	/// </summary>
	public void itm_damaged_fuelitm_sandwich(){
		GameObject _AreRef = GameObject.Find("areaContainer"); GetObjectScript _GetObjScrpt = _AreRef.GetComponent<GetObjectScript>();			//> ARE
		GameObject _CommonRef = GameObject.Find("Common_Sounds"); DefineAllAudioScript _GetCommonScrpt = _CommonRef.GetComponent<DefineAllAudioScript>();	//> COM

		TextUpdateScript lblTextOutputScrpt = _GetObjScrpt.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

		lblTextOutputScrpt.ShowTextOutput("And give it to Maya Ada? Guess not");
		_GetCommonScrpt.PlayVoiceover("vcoCombine_Damaged_fuel_sandwich");
	}

	/// <summary>
	/// Damaged fuel with hammer. The key uses the prefix vcoCombine_damaged_pod_ with a lower-case
	/// d, unlike the Damaged_fuel keys around it. Anything matching keys by exact string would
	/// treat these two prefixes as different.
	/// </summary>
	public void itm_damaged_fuelitm_hammer(){
		GameObject _AreRef = GameObject.Find("areaContainer"); GetObjectScript _GetObjScrpt = _AreRef.GetComponent<GetObjectScript>();			//> ARE
		GameObject _CommonRef = GameObject.Find("Common_Sounds"); DefineAllAudioScript _GetCommonScrpt = _CommonRef.GetComponent<DefineAllAudioScript>();	//> COM

		TextUpdateScript lblTextOutputScrpt = _GetObjScrpt.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

		lblTextOutputScrpt.ShowTextOutput("To die for sure? No thanks!");
		// This is the only key in the damaged fuel group without the Damaged_fuel_ prefix.
		_GetCommonScrpt.PlayVoiceover("vcoCombine_damaged_pod_hammer");
	}

	/// <summary>
	/// Damaged fuel with slingshot: same sequence, key ending in slingshot.
	/// </summary>
	public void itm_damaged_fuelitm_slingshot(){
		GameObject _AreRef = GameObject.Find("areaContainer"); GetObjectScript _GetObjScrpt = _AreRef.GetComponent<GetObjectScript>();			//> ARE
		GameObject _CommonRef = GameObject.Find("Common_Sounds"); DefineAllAudioScript _GetCommonScrpt = _CommonRef.GetComponent<DefineAllAudioScript>();	//> COM

		TextUpdateScript lblTextOutputScrpt = _GetObjScrpt.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

		lblTextOutputScrpt.ShowTextOutput("I might use it as projectile, but much better if I dispose of it!");
		_GetCommonScrpt.PlayVoiceover("vcoCombine_Damaged_fuel_slingshot");
	}

	/// <summary>
	/// Damaged fuel with armed slingshot shows text only. No PlayVoiceover call follows.
	/// </summary>
	public void itm_damaged_fuelitm_armed_slingshot(){
		GameObject _AreRef = GameObject.Find("areaContainer"); GetObjectScript _GetObjScrpt = _AreRef.GetComponent<GetObjectScript>();			//> ARE
		GameObject _CommonRef = GameObject.Find("Common_Sounds"); DefineAllAudioScript _GetCommonScrpt = _CommonRef.GetComponent<DefineAllAudioScript>();	//> COM

		TextUpdateScript lblTextOutputScrpt = _GetObjScrpt.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

		lblTextOutputScrpt.ShowTextOutput("If there is logic, I don't see it");
	}

	/// <summary>
	/// Damaged fuel with pepper: same sequence, key ending in pepper.
	/// </summary>
	public void itm_damaged_fuelitm_pepper(){
		GameObject _AreRef = GameObject.Find("areaContainer"); GetObjectScript _GetObjScrpt = _AreRef.GetComponent<GetObjectScript>();			//> ARE
		GameObject _CommonRef = GameObject.Find("Common_Sounds"); DefineAllAudioScript _GetCommonScrpt = _CommonRef.GetComponent<DefineAllAudioScript>();	//> COM

		TextUpdateScript lblTextOutputScrpt = _GetObjScrpt.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

		lblTextOutputScrpt.ShowTextOutput("Spicy death, huh?");
		_GetCommonScrpt.PlayVoiceover("vcoCombine_Damaged_fuel_pepper");
	}

	/// <summary>
	/// Damaged fuel with rubber band: same sequence, key ending in rubber_band.
	/// </summary>
	public void itm_damaged_fuelitm_rubber_band(){
		GameObject _AreRef = GameObject.Find("areaContainer"); GetObjectScript _GetObjScrpt = _AreRef.GetComponent<GetObjectScript>();			//> ARE
		GameObject _CommonRef = GameObject.Find("Common_Sounds"); DefineAllAudioScript _GetCommonScrpt = _CommonRef.GetComponent<DefineAllAudioScript>();	//> COM

		TextUpdateScript lblTextOutputScrpt = _GetObjScrpt.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

		lblTextOutputScrpt.ShowTextOutput("That won't be good enough");
		_GetCommonScrpt.PlayVoiceover("vcoCombine_Damaged_fuel_rubber_band");
	}

	/// <summary>
	/// Damaged fuel with canned food. Its text differs from the sandwich pairing, but its key
	/// extends the sandwich key.
	/// </summary>
	public void itm_damaged_fuelitm_canned_food(){
		GameObject _AreRef = GameObject.Find("areaContainer"); GetObjectScript _GetObjScrpt = _AreRef.GetComponent<GetObjectScript>();			//> ARE
		GameObject _CommonRef = GameObject.Find("Common_Sounds"); DefineAllAudioScript _GetCommonScrpt = _CommonRef.GetComponent<DefineAllAudioScript>();	//> COM

		TextUpdateScript lblTextOutputScrpt = _GetObjScrpt.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

		lblTextOutputScrpt.ShowTextOutput("To poison Maya Ada? Guess not");
		// The key contains both sandwich and canned_food, the two food items.
		_GetCommonScrpt.PlayVoiceover("vcoCombine_Damaged_fuel_sandwich_canned_food");
	}

	/// <summary>
	/// Damaged fuel with intact fuel. Only this order of the two fuel items has a method here; this
	/// class has no intact fuel with damaged fuel method.
	/// </summary>
	public void itm_damaged_fuelitm_intact_fuel(){
		GameObject _AreRef = GameObject.Find("areaContainer"); GetObjectScript _GetObjScrpt = _AreRef.GetComponent<GetObjectScript>();			//> ARE
		GameObject _CommonRef = GameObject.Find("Common_Sounds"); DefineAllAudioScript _GetCommonScrpt = _CommonRef.GetComponent<DefineAllAudioScript>();	//> COM

		TextUpdateScript lblTextOutputScrpt = _GetObjScrpt.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

		lblTextOutputScrpt.ShowTextOutput("I better not forget which one is good");
		_GetCommonScrpt.PlayVoiceover("vcoCombine_Damaged_fuel_intact_fuel");
	}

	/// <summary>
	/// Damaged fuel with chain: same sequence, key ending in chain.
	/// </summary>
	public void itm_damaged_fuelitm_chain(){
		GameObject _AreRef = GameObject.Find("areaContainer"); GetObjectScript _GetObjScrpt = _AreRef.GetComponent<GetObjectScript>();			//> ARE
		GameObject _CommonRef = GameObject.Find("Common_Sounds"); DefineAllAudioScript _GetCommonScrpt = _CommonRef.GetComponent<DefineAllAudioScript>();	//> COM

		TextUpdateScript lblTextOutputScrpt = _GetObjScrpt.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

		lblTextOutputScrpt.ShowTextOutput("It won't stop radiation leak");
		_GetCommonScrpt.PlayVoiceover("vcoCombine_Damaged_fuel_chain");
	}

	/// <summary>
	/// Damaged fuel with glue: same sequence, key ending in glue.
	/// </summary>
	public void itm_damaged_fuelitm_glue(){
		GameObject _AreRef = GameObject.Find("areaContainer"); GetObjectScript _GetObjScrpt = _AreRef.GetComponent<GetObjectScript>();			//> ARE
		GameObject _CommonRef = GameObject.Find("Common_Sounds"); DefineAllAudioScript _GetCommonScrpt = _CommonRef.GetComponent<DefineAllAudioScript>();	//> COM

		TextUpdateScript lblTextOutputScrpt = _GetObjScrpt.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

		lblTextOutputScrpt.ShowTextOutput("To late for that");
		_GetCommonScrpt.PlayVoiceover("vcoCombine_Damaged_fuel_glue");
	}

	/// <summary>
	/// Damaged fuel with lance closes the damaged fuel group.
	/// </summary>
	public void itm_damaged_fuelitm_lance(){
		GameObject _AreRef = GameObject.Find("areaContainer"); GetObjectScript _GetObjScrpt = _AreRef.GetComponent<GetObjectScript>();			//> ARE
		GameObject _CommonRef = GameObject.Find("Common_Sounds"); DefineAllAudioScript _GetCommonScrpt = _CommonRef.GetComponent<DefineAllAudioScript>();	//> COM

		TextUpdateScript lblTextOutputScrpt = _GetObjScrpt.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

		lblTextOutputScrpt.ShowTextOutput("This material can't be welded");
		_GetCommonScrpt.PlayVoiceover("vcoCombine_Damaged_fuel_lance");
	}

	/// <summary>
	/// Intact fuel with towel begins the intact fuel pairings, whose keys use the prefix
	/// vcoCombine_Intact_fuel_ followed by the second item.
	/// </summary>
	public void itm_intact_fuelitm_towel(){
		GameObject _AreRef = GameObject.Find("areaContainer"); GetObjectScript _GetObjScrpt = _AreRef.GetComponent<GetObjectScript>();			//> ARE
		GameObject _CommonRef = GameObject.Find("Common_Sounds"); DefineAllAudioScript _GetCommonScrpt = _CommonRef.GetComponent<DefineAllAudioScript>();	//> COM

		TextUpdateScript lblTextOutputScrpt = _GetObjScrpt.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

		lblTextOutputScrpt.ShowTextOutput("It's shining already!");
		_GetCommonScrpt.PlayVoiceover("vcoCombine_Intact_fuel_towel");
	}

	/// <summary>
	/// Intact fuel with wet towel: same sequence, key ending in wet_towel.
	/// </summary>
	public void itm_intact_fuelitm_wet_towel(){
		GameObject _AreRef = GameObject.Find("areaContainer"); GetObjectScript _GetObjScrpt = _AreRef.GetComponent<GetObjectScript>();			//> ARE
		GameObject _CommonRef = GameObject.Find("Common_Sounds"); DefineAllAudioScript _GetCommonScrpt = _CommonRef.GetComponent<DefineAllAudioScript>();	//> COM

		TextUpdateScript lblTextOutputScrpt = _GetObjScrpt.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

		lblTextOutputScrpt.ShowTextOutput("It's clean enough");
		_GetCommonScrpt.PlayVoiceover("vcoCombine_Intact_fuel_wet_towel");
	}
		
	/// <summary>
	/// Intact fuel with crowbar. Its text differs from the damaged fuel crowbar text, and each fuel
	/// state has its own key.
	/// </summary>
	public void itm_intact_fuelitm_crowbar(){
		GameObject _AreRef = GameObject.Find("areaContainer"); GetObjectScript _GetObjScrpt = _AreRef.GetComponent<GetObjectScript>();			//> ARE
		GameObject _CommonRef = GameObject.Find("Common_Sounds"); DefineAllAudioScript _GetCommonScrpt = _CommonRef.GetComponent<DefineAllAudioScript>();	//> COM

		TextUpdateScript lblTextOutputScrpt = _GetObjScrpt.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

		lblTextOutputScrpt.ShowTextOutput("No! Breaking it is what I am trying to avoid!");
		_GetCommonScrpt.PlayVoiceover("vcoCombine_Intact_fuel_crowbar");
	}
		
	/// <summary>
	/// Intact fuel with toolbox: same sequence, key ending in toolbox.
	/// </summary>
	public void itm_intact_fuelitm_toolbox(){
		GameObject _AreRef = GameObject.Find("areaContainer"); GetObjectScript _GetObjScrpt = _AreRef.GetComponent<GetObjectScript>();			//> ARE
		GameObject _CommonRef = GameObject.Find("Common_Sounds"); DefineAllAudioScript _GetCommonScrpt = _CommonRef.GetComponent<DefineAllAudioScript>();	//> COM

		TextUpdateScript lblTextOutputScrpt = _GetObjScrpt.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

		lblTextOutputScrpt.ShowTextOutput("I can think of something smarter");
		_GetCommonScrpt.PlayVoiceover("vcoCombine_Intact_fuel_toolbox");
	}
		
	/// <summary>
	/// Intact fuel with gloves shows text only, as the damaged fuel gloves method does.
	/// </summary>
	public void itm_intact_fuelitm_gloves(){
		GameObject _AreRef = GameObject.Find("areaContainer"); GetObjectScript _GetObjScrpt = _AreRef.GetComponent<GetObjectScript>();			//> ARE
		GameObject _CommonRef = GameObject.Find("Common_Sounds"); DefineAllAudioScript _GetCommonScrpt = _CommonRef.GetComponent<DefineAllAudioScript>();	//> COM

		TextUpdateScript lblTextOutputScrpt = _GetObjScrpt.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

		lblTextOutputScrpt.ShowTextOutput("No need, it's safe");
	}
	
	/// <summary>
	/// Intact fuel with sandwich: same sequence, key ending in sandwich.
	/// </summary>
	public void itm_intact_fuelitm_sandwich(){
		GameObject _AreRef = GameObject.Find("areaContainer"); GetObjectScript _GetObjScrpt = _AreRef.GetComponent<GetObjectScript>();			//> ARE
		GameObject _CommonRef = GameObject.Find("Common_Sounds"); DefineAllAudioScript _GetCommonScrpt = _CommonRef.GetComponent<DefineAllAudioScript>();	//> COM

		TextUpdateScript lblTextOutputScrpt = _GetObjScrpt.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

		lblTextOutputScrpt.ShowTextOutput("This fuel pod isn't hungry");
		_GetCommonScrpt.PlayVoiceover("vcoCombine_Intact_fuel_sandwich");
	}

	/// <summary>
	/// Intact fuel with hammer. Unlike the damaged fuel hammer method, this key keeps the normal
	/// Intact_fuel_ prefix.
	/// </summary>
	public void itm_intact_fuelitm_hammer(){
		GameObject _AreRef = GameObject.Find("areaContainer"); GetObjectScript _GetObjScrpt = _AreRef.GetComponent<GetObjectScript>();			//> ARE
		GameObject _CommonRef = GameObject.Find("Common_Sounds"); DefineAllAudioScript _GetCommonScrpt = _CommonRef.GetComponent<DefineAllAudioScript>();	//> COM

		TextUpdateScript lblTextOutputScrpt = _GetObjScrpt.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

		lblTextOutputScrpt.ShowTextOutput("I'd be a fool to do this!");
		_GetCommonScrpt.PlayVoiceover("vcoCombine_Intact_fuel_hammer");
	}

	/// <summary>
	/// Intact fuel with slingshot: same sequence, key ending in slingshot.
	/// </summary>
	public void itm_intact_fuelitm_slingshot(){
		GameObject _AreRef = GameObject.Find("areaContainer"); GetObjectScript _GetObjScrpt = _AreRef.GetComponent<GetObjectScript>();			//> ARE
		GameObject _CommonRef = GameObject.Find("Common_Sounds"); DefineAllAudioScript _GetCommonScrpt = _CommonRef.GetComponent<DefineAllAudioScript>();	//> COM

		TextUpdateScript lblTextOutputScrpt = _GetObjScrpt.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

		lblTextOutputScrpt.ShowTextOutput("I won't use it as projectile!");
		_GetCommonScrpt.PlayVoiceover("vcoCombine_Intact_fuel_slingshot");
	}

	/// <summary>
	/// Intact fuel with pepper: same sequence, key ending in pepper.
	/// </summary>
	public void itm_intact_fuelitm_pepper(){
		GameObject _AreRef = GameObject.Find("areaContainer"); GetObjectScript _GetObjScrpt = _AreRef.GetComponent<GetObjectScript>();			//> ARE
		GameObject _CommonRef = GameObject.Find("Common_Sounds"); DefineAllAudioScript _GetCommonScrpt = _CommonRef.GetComponent<DefineAllAudioScript>();	//> COM

		TextUpdateScript lblTextOutputScrpt = _GetObjScrpt.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

		lblTextOutputScrpt.ShowTextOutput("There is enough heat inside");
		_GetCommonScrpt.PlayVoiceover("vcoCombine_Intact_fuel_pepper");
	}

	/// <summary>
	/// Intact fuel with flashlight, the plain flashlight. The rope and band variants that follow
	/// share a longer text and one key of their own.
	/// </summary>
	public void itm_intact_fuelitm_flashlight(){
		GameObject _AreRef = GameObject.Find("areaContainer"); GetObjectScript _GetObjScrpt = _AreRef.GetComponent<GetObjectScript>();			//> ARE
		GameObject _CommonRef = GameObject.Find("Common_Sounds"); DefineAllAudioScript _GetCommonScrpt = _CommonRef.GetComponent<DefineAllAudioScript>();	//> COM

		TextUpdateScript lblTextOutputScrpt = _GetObjScrpt.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

		lblTextOutputScrpt.ShowTextOutput("Flashlight has its own batteries");
		_GetCommonScrpt.PlayVoiceover("vcoCombine_Intact_fuel_flashlight");
	}

	/// <summary>
	/// Intact fuel with flashlight on a rope. Text and key are identical to the band method below,
	/// as in the lamp group.
	/// </summary>
	public void itm_intact_fuelitm_flashlight_with_rope(){
		GameObject _AreRef = GameObject.Find("areaContainer"); GetObjectScript _GetObjScrpt = _AreRef.GetComponent<GetObjectScript>();			//> ARE
		GameObject _CommonRef = GameObject.Find("Common_Sounds"); DefineAllAudioScript _GetCommonScrpt = _CommonRef.GetComponent<DefineAllAudioScript>();	//> COM

		TextUpdateScript lblTextOutputScrpt = _GetObjScrpt.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

		lblTextOutputScrpt.ShowTextOutput("Flashlight has its own batteries, and I am not tying them together");
		// One key covers both flashlight variants, so a single recorded line serves both methods.
		_GetCommonScrpt.PlayVoiceover("vcoCombine_Intact_fuel_flashlight_rope_flashlight_band");
	}

	/// <summary>
	/// Intact fuel with flashlight band, a copy of the rope variant in text and key.
	/// </summary>
	public void itm_intact_fuelitm_flashlight_band(){
		GameObject _AreRef = GameObject.Find("areaContainer"); GetObjectScript _GetObjScrpt = _AreRef.GetComponent<GetObjectScript>();			//> ARE
		GameObject _CommonRef = GameObject.Find("Common_Sounds"); DefineAllAudioScript _GetCommonScrpt = _CommonRef.GetComponent<DefineAllAudioScript>();	//> COM

		TextUpdateScript lblTextOutputScrpt = _GetObjScrpt.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

		lblTextOutputScrpt.ShowTextOutput("Flashlight has its own batteries, and I am not tying them together");
		_GetCommonScrpt.PlayVoiceover("vcoCombine_Intact_fuel_flashlight_rope_flashlight_band");
	}

	/// <summary>
	/// Intact fuel with glue: same sequence, key ending in glue.
	/// </summary>
	public void itm_intact_fuelitm_glue(){
		GameObject _AreRef = GameObject.Find("areaContainer"); GetObjectScript _GetObjScrpt = _AreRef.GetComponent<GetObjectScript>();			//> ARE
		GameObject _CommonRef = GameObject.Find("Common_Sounds"); DefineAllAudioScript _GetCommonScrpt = _CommonRef.GetComponent<DefineAllAudioScript>();	//> COM

		TextUpdateScript lblTextOutputScrpt = _GetObjScrpt.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

		lblTextOutputScrpt.ShowTextOutput("I just have to put it to the reactor, I don't need a glue");
		_GetCommonScrpt.PlayVoiceover("vcoCombine_Intact_fuel_glue");
	}

	/// <summary>
	/// Intact fuel with lance closes the intact fuel group.
	/// </summary>
	public void itm_intact_fuelitm_lance(){
		GameObject _AreRef = GameObject.Find("areaContainer"); GetObjectScript _GetObjScrpt = _AreRef.GetComponent<GetObjectScript>();			//> ARE
		GameObject _CommonRef = GameObject.Find("Common_Sounds"); DefineAllAudioScript _GetCommonScrpt = _CommonRef.GetComponent<DefineAllAudioScript>();	//> COM

		TextUpdateScript lblTextOutputScrpt = _GetObjScrpt.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

		lblTextOutputScrpt.ShowTextOutput("It's in perfect condition!");
		_GetCommonScrpt.PlayVoiceover("vcoCombine_Intact_fuel_lance");
	}

	/// <summary>
	/// Chain with sandwich begins the chain pairings and shows text only, with no voiceover key.
	/// The following chain methods do pass keys, with the prefix vcoCombine_Chain_.
	/// </summary>
	public void itm_chainitm_sandwich(){
		GameObject _AreRef = GameObject.Find("areaContainer"); GetObjectScript _GetObjScrpt = _AreRef.GetComponent<GetObjectScript>();			//> ARE
		GameObject _CommonRef = GameObject.Find("Common_Sounds"); DefineAllAudioScript _GetCommonScrpt = _CommonRef.GetComponent<DefineAllAudioScript>();	//> COM

		TextUpdateScript lblTextOutputScrpt = _GetObjScrpt.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

		lblTextOutputScrpt.ShowTextOutput("Chains don't eat");
	}
	
	/// <summary>
	/// Chain with board: same sequence, key ending in board.
	/// </summary>
	public void itm_chainitm_board(){
		GameObject _AreRef = GameObject.Find("areaContainer"); GetObjectScript _GetObjScrpt = _AreRef.GetComponent<GetObjectScript>();			//> ARE
		GameObject _CommonRef = GameObject.Find("Common_Sounds"); DefineAllAudioScript _GetCommonScrpt = _CommonRef.GetComponent<DefineAllAudioScript>();	//> COM

		TextUpdateScript lblTextOutputScrpt = _GetObjScrpt.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

		lblTextOutputScrpt.ShowTextOutput("To make some kind of weapon? No");
		_GetCommonScrpt.PlayVoiceover("vcoCombine_Chain_board");
	}

	/// <summary>
	/// Chain with slingshot shaft. The key keeps both parts of the item identifier, ending in
	/// slingshot_shaft.
	/// </summary>
	public void itm_chainitm_slingshot_shaft(){
		GameObject _AreRef = GameObject.Find("areaContainer"); GetObjectScript _GetObjScrpt = _AreRef.GetComponent<GetObjectScript>();			//> ARE
		GameObject _CommonRef = GameObject.Find("Common_Sounds"); DefineAllAudioScript _GetCommonScrpt = _CommonRef.GetComponent<DefineAllAudioScript>();	//> COM

		TextUpdateScript lblTextOutputScrpt = _GetObjScrpt.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

		lblTextOutputScrpt.ShowTextOutput("This chain is too large for that");
		_GetCommonScrpt.PlayVoiceover("vcoCombine_Chain_slingshot_shaft");
	}

	/// <summary>
	/// Chain with slingshot uses a shorter key than the shaft pairing above, so the two stay
	/// distinct.
	/// </summary>
	public void itm_chainitm_slingshot(){
		GameObject _AreRef = GameObject.Find("areaContainer"); GetObjectScript _GetObjScrpt = _AreRef.GetComponent<GetObjectScript>();			//> ARE
		GameObject _CommonRef = GameObject.Find("Common_Sounds"); DefineAllAudioScript _GetCommonScrpt = _CommonRef.GetComponent<DefineAllAudioScript>();	//> COM

		TextUpdateScript lblTextOutputScrpt = _GetObjScrpt.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

		lblTextOutputScrpt.ShowTextOutput("Turn slingshot into a catapult? Hah, funny, but no");
		_GetCommonScrpt.PlayVoiceover("vcoCombine_Chain_slingshot");
	}

	/// <summary>
	/// Chain with short rope. The key ends in rope, dropping short, so it does not mirror the
	/// method name.
	/// </summary>
	public void itm_chainitm_short_rope(){
		GameObject _AreRef = GameObject.Find("areaContainer"); GetObjectScript _GetObjScrpt = _AreRef.GetComponent<GetObjectScript>();			//> ARE
		GameObject _CommonRef = GameObject.Find("Common_Sounds"); DefineAllAudioScript _GetCommonScrpt = _CommonRef.GetComponent<DefineAllAudioScript>();	//> COM

		TextUpdateScript lblTextOutputScrpt = _GetObjScrpt.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

		lblTextOutputScrpt.ShowTextOutput("I neither can, nor want to tie them together");
		_GetCommonScrpt.PlayVoiceover("vcoCombine_Chain_rope");
	}

	/// <summary>
	/// Chain with canned food: same sequence, key ending in canned_food.
	/// </summary>
	public void itm_chainitm_canned_food(){
		GameObject _AreRef = GameObject.Find("areaContainer"); GetObjectScript _GetObjScrpt = _AreRef.GetComponent<GetObjectScript>();			//> ARE
		GameObject _CommonRef = GameObject.Find("Common_Sounds"); DefineAllAudioScript _GetCommonScrpt = _CommonRef.GetComponent<DefineAllAudioScript>();	//> COM

		TextUpdateScript lblTextOutputScrpt = _GetObjScrpt.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

		// The literal goes to ShowTextOutput unchanged, including every character between its two
		// phrases. Nothing in this method converts or checks the text first.
		lblTextOutputScrpt.ShowTextOutput("Chains don't eat preserved foodÃƒÂ¢Ã¢â€šÂ¬Ã‚Â¦ or any at all");
		_GetCommonScrpt.PlayVoiceover("vcoCombine_Chain_canned_food");
	}

	/// <summary>
	/// Chain with flashlight: same sequence, key ending in flashlight.
	/// </summary>
	public void itm_chainitm_flashlight(){
		GameObject _AreRef = GameObject.Find("areaContainer"); GetObjectScript _GetObjScrpt = _AreRef.GetComponent<GetObjectScript>();			//> ARE
		GameObject _CommonRef = GameObject.Find("Common_Sounds"); DefineAllAudioScript _GetCommonScrpt = _CommonRef.GetComponent<DefineAllAudioScript>();	//> COM

		TextUpdateScript lblTextOutputScrpt = _GetObjScrpt.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

		lblTextOutputScrpt.ShowTextOutput("I already see it");
		_GetCommonScrpt.PlayVoiceover("vcoCombine_Chain_flashlight");
	}

	/// <summary>
	/// Chain with glue: same sequence, key ending in glue.
	/// </summary>
	public void itm_chainitm_glue(){
		GameObject _AreRef = GameObject.Find("areaContainer"); GetObjectScript _GetObjScrpt = _AreRef.GetComponent<GetObjectScript>();			//> ARE
		GameObject _CommonRef = GameObject.Find("Common_Sounds"); DefineAllAudioScript _GetCommonScrpt = _CommonRef.GetComponent<DefineAllAudioScript>();	//> COM

		TextUpdateScript lblTextOutputScrpt = _GetObjScrpt.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

		lblTextOutputScrpt.ShowTextOutput("This chain looks strong enough already, no need to add glue here");
		_GetCommonScrpt.PlayVoiceover("vcoCombine_Chain_glue");
	}

	/// <summary>
	/// Chain with lance. Although its text approves of the pairing, this method does only what the
	/// others do: it shows a line and plays a clip. Nothing here creates an item, removes one or
	/// records progress.
	/// </summary>
	public void itm_chainitm_lance(){
		GameObject _AreRef = GameObject.Find("areaContainer"); GetObjectScript _GetObjScrpt = _AreRef.GetComponent<GetObjectScript>();			//> ARE
		GameObject _CommonRef = GameObject.Find("Common_Sounds"); DefineAllAudioScript _GetCommonScrpt = _CommonRef.GetComponent<DefineAllAudioScript>();	//> COM

		TextUpdateScript lblTextOutputScrpt = _GetObjScrpt.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

		lblTextOutputScrpt.ShowTextOutput("Now this is a good idea! I just need to find the correct place");
		_GetCommonScrpt.PlayVoiceover("vcoCombine_Chain_lance");
	}

	/// <summary>
	/// Glue with towel is the only pairing here that starts with glue. Its key follows the same
	/// pattern with the prefix vcoCombine_Glue_.
	/// </summary>
	public void itm_glueitm_towel(){
		GameObject _AreRef = GameObject.Find("areaContainer"); GetObjectScript _GetObjScrpt = _AreRef.GetComponent<GetObjectScript>();			//> ARE
		GameObject _CommonRef = GameObject.Find("Common_Sounds"); DefineAllAudioScript _GetCommonScrpt = _CommonRef.GetComponent<DefineAllAudioScript>();	//> COM

		TextUpdateScript lblTextOutputScrpt = _GetObjScrpt.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

		lblTextOutputScrpt.ShowTextOutput("Time for pranks is over");
		_GetCommonScrpt.PlayVoiceover("vcoCombine_Glue_towel");
	}
}
