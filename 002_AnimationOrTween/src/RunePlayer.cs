/*
 * Shows a rune activation banner. PlayRune stores the director and callback, raises the round
 * label's render queue to 3000, and titles the banner with the rune name. It colours the title by
 * force 1 to 4. waitToFinish runs the callback once, sets the queue to 5000, drops the director
 * and destroys the banner.
 */
using UnityEngine;

public class RunePlayer : MonoBehaviour {

    public UILabel m_txt_title;
    public UISpriteAnimation m_movie;
    private MyTools.CallBack mCall;
    private float m_start_time;
    private bool isPlaying;
	private BattleDirector mDirector;
    void Awake()
    {
        m_txt_title.text = string.Empty;
    }

    public void PlayRune(int force,string name, MyTools.CallBack call,BattleDirector director)
    {
		mDirector = director;
		mDirector.m_txt_round.material.renderQueue = 3000;
        mCall = call;
		m_txt_title.text = "灵符 " + name + " 发动";
        // A force outside 1 to 4 keeps the title's current colour.
        switch (force)
        {
            case 1:
                m_txt_title.color = Common.color.rune_force_1;
                break;
            case 2:
                m_txt_title.color = Common.color.rune_force_2;
                break;
            case 3:
                m_txt_title.color = Common.color.rune_force_3;
                break;
            case 4:
                m_txt_title.color = Common.color.rune_force_4;
                break;
        }
        isPlaying = true;
    }

    private void waitToFinish()
    {
        if (mCall != null)
        {
            mCall();
        }
        mCall = null;
		mDirector.m_txt_round.material.renderQueue = 5000;
		mDirector = null;
        Destroy(gameObject);
    }
}
