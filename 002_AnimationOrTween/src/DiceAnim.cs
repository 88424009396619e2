/*
 * Plays a short dice roll. Once isupdate is set, Update counts 20 frames, switching the sprite
 * through faces "1" to "4" on every second frame, then clears isupdate, resets the count and calls
 * callbackDice. pos is not reset, so each roll starts on the face after the last one shown.
 */
using UnityEngine;
using System.Collections.Generic;

public class DiceAnim : MonoBehaviour {

    public UISprite m_s_dice;
    private List<int> list;
    private int pos;
    private int count;
    public bool isupdate = false;
    public MyTools.CallBack callbackDice;
    private void Awake()
    {
        list = new List<int>();
        for (int i = 1; i <= 4; i++)
        {
            list.Add(i);
        }
    }
	// Update is called once per frame
	void Update () 
    {
        if (count < 20 && isupdate)
        {
            count++;
            if (count % 2 == 0)
            {
                m_s_dice.spriteName = list[pos].ToString();
                pos++;
                if (pos == 4)
                {
                    pos = 0;
                }
            }
        }
        else if (count >= 20 && isupdate)
        {
            Debug.Log("d");
            isupdate = false;
            count = 0;
            callbackDice();
        }
	}
}
