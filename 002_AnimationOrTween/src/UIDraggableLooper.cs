/*
 * Recycles a fixed pool of element GameObjects inside an NGUI draggable panel to show a longer
 * list of data objects. Callers add objects with AddElementVO, set elementUpdateCall, then call
 * StartLoop. StartLoop builds loopElementNum rows of maxPerLine elements and binds them to the
 * first rows of data. Each frame, Update turns the panel offset into a row index. As the panel
 * scrolls, leftLoop or rightLoop moves a whole row from one end of the pool to the other and
 * rebinds it to the next or previous data row, so only the pooled rows ever exist.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[RequireComponent(typeof(UIPanel))]
public class UIDraggableLooper : MonoBehaviour
{
    /// <summary>
    /// Number of rows, each of maxPerLine elements, created in the pool.
    /// </summary>
    public int loopElementNum = 8;
    public UIDraggablePanel m_dragPanel;
    public string elementPrefabName = string.Empty;
    public UIGrid m_element_grid;
    public UIPanel m_scroll_panel;
    private List<object> mAllVOList = new List<object>();
    private Vector3 mPrePanelPos = Vector3.zero;
    private Vector4 mPrePanelClip = Vector4.zero;
    /// <summary>
    /// Keeps the pooled objects in creation order; unlike mlist it is never rotated.
    /// </summary>
    public List<GameObject> elementsList = new List<GameObject>();
    public ElementUpdateHandler elementUpdateCall;
    public bool isJumpBack = false;

    private List<TranPostion> mTranPosList = new List<TranPostion>();
    /// <summary>
    /// Total number of data rows: the data count divided by maxPerLine, rounded up.
    /// </summary>
    private int mTotalVolume = 0;

    /// <summary>
    /// Data row bound to the first pooled row in mlist; mRightIndex is the data row bound to the
    /// last one.
    /// </summary>
    private int mLeftIndex = 0;

    /// <summary>
    /// Set when a drag ends with isJumpBack on; Update then springs the panel to the nearest row
    /// once momentum has stopped.
    /// </summary>
    private int mRightIndex = 0;

    private bool mNeedToJump = false;


    private int pid = 0;
    private int mvoid = 0;

    /// <summary>
    /// 左移,最右边的移动到最左边
    /// </summary>
    private void leftLoop()
    {
        // The first maxPerLine objects in mlist form the top or left row. Each is given the data
        // that follows mRightIndex and is placed one cell beyond the current last row.
        int endIndex = this.loopElementNum - 1;
        List<GameObject> removeList = new List<GameObject>();
        for (int i = 0; i < this.m_element_grid.maxPerLine; ++i)
        {
            GameObject go = this.mlist[i];
            UIDraggableLooperElement element = go.GetComponent<UIDraggableLooperElement>();
            // With maxPerLine 2 and mRightIndex 4, the recycled row takes data items 10 and 11;
            // positions past the end of the data hide the element.
            int voIndex = (this.mRightIndex + 1) * this.m_element_grid.maxPerLine + i;
            if (voIndex >= 0 && voIndex < this.mAllVOList.Count)
            {
                element.vo = this.mAllVOList[voIndex];
                if (this.elementUpdateCall != null)
                {
                    this.elementUpdateCall(go);
                }
                if (!element.gameObject.activeInHierarchy)
                {
                    element.gameObject.SetActive(true);
                }
            }
            else
            {
                element.vo = null;
                element.gameObject.SetActive(false);
            }

            // The new position is read from the element in the same column of the current last
            // row. That is why it has to be computed before mlist is rotated below.
            if (m_element_grid.arrangement == UIGrid.Arrangement.Vertical)
                go.transform.localPosition = this.mlist[this.mlist.Count - this.m_element_grid.maxPerLine + i].transform.localPosition + new Vector3(0, -this.m_element_grid.cellHeight);
            else
                go.transform.localPosition = this.mlist[this.mlist.Count - this.m_element_grid.maxPerLine + i].transform.localPosition + new Vector3(this.m_element_grid.cellWidth, 0);
            removeList.Add(go);
        }

        // Moving the recycled objects from the front to the back keeps mlist in display order,
        // which the next leftLoop or rightLoop relies on.
        for (int i = 0; i < removeList.Count; i++)
        {
            this.mlist.RemoveAt(0);
            this.mlist.Add(removeList[i]);
        }

        this.mLeftIndex += 1;

        this.mRightIndex += 1;
    }

    /// <summary>
    /// 右移，最左边的移动到最右边
    /// </summary>
    private void rightLoop()
    {
        int endIndex = this.loopElementNum - 1;
        List<GameObject> removeList = new List<GameObject>();
        for (int i = 0; i < this.m_element_grid.maxPerLine; ++i)
        {
            int idx = this.mlist.Count - this.m_element_grid.maxPerLine + i;
            GameObject go = this.mlist[idx];
            UIDraggableLooperElement element = go.GetComponent<UIDraggableLooperElement>();
            // Mirror of leftLoop: the last row takes the data row just before mLeftIndex and is
            // placed one cell above, or to the left of, the current first row.
            int voIndex = (this.mLeftIndex - 1) * this.m_element_grid.maxPerLine + i;
            if (voIndex >= 0 && voIndex < this.mAllVOList.Count)
            {
                element.vo = this.mAllVOList[voIndex];
                if (this.elementUpdateCall != null)
                {
                    this.elementUpdateCall(go);
                }
                if (!element.gameObject.activeInHierarchy)
                {
                    element.gameObject.SetActive(true);
                }
            }
            else
            {
                element.vo = null;
                element.gameObject.SetActive(false);
            }

            if (m_element_grid.arrangement == UIGrid.Arrangement.Vertical)
                go.transform.localPosition = this.mlist[i].transform.localPosition - new Vector3(0, -this.m_element_grid.cellHeight);
            else
                go.transform.localPosition = this.mlist[i].transform.localPosition - new Vector3(this.m_element_grid.cellWidth, 0);
            removeList.Add(go);
        }

        // Each removal at the tail followed by an insert at position i keeps the untouched rows
        // contiguous, so the next rmidx again points at the next recycled object.
        for (int i = 0; i < removeList.Count; i++)
        {
            int rmidx = this.mlist.Count - this.m_element_grid.maxPerLine + i;
            this.mlist.RemoveAt(rmidx);
            this.mlist.Insert(i, removeList[i]);
        }

        this.mLeftIndex -= 1;

        this.mRightIndex -= 1;
    }

    public void AddElementVO(object vo)
    {
        this.mAllVOList.Add(vo);
    }

    public void RemoveElementVO(object vo)
    {
        // Rebuilds the whole pool from the remaining data, then scrolls back to the row that was
        // first before the removal.
        int tempLeft = mLeftIndex;
        this.mAllVOList.Remove(vo);
        object[] arr = new object[mAllVOList.Count];
        mAllVOList.CopyTo(arr);
        // Clear also destroys the pooled objects and drops elementUpdateCall, so the rebuilt
        // elements are bound without that callback unless it is assigned again.
        this.Clear();
        for (int i = 0; i < arr.Length; i++)
            AddElementVO(arr[i]);
        ifRemove = true;
        this.StartLoop();
        MoveToIdxNow(tempLeft);
    }

    bool ifRemove = false;
    public void MoveToIdxNow(int index)
    {
        // Moves the panel by index rows and shifts clipRange the opposite way, so the visible
        // window stays in place while the content scrolls. For example, index 3 with a cell height
        // of 100 raises the panel by 300 and lowers the clip centre by 300.
        if (this.m_element_grid.arrangement == UIGrid.Arrangement.Vertical)
        {
            float off = index * this.m_element_grid.cellHeight;
            this.m_scroll_panel.transform.localPosition = mPrePanelPos + new Vector3(0, off);
            m_scroll_panel.clipRange = mPrePanelClip + new Vector4(0, -off, 0, 0);
        }
        else
        {
            float off = index * this.m_element_grid.cellWidth;
            this.m_scroll_panel.transform.localPosition = mPrePanelPos + new Vector3(-off, 0);
            m_scroll_panel.clipRange = mPrePanelClip + new Vector4(off, 0,0,0);
        }
    }

    private float GetPanelLocalOff(int index)
    {
        return index * this.m_element_grid.cellHeight;
    }

    public void GoToIndex(int idx)
    {
        mLeftIndex = idx;
        mRightIndex = loopElementNum - 1 + mLeftIndex;

    }

    public void StartLoop()
    {
        if (string.IsNullOrEmpty(this.elementPrefabName))
        {
            throw new Exception("元素的prefab名未设定");
        }
        this.mlist.Clear();
        this.elementsList.Clear();
        // The UIGrid is disabled so it does not re-lay-out elements that this class positions by
        // hand.
        this.m_element_grid.enabled = false;
        int lastIndex = 0;
        if (this.m_element_grid.maxPerLine == 0)
        {
            this.m_element_grid.maxPerLine = 1; //如果未设就设为1
        }
        Debug.Log("ele num:" + mAllVOList.Count);
        // With 13 data items, maxPerLine 2 and loopElementNum 5, there are 7 data rows in total
        // and 5 are shown, so 10 elements are created.
        var showNum = Mathf.Min(this.loopElementNum, Mathf.CeilToInt(this.mAllVOList.Count * 1.0f / this.m_element_grid.maxPerLine));
        this.mTotalVolume = Mathf.CeilToInt(this.mAllVOList.Count * 1.0f / this.m_element_grid.maxPerLine);
        // One snap target per data row: the panel position at which that row sits at the start of
        // the view. The jump-back in Update uses these targets.
        for (int j = 0; j < this.mTotalVolume; j++)
        {
            if (this.m_element_grid.arrangement == UIGrid.Arrangement.Vertical)
            {
                this.mTranPosList.Add(new TranPostion(this.gameObject.transform, mPrePanelPos + new Vector3(0, this.m_element_grid.cellHeight * j)));
            }
            else
            {
                this.mTranPosList.Add(new TranPostion(this.gameObject.transform, mPrePanelPos + new Vector3(-this.m_element_grid.cellWidth * j, 0)));
            }
        }

        for (int i = 0; i < showNum; ++i)
        {
            for (int j = 0; j < this.m_element_grid.maxPerLine; j++)
            {
                // In horizontal arrangement i runs along x and j down y; in vertical arrangement
                // the two are swapped.
                Vector3 v = new Vector3(this.m_element_grid.cellWidth * i, -this.m_element_grid.cellHeight * j);
                if (this.m_element_grid.arrangement == UIGrid.Arrangement.Vertical)
                {
                    v = new Vector3(this.m_element_grid.cellWidth * j, -this.m_element_grid.cellHeight * i);
                }
                var go = Common.res.AddChildLocal(this.m_element_grid.gameObject, elementPrefabName, v);
                // Adding UIDragPanelContents lets a drag that starts on an element move the panel.
                go.AddComponent<UIDragPanelContents>();
                UIDraggableLooperElement element = go.GetComponent<UIDraggableLooperElement>();
                if (element == null)
                {
                    throw new Exception("loop element没有挂载UIDraggableLooperElement脚本");
                }
                // lastIndex walks the data linearly, so slots past the end of the data, such as
                // the 14th slot with 13 items, are hidden with a null vo.
                if (lastIndex >= 0 && lastIndex < this.mAllVOList.Count)
                {
                    element.vo = this.mAllVOList[lastIndex];
                    if (this.elementUpdateCall != null)
                    {
                        this.elementUpdateCall(go);
                    }
                }
                else
                {
                    element.vo = null;
                    element.gameObject.SetActive(false);
                }
                this.mlist.Add(go);
                this.elementsList.Add(go);
                lastIndex++;
            }
        }
        // When every data item already has an element, the panel keeps its normal bounds;
        // otherwise Update switches them on and off.
        if (this.mAllVOList.Count <= this.mlist.Count)
        {
            m_dragPanel.restrictWithinPanel = true;
        }
        this.mLeftIndex = 0;
        this.mRightIndex = this.loopElementNum - 1;
    }

    private class TranPostion
    {
        /// <summary>
        /// Panel local position used as the snap target for one row; tran is stored but not read by
        /// this class.
        /// </summary>
        public Vector3 pos;

        public Transform tran;

        public TranPostion(Transform t, Vector3 p)
        {
            tran = t;
            pos = p;
        }
    }

    #region MonoBehaviour implementation

    /// <summary>
    /// Awake this instance.
    /// </summary>
    private void Awake()
    {
        m_scroll_panel = this.GetComponent<UIPanel>();
        m_dragPanel = this.GetComponent<UIDraggablePanel>();
        // The starting position and clip are captured as the baseline for every offset, row index
        // and reset that follows.
        mPrePanelPos = this.m_scroll_panel.transform.localPosition;
        mPrePanelClip = this.m_scroll_panel.clipRange;
        m_dragPanel.onDragFinished = onDragFinished;
        m_dragPanel.restrictWithinPanel = false;
    }

    private void onDragFinished()
    {
        if (this.isJumpBack)
            mNeedToJump = true;
    }

    /// <summary>
    /// Update this instance.
    /// </summary>
    private void Update()
    {
        float localOffidx = 0;
        if (this.m_element_grid.arrangement == UIGrid.Arrangement.Vertical)
            localOffidx = (this.m_scroll_panel.transform.localPosition.y - mPrePanelPos.y) / this.m_element_grid.cellHeight;
        else
            localOffidx = -(this.m_scroll_panel.transform.localPosition.x - mPrePanelPos.x) / this.m_element_grid.cellWidth;
        // Rows scrolled from the baseline, rounded: upward movement in vertical mode, leftward
        // movement in horizontal mode.
        int temp_pid = Mathf.RoundToInt(localOffidx);
        pid = temp_pid;

        if (this.mlist.Count > 0 && this.mAllVOList.Count > this.mlist.Count)
        {
            // Panel bounds apply only at the two ends of the data, because in the middle the
            // pooled content never spans the whole list.
            if ((pid <= 0) || (pid > mTotalVolume - loopElementNum + 1))
            {
                this.m_dragPanel.restrictWithinPanel = true;
            }
            else
            {
                this.m_dragPanel.restrictWithinPanel = false;
            }

            //卡牌数量大于元素栏数
            while (this.pid - this.mLeftIndex > 1)
            {
                // Keeps mLeftIndex one row behind pid. The while loop catches up on fast drags
                // that cross several rows in one frame; for example, pid 4 with mLeftIndex 0 runs
                // three leftLoops. It stops once no data row remains after mRightIndex.
                int voIndex = (this.mRightIndex + 1) * this.m_element_grid.maxPerLine;
                if (voIndex < this.mAllVOList.Count && voIndex >= 0)
                {
                    this.leftLoop();
                }
                else
                {
                    break;
                }
            }

            // Scrolling back works the other way: rows are recycled to the front while a data row
            // exists before mLeftIndex, which needs mLeftIndex of at least 1.
            while (this.pid - this.mLeftIndex < 1)
            {
                int voIndex = (this.mLeftIndex - 1) * this.m_element_grid.maxPerLine;
                if (voIndex < this.mAllVOList.Count && voIndex >= 0)
                {
                    this.rightLoop();
                }
                else
                {
                    break;
                }
            }
        }
        // Waits until the drag momentum has fully died down, then springs to the snap target of
        // the current row, with a negative row index clamped to 0.
        if (this.mNeedToJump)
        {
            //回弹到缩进顶端
            if (this.m_dragPanel.currentMomentum.Equals(Vector3.zero) && this.mTranPosList.Count > 0)
            {
                this.mNeedToJump = false;
                int index = pid;
                if (index < 0)
                {
                    index = 0;
                }
                SpringPanel.Begin(this.gameObject, this.mTranPosList[index].pos, 13f);
            }
        }
    }

    public void Clear()
    {
        // Resets both data and pool, and moves the panel back to its captured baseline; StartLoop
        // must be called again before anything is shown.
        this.elementUpdateCall = null;
        this.mlist.Clear();
        this.mvoid = 0;
        this.mAllVOList.Clear();
        this.mTranPosList.Clear();
        this.elementsList.Clear();
        this.mLeftIndex = 0;
        this.mRightIndex = 0;
        ResetPosition();
        MyTools.DestroyChildren(this.m_element_grid.gameObject);
    }

    public void ResetPosition()
    {
        this.m_scroll_panel.transform.localPosition = mPrePanelPos;
        m_scroll_panel.clipRange = mPrePanelClip;
    }

    private List<GameObject> mlist = new List<GameObject>();
    #endregion

    public delegate void ElementUpdateHandler(GameObject go);
}

/// <summary>
/// Base component that each pooled prefab must carry; vo is virtual so subclasses can react when
/// the looper assigns data to them.
/// </summary>
public class UIDraggableLooperElement : MonoBehaviour
{
    public virtual object vo { get; set; }
}
