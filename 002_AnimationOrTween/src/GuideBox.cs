/*
 * Tutorial mask. In empty mode, the object's own collider covers the whole screen and any click
 * sends a guide Click event. Otherwise, four colliders are resized every frame to surround
 * m_target, which blocks touches everywhere except over the target. The layout assumes a
 * 640-unit-high screen centred at the origin, using Screen.width when it lies between 960 and 1136
 * and 1136 otherwise.
 */
using UnityEngine;

public class GuideBox : MonoBehaviour {

    public BoxCollider m_up;
    public BoxCollider m_bottom;
    public BoxCollider m_left;
    public BoxCollider m_right;
    public UITexture m_target;

    public bool isEmpty = false;

    public GameObject m_touch_obj;
    public GameObject m_hand_obj;


    private void Awake()
    {
        if (isEmpty == true)
        {
            // Assigned with = rather than +=, so it replaces any earlier handler; isEmpty must be
            // set before Awake runs.
            UIEventListener.Get(gameObject).onClick = onClick;
        }
    }

    private void onClick(GameObject go)
    {
        Common.facade.SendNotification(NotifyConst.gevent, EGuideEvent.Click);

    }

    public void initTouchPos(Vector3 touchPos)
    {
        m_touch_obj.transform.localPosition = touchPos; 
    }

    public void init()
    {
        if (isEmpty == true)
        {
            float width = Screen.width;
            if (Screen.width < 960 || Screen.width > 1136)
            {
                width = 1136;
            }
            BoxCollider bc = gameObject.GetComponent<BoxCollider>();

            bc.size = new Vector3(width, 640, 1);

        }
        else
        {


            float z = 0;

            z = m_left.center.z;
            float screenWidth = Screen.width;
            if (Screen.width < 960 || Screen.width > 1136)
            {
                screenWidth = 1136;
            }

            // The target's x is the parent's local x plus its own. For example, screen 1136 with
            // the target at x 100 and 200 wide gives 568 + 100 - 100 = 568 from the left edge to
            // the target.
            float lWidth = screenWidth / 2 + m_target.transform.parent.localPosition.x + m_target.transform.localPosition.x - m_target.width / 2;
            m_left.size = new Vector3(lWidth, 640, 1);
            m_left.center = new Vector3(-screenWidth / 2 + lWidth / 2, 0, z);

            z = m_right.center.z;
            float rWidth = screenWidth / 2 - (m_target.transform.parent.localPosition.x + m_target.transform.localPosition.x + m_target.width / 2);
            m_right.size = new Vector3(rWidth, 640, 1);
            m_right.center = new Vector3((screenWidth / 2) - rWidth / 2, 0, z);

            z = m_up.center.z;
            // The up and bottom strips are only as wide as the target and span from its edges to y
            // 320 and y -320.
            float upHight = 320 - m_target.transform.parent.localPosition.y - m_target.transform.localPosition.y - m_target.height / 2;
            m_up.size = new Vector3(m_target.width, upHight, 1);
            m_up.center = new Vector3(m_target.transform.parent.localPosition.x + m_target.transform.localPosition.x, 320 - upHight / 2, z);

            z = m_bottom.center.z;
            float bHight = 320 + m_target.transform.parent.localPosition.y + m_target.transform.localPosition.y - m_target.height / 2;

            m_bottom.size = new Vector3(m_target.width, bHight, 1);
            m_bottom.center = new Vector3(m_target.transform.parent.localPosition.x + m_target.transform.localPosition.x, -320 + bHight / 2, z);
        
        }

    }
    void Update()
    {
        init();
    }
}
