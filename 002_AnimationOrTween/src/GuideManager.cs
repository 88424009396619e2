/*
 * Runs a step-by-step tutorial from facade notifications: "guide_start" loads the step list and
 * the current index from the guide model, and "gevent" delivers guide events that move through the
 * steps. Each step is either running, waiting for its own finish event, or paused, waiting for the
 * next step's start event. When a step finishes it either moves straight on or pauses the guide;
 * pausing can add a modal overlay, clears the box and dialogue, and asks the model to parse the
 * next guide. nextStep builds each step's screen. mSteps, mStepId, isPaused and isInGuide are the
 * state these methods share.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;
using Tycoon;

public class GuideManager : INoticeResponder
{
    public StaticDataModel staticDataModel;

    /// <summary>
    /// Notification types this responder subscribes to; NotificationList returns them and
    /// NotifyHandler switches on them.
    /// </summary>
    IList<string> _noticeList = new[]{
        "gevent",
        "guide_start"
    };

    List<GuideStep> mSteps = new List<GuideStep>();

    /// <summary>
    /// Index into mSteps. While paused it points one before the step being waited for, which is why
    /// guideOnEvent looks at mStepId + 1.
    /// </summary>
    int mStepId;

    public bool isInGuide;
    public bool isShowDialogue;

    GuideModel mGuideModel;
    StaticDataModel mStaticDataModel;

    /// <summary>
    /// True while waiting for the next step's start event rather than the current step's finish
    /// event.
    /// </summary>
    public bool isPaused;

    /// <summary>
    /// Overlay added when a pausing step is modal; it is destroyed as soon as the next step starts.
    /// </summary>
    GameObject guidemodal;

    GuideDialogue mDialogue;

    /// <summary>
    /// Private, so the only way to build one is Instance(); construction registers with the facade
    /// and looks up both models by name.
    /// </summary>
    GuideManager()
    {
        Common.facade.RegisterResponder(this);
        mStaticDataModel = Common.facade.RetrieveModel("StaticDataModel") as StaticDataModel;
        mGuideModel = Common.facade.RetrieveModel("GuideModel") as GuideModel;
    }

    private static GuideManager _instance = null;
    public static GuideManager Instance()
    {
        if (_instance == null)
        {
            _instance = new GuideManager();
        }
        return _instance;
    }

    /// <summary>
    /// Unregisters and drops the singleton, so a later Instance() builds and registers a fresh one.
    /// </summary>
    public static void DestroyInstance()
    {

        Common.facade.RemoveResponder(_instance);
        _instance = null;
    }

    public IList<string> NotificationList()
    {
        return _noticeList;
    }

    public void NotifyHandler(INotification note)
    {
        switch (note.Type)
        {
            case "guide_start":
                startGuide();
                break;
            case "gevent":
                // The body must hold an EGuideEvent; any other body makes this cast throw.
                guideOnEvent((global::EGuideEvent)note.Body);
                break;
        }
    }

    void startGuide()
    {
        isInGuide = true;
        isPaused = false;
        mSteps = mGuideModel.currentSteps;
        mStepId = mGuideModel.currentStepId;       
        // A step with no start event runs at once. Otherwise progress is saved and the index steps
        // back one. For example, currentStepId 3 becomes mStepId 2, and an event equal to step 3's
        // start event later resumes at 3.
        if (mSteps[mStepId].startEvent == global::EGuideEvent.None)
        {
            nextStep();
        }
        else
        {
            isPaused = true;
            if (!string.IsNullOrEmpty(mSteps[mStepId].remoteSaveId))
            {
                mGuideModel.DoSaveGuideAsk(mSteps[mStepId].remoteSaveId);
            }
            mStepId--;
        }
    }

    void guideOnEvent(global::EGuideEvent guideEvent)
    {
        if (!isInGuide)
        {
            return;
        }
        if (isPaused)
        {
            // The bounds check stops a pause after the last step from reading past the list;
            // events that don't match are ignored.
            if (mStepId + 1 < mSteps.Count && mSteps[mStepId + 1].startEvent == guideEvent)
            {
                isPaused = false;
                mStepId++;
                if (guidemodal != null)
                {
                    MyTools.Destroy(guidemodal);
                    guidemodal = null;
                }
                nextStep();
            }
        }
        else
        {
            if (mSteps[mStepId].finishEvent == guideEvent)
            {
                finishStep();
                // On a pause, mStepId stays on the finished step, so the next step's start event
                // resumes the guide.
                if (mSteps[mStepId].pauseWhenFinish)
                {
                    isPaused = true;
                    // The null check keeps repeated pauses from stacking a second overlay.
                    if (mSteps[mStepId].isModalWhenPause && guidemodal == null)
                    {
                        guidemodal = Common.res.AddChildLocal(Common.ui.guideLayer, "UI/Guide/GuideModal");
                    }
                    clearGuide();
                }
                else
                {
                    mStepId++;
                    nextStep();
                }
            }
        }       
    }

    void clearGuide()
    {
        Common.ui.CloseGuideBox();
        if (mDialogue != null)
        {
            MyTools.Destroy(mDialogue.gameObject);
        }
        mDialogue = null;
        mGuideModel.parseNextGuide();
    }

    void finishStep()
    {
        if (!string.IsNullOrEmpty(mSteps[mStepId].remoteSaveId))
        {
            mGuideModel.DoSaveGuideAsk(mSteps[mStepId].remoteSaveId);
        }
        if (mSteps[mStepId].battlePlayWhenFinish)
        {

            Common.facade.SendNotification("vv_battle_play");
        }           
    }

    /// <summary>
    /// Past the end the guide stops; otherwise the window switches first, then the dialogue, the
    /// battle pause and the guide box.
    /// </summary>
    void nextStep()
    {
        if (mStepId >= mSteps.Count)
        {
            isInGuide = false;
            clearGuide();
            return;
        }
        if (!string.IsNullOrEmpty(mSteps[mStepId].winName))
        {
            Common.ui.SwitchWin(mSteps[mStepId].winName, mSteps[mStepId].winData);
        }
        GuideStep step = mSteps[mStepId];
        if (!string.IsNullOrEmpty(step.dialogueId))
        {
            if (mDialogue == null)
            {
                // Created once and reused; depth 300 lifts it above the window just switched to.
                mDialogue = Common.res.AddChildLocal(Common.ui.guideLayer, "UI/Guide/GuideDialogue").GetComponent<GuideDialogue>();
                NGUITools.AdjustDepth(mDialogue.gameObject, 300);
                showDialogue(step);
            }
            else
            {
                showDialogue(step);
            }
        }
        else
        {
            if (mDialogue != null)
            {
                // Hidden, not destroyed, so a later dialogue step reuses it.
                mDialogue.gameObject.SetActive(false);
            }
        }
        if (step.battlePauseWhenStart)
        {
            Common.facade.SendNotification("vv_battle_pause");
        }
        
        GuideBox box = Common.ui.ShowGuideBox(step.boxPrefab);
        if (step.isAutoTouchPos)
        {
            box.initTouchPos(step.autoTouchPos);
        }
    }

    void showDialogue(GuideStep step)
    {
        mDialogue.gameObject.SetActive(true);
        mDialogue.SetGirl(step.girlPos, step.isShort);
        mDialogue.dialogueMsg = mStaticDataModel.guideDic[step.dialogueId];                
        // dialoguePos 0, 1 and 2 map to y 0, -205 and -305; any other value leaves the previous
        // position.
        if (step.dialoguePos == 0)
        {
            mDialogue.transform.localPosition = new Vector3(0, 0, 0);
        }
        else if (step.dialoguePos == 1)
        {
            mDialogue.transform.localPosition = new Vector3(0, -205, 0);
        }
        else if (step.dialoguePos == 2)
        {
            mDialogue.transform.localPosition = new Vector3(0, -305, 0);
        }
    }
}
