/*
 * Attaches a public day number to a GameObject for other code to read.
 */
using UnityEngine;

public class SevenDayItem : MonoBehaviour
{
    public int day;
}
