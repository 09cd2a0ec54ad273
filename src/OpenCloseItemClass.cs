using UnityEngine;

//A variety of scripts that are attached to the common scripts (nongame-singular add-on)

//Openable items

public class OpenCloseItemClass : MonoBehaviour
{
	/// <summary>
	/// Defaults to the generic item id until a constructor or the inspector sets it.
	/// </summary>
	public string id = "itm_generic";
	public string openclose = null;

	public OpenCloseItemClass()
	{
		//Base constructor
	}

	/// <summary>
	/// MonoBehaviour instances are normally created by AddComponent, and that path never runs this
	/// constructor.
	/// </summary>
	public OpenCloseItemClass(string id, string openclose)
	{
		this.id = id;
		this.openclose = openclose;
	}
}
