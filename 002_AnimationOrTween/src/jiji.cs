/*
 * Endless scrolling test. Awake lays out ten copies of the tt texture 200 units apart under grid,
 * and Update slides the grid 100 units left every frame. Whenever the computed cell index moves
 * forward, the leftmost copies are moved past the rightmost one and given a texture loaded from
 * Resources. In this way ten objects cover an unending strip. Once the index passes 299, the grid
 * and all copies return to their starting layout.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class jiji : MonoBehaviour
{
    public GameObject grid;
    private int preId;
    private int offset;
    public UITexture tt;

    private int mCellWidth = 200;
    private List<UITexture> mTextureList = new List<UITexture>();
    private List<GameObject> mObjList = new List<GameObject>(); 
	// Use this for initialization
    private Vector3 startPos = Vector3.zero;
	void Awake () 
	{
		for(int i = 0;i<10;i++)
		{
            GameObject go = Instantiate(tt.gameObject) as GameObject;
			go.transform.parent = grid.transform;
            go.transform.localPosition = new Vector3(i * mCellWidth, 0, 0);
            go.transform.localScale = Vector3.one;
			mTextureList.Add(go.GetComponent<UITexture>());
            mObjList.Add(go);
		}

        // The click handler is attached to the template object tt, not to the copies.
        UIEventListener.Get(tt.gameObject).onClick += onclick;
        startPos = grid.transform.localPosition;
	}

	private int i = 1;
    private void onclick(GameObject go)
	{
	}

    // Update is called once per frame
    void Update()
    {
        grid.transform.localPosition -= Vector3.right * 100;
		// Cell index from the grid position, truncated toward zero; for example, x of -1000 gives
		// -(-200 / 200) = 1.
		int id = -(int)((grid.transform.localPosition.x+800) / mCellWidth);
        if (id != preId)
        {
			if(id-preId>1)
			{
				Debug.Log("dada" + (id-preId));
			}
            // Recycles one object for each cell crossed since the last frame; a zero or negative
            // difference recycles nothing.
            for (int i = 0; i < id - preId; i++)
            {
                GameObject go = mObjList[0];
                go.transform.localPosition = new Vector3(mObjList[mObjList.Count - 1].transform.localPosition.x + mCellWidth, 0, 0);

                mObjList.RemoveAt(0);
                mObjList.Add(go);
                // The resource number is offset from the cell index, so index 5 loads
                // "Img/cards/30014".
                StartCoroutine(loadimg(go.GetComponent<UITexture>(), id + 9 + 30000));
                go.GetComponent<UITexture>().MakePixelPerfect();
            }
            preId = id;
			if(preId>299)
			{
				grid.transform.localPosition = startPos;
				preId =0;
				id =0;
				for(int i = 0;i<mObjList.Count;i++)
				{
					mObjList[i].transform.localPosition = new Vector3((float)i * mCellWidth, 0, 0);
				}
				offset ++;
			}
        }
    }

    private IEnumerator loadimg(UITexture tmt, int id)
    {
        // Resources.Load is synchronous; yielding the texture only delays the assignment by one
        // frame.
        Texture img = Resources.Load("Img/cards/" + id) as Texture;
        yield return img;
        tmt.mainTexture = img;
    }

	private IEnumerator loadTxt()
	{
		while (i < 300) {
			WWW img = new WWW ("http://127.0.0.1/res/img_maxCard_" + i + ".jpg");
			Debug.Log (img.url);
			yield return img;
			Texture t = tt.mainTexture;
			tt.mainTexture = (Texture)img.texture;
			tt.MakePixelPerfect ();
			i++;
			i = i > 299 ? 0 : i;
		}
	}
}
