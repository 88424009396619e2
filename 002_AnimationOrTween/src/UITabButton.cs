/*
 * Component that holds an arbitrary value attached to a tab button.
 */
using UnityEngine;

public class UITabButton : MonoBehaviour
{
    public object value;
}
