/*
 * Holds three strings, From, To and Side; the parameterless constructor sets them empty and the
 * other copies its arguments.
 */
using UnityEngine;


public class ElevatorClass : MonoBehaviour
{
    public string From;
    public string To;
    public string Side;

    public ElevatorClass()
    {
        From = string.Empty;
        To = string.Empty;
        Side = string.Empty;
    }

    public ElevatorClass(string From, string To, string Side)
    {
        this.From = From;
        this.To = To;
        this.Side = Side;
    }
}
