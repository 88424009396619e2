/*
 * On every frame where GameManager.b is set and GameManager.a is false, switches to the main UI
 * and sends mv_enter_game_succ.
 */
using UnityEngine;

public class videomanager : MonoBehaviour {
    void Start()
    {

    }
    void Update()
    {
        if (GameManager.a)
        {
            GameManager.b = true;
        }
        if (!GameManager.a && GameManager.b)
        {
            Common.ui.SwitchWin("UI/MainUI/MainUI");
            Common.facade.SendNotification("mv_enter_game_succ");
        }
    }
}
