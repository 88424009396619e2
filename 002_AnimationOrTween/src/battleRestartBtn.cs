using UnityEngine;

public class battleRestartBtn : MonoBehaviour {

    // Use this for initialization
    void Start()
    {
        // += adds to any click handlers already set rather than replacing them.
        UIEventListener.Get(this.gameObject).onClick += onClick;
    }

    private void onClick(GameObject go)
    {
        Common.facade.SendNotification("restartBattle");
    }

    // Update is called once per frame
    void Update()
    {

    }
}
