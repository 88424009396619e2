/*
 * Plays background music through one AudioSource on this object and routes effect sounds through
 * NGUI, saving both switches in PlayerPrefs. Awake restores the switches through the properties,
 * and the isPlayBGM setter starts or stops the source only when the value changes.
 */
using UnityEngine;

public class AudioManager : MonoBehaviour {

    private AudioSource mAudioSource;
    int mCurrentBgmId;
    bool mIsPlayEffectSound = true;
    bool mIsPlayBGM = true;

    private void Awake()
    {
        mAudioSource = this.GetComponent<AudioSource>();
        if (mAudioSource == null)
            mAudioSource = this.gameObject.AddComponent<AudioSource>();

        if (PlayerPrefs.HasKey("isPlayEffectSound"))
        {
            // Goes through the property, so the stored value is written and saved again.
            isPlayEffectSound = PlayerPrefs.GetInt("isPlayEffectSound") == 0 ? false : true;    
        }
        if (PlayerPrefs.HasKey("isPlayBGM"))
        {
            isPlayBGM = PlayerPrefs.GetInt("isPlayBGM") == 0 ? false : true;
        }
    }

    public bool isPlayEffectSound
    {
        get { return mIsPlayEffectSound; }
        set { mIsPlayEffectSound = value; PlayerPrefs.SetInt("isPlayEffectSound", mIsPlayEffectSound ? 1 : 0);  PlayerPrefs.Save(); }
    }
    public bool isPlayBGM
    {
        get { return mIsPlayBGM; }
        set { 
            if (mIsPlayBGM != value)
            {
                mIsPlayBGM = value;
                PlayerPrefs.SetInt("isPlayBGM", mIsPlayBGM ? 1 : 0);
                PlayerPrefs.Save();
                if (mIsPlayBGM)
                    mAudioSource.Play();
                else
                    mAudioSource.Stop();
            }
        }
    }
	
	public void PlaySound(AudioClip clip)
    {
        if (!isPlayEffectSound)
            return;
		NGUITools.PlaySound(clip);
	}

    public void PlayBGM(int id)
    {
        // mCurrentBgmId starts at 0, so PlayBGM(0) returns at once until another id has been
        // played.
        if (id == mCurrentBgmId)
            return;
		
        AudioClip clip = Common.res.GetEffectSound(id);
        if (clip == null) {
            return;
        }

        mAudioSource.clip = clip;
        mAudioSource.loop = true;
        mAudioSource.volume = 1;
        mAudioSource.PlayDelayed(0.1f);
        mCurrentBgmId = id;
        // With music off, the clip is still assigned and recorded, so turning isPlayBGM on later
        // plays it.
        if(!isPlayBGM)
            mAudioSource.Stop();
    }
}
