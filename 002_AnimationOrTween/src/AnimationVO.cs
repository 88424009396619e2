/*
 * Holds a sprite name with integer X/Y offsets and a flip value, all set through the constructor.
 */
using UnityEngine;

public class AnimationVO {
	public int offsetX;
	public int offsetY;
	public int flip;
	public string spritename = string.Empty;

	public AnimationVO(int ox, int oy, string name, int flip) {
		offsetX = ox;
		offsetY = oy;
		spritename = name;
		this.flip = flip;
	}
}
