/*
 * Stores an item identifier and its examine text as fields of a Unity component.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

public class ExamineItemClass : MonoBehaviour
{
    public string id;
    public string examine;

    public ExamineItemClass()
    {
        // Without arguments, the item gets the generic id and no examine text.
        id = "itm_generic";
        examine = null;
    }

    public ExamineItemClass(string id, string examine)
    {
        this.id = id;
        this.examine = examine;
    }
}
