/*
 * Colors chosen in the Inspector; GameInit stores this component in Common.color so other code
 * reads them from there.
 */
using UnityEngine;

public class EColor : MonoBehaviour
{
	public Color ghost_white;
	public Color ghost_green;
	public Color ghost_blue;
	public Color ghost_purple;
	public Color ghost_gold;
	
	public Color casino_red;
	public Color casino_blue;
	
	public Color login_black;
	
	public Color rune_force_1;
	public Color rune_force_2;
	public Color rune_force_3;
	public Color rune_force_4;
	public Color rune_normal;
		
}
