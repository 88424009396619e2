/*
 * Test scene driver. It reads skill rows from the skill XML resource, merges rows that share a
 * motion id, sorts them by id, and lets three buttons step through them and spawn the selected
 * skill's effect under e_layer. Start has to run before any button handler. It assigns the shared
 * Common.res and Common.ui managers that SkillEffect and MyTools rely on, and it fills mList,
 * which the handlers index through currentId.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class SkillTest : MonoBehaviour
{
    public UIImageButton btnUp;
    public UIImageButton btnDown;
    public UIImageButton btnPlay;
    private int currentId = 0;
    public GameObject e_layer;
    public UILabel mInfo;

    private Dictionary<int, SkillTestVO> mSkillDic = new Dictionary<int, SkillTestVO>();
    private List<SkillTestVO> mList = new List<SkillTestVO>();
    // Use this for initialization
    void Start()
    {
        // The AssetsManager and UIManager must sit on this same GameObject, because every later
        // resource load goes through these shared statics.
        Common.res = this.GetComponent<AssetsManager>();
        Common.ui = this.GetComponent<UIManager>();


        TextAsset xmlText = Resources.Load("laji/skill") as TextAsset;
        string text = xmlText.text;
        XMLParser xmlParser = new XMLParser();
        XMLNodeList xmlNodeList = xmlParser.Parse(text).GetNodeList("root>0>item");
        foreach (XMLNode xmlNode in xmlNodeList)
        {
            SkillTestVO vo = new SkillTestVO();
            string id = xmlNode.GetValue("@motion");
            vo.name = xmlNode.GetValue("@condDisc");
            // Rows with no motion id or an id of "0" are dropped; the name is read first but
            // discarded along with the row.
            if (id == string.Empty || id == "0")
            {
                continue;
            }
            vo.id = int.Parse(id);
            // Rows sharing an id keep the first row's object and append names, so two rows with id
            // 5 named "A" and "B" become "A| B".
            if (mSkillDic.ContainsKey(vo.id))
            {
                SkillTestVO temp = mSkillDic[vo.id];
                temp.name = temp.name + "| " + vo.name;
            }
            else
            {
                mSkillDic[vo.id] = vo;
            }
        }
        foreach (SkillTestVO vo in mSkillDic.Values)
        {
            mList.Add(vo);
        }
        // The dictionary gives no order guarantee, so the values are copied into a list and sorted
        // ascending by id. This makes Up and Down step in id order.
        mList.Sort(onSortById);
        for (int i = 0; i < mList.Count; i++)
        {
            Debug.Log(mList[i].id + ":" + mList[i].name);
        }
        // Assumes at least one usable row was read, since currentId starts at 0.
        mInfo.text = mList[currentId].name + ": " + mList[currentId].id;
        UIEventListener.Get(btnUp.gameObject).onClick = onUp;
        UIEventListener.Get(btnDown.gameObject).onClick = onDown;
        UIEventListener.Get(btnPlay.gameObject).onClick = onPlay;
        Debug.Log(mList.Count);
    }

    private void onPlay(GameObject go)
    {
        createSkill();
    }

    private void onUp(GameObject go)
    {
        currentId++;
        // Wraps around: with three entries, stepping up from index 2 returns to 0, and stepping
        // down from 0 goes to 2.
        if (currentId >= mList.Count) { currentId = 0; }
        // Existing effects are cleared before the next one is created, whereas onPlay adds another
        // effect on top of what is already shown.
        MyTools.DestroyChildren(e_layer);
        createSkill();
    }

    private void onDown(GameObject go)
    {
        currentId--;
        if (currentId < 0) { currentId = mList.Count - 1; }
        MyTools.DestroyChildren(e_layer);
        createSkill();
    }

    private void createSkill()
    {
        mInfo.text = mList[currentId].name + ": " + mList[currentId].id;
        SkillEffect.Create(mList[currentId].id, null, e_layer);
    }

    private int onSortById(SkillTestVO a, SkillTestVO b)
    {
        if (a.id > b.id)
        {
            return 1;
        }
        else if (a.id < b.id)
        {
            return -1;
        }
        return 0;
    }
}

public class SkillTestVO
{
    public int id;
    public string name = string.Empty;
}
