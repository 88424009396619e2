/*
 * Makes a set of UIImageButtons behave as exclusive tabs. Each registered button maps to a value.
 * Clicking a button disables it, shows its pressed sprite, shifts it by posOffset and reports its
 * value through onChange, while the previously selected tab is shifted back and re-enabled.
 * SetSelectTab selects a tab by value, the same way as a click.
 */
using UnityEngine;
using System.Collections.Generic;

public class UITabGroup : MonoBehaviour
{
    public delegate void OnChanged(object value);

    public UIImageButton mCurrentBtn;
    private Dictionary<UIImageButton, object> mValuesDic = new Dictionary<UIImageButton, object>();

    public OnChanged onChange;
    public Vector3 posOffset = Vector3.zero;

    public void AppendTabButton(UIImageButton button, object value)
    {
        button.isTabButton = true;
        // Dictionary.Add throws if the same button is registered twice.
        mValuesDic.Add(button, value);
        UIEventListener.Get(button.gameObject).onClick = onButtonClick;
    }

    public void SetSelectTab(object value)
    {
        foreach (UIImageButton btn in mValuesDic.Keys)
        {
            // Compares with the stored value's Equals and selects the first match; if no value
            // matches, nothing changes.
            if (mValuesDic[btn].Equals(value))
            {
                onButtonClick(btn.gameObject);
                break;
            }
        }
    }

    private void onButtonClick(GameObject go)
    {
        if (mCurrentBtn != null)
        {
            // Adding posOffset undoes the subtraction made when this button was selected, so the
            // two shifts have to stay paired.
            mCurrentBtn.transform.localPosition = mCurrentBtn.transform.localPosition + posOffset;
            mCurrentBtn.isEnabled = true;
        }

        UIImageButton button = go.GetComponent<UIImageButton>();
        button.isEnabled = false;
        button.target.spriteName = button.pressedSprite;
        button.target.MakePixelPerfect();

        mCurrentBtn = button;
        go.transform.localPosition = go.transform.localPosition - posOffset;
        if (onChange != null)
        {
            onChange(mValuesDic[button]);
        }
    }

    public void Dispose()
    {
        // Event handlers already attached to the buttons stay in place; only the group's own state
        // is cleared.
        this.onChange = null;
        this.mCurrentBtn = null;
        this.mValuesDic.Clear();
    }
}
