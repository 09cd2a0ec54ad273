/*
 * Defines two component types holding item data. Item ties an item id to a display name and an
 * inventory image path, and ItemsGenericMargins pairs an id with x and y values.
 */
using UnityEngine;

public class Item : MonoBehaviour
{
    public string id;
    public string game_name;
    public string inventory_path;

    /// <summary>
    /// Defaults to a placeholder id and name with an empty image path.
    /// </summary>
    public Item()
    {
        this.id = "itm_generic";
        this.game_name = "Nameless_Item";
        this.inventory_path = string.Empty;
    }

    public Item(string id, string game_name, string inventory_path)
    {
        this.id = id;
        this.game_name = game_name;
        this.inventory_path = inventory_path;
    }
}

public class ItemsGenericMargins : MonoBehaviour
{
    public string id;
    public double x;
    public double y;
    /// <summary>
    /// Defaults to an empty id, with x and y both 1.0.
    /// </summary>
    public ItemsGenericMargins()
    {
        this.id = string.Empty;
        this.x = 1.0;
        this.y = 1.0;
    }

    public ItemsGenericMargins(string id, double x, double y)
    {
        this.id = id;
        this.x = x;
        this.y = y;
    }
}
