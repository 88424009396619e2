/*
 * Static helpers shared by UI scripts. They destroy child GameObjects, place clickable empty
 * colliders over a link span inside a label that wraps onto a second line, convert between seconds
 * since 1970-1-1 and DateTime, and shorten large numbers with the 万 unit. None of the helpers hold
 * state. pushLink depends on Common.res having been assigned so it can instantiate the collider
 * prefab under the label.
 */
using UnityEngine;
using System;
public class MyTools
{
    public delegate void CallBack();
    public static void DestroyChildren(GameObject go)
    {
        while (go.transform.childCount > 0)
        {
            Transform node = go.transform.GetChild(0);
            // GameObject.Destroy only takes effect at the end of the frame, so detaching the child
            // here is what lowers childCount; without it the loop would keep reading the same
            // child forever.
            node.parent = null;
            GameObject.Destroy(node.gameObject);
        }
    }

    public static void DestroyChildren(Transform tran)
    {
        DestroyChildren(tran.gameObject);
    }

    public static void Destroy(GameObject go)
    {
        UISpriteAnimation li = go.GetComponent<UISpriteAnimation>();
        if (li != null)
        {
            if (li.animname == "debuff10010")
            {
                Debug.Log("fuck");
            }
        }
        // Detaching first takes the object out of its parent's hierarchy at once, instead of after
        // the deferred Destroy runs.
        go.transform.parent = null;
        GameObject.Destroy(go);
    }


    //处理带角标文本的链接转换
    public static void pushLink(UILabel label, UILabel label_start, UILabel label_end, ECollider vo, UIEventListener.VoidDelegate onClick)
    {
        // label_start and label_end widths mark where the link begins and ends, measured against
        // the label's own width. When both exceed it, the whole link sits on the second line, so x
        // is shifted back by label.width and y is one and a half font sizes down.
        if (label_end.width > label.width && label_start.width > label.width)
        {
            GameObject c = Common.res.AddChildLocal(label.gameObject, "UI/Chat/emptyCollider");
            EmptyCollider ec = c.GetComponent<EmptyCollider>();
            ec.ecollider = vo;
            c.transform.localPosition = new Vector3(label_start.width - label.width + (label_end.width - label_start.width) / 2.0f, -label.fontSize - label.fontSize / 2.0f, 0);
            BoxCollider box = ec.GetComponent<BoxCollider>();
            box.size = new Vector3(label_end.width - label_start.width, label.fontSize);
            UIEventListener.Get(c).onClick = onClick;
        }
        else if (label_end.width > label.width && label_start.width < label.width)
        {
            // Link starts on line one and wraps. With label.width 300, start 250 and end 400, the
            // first collider is centred at x 275 and is 50 wide, and the second, on line two, is
            // centred at x 50 and is 100 wide.
            GameObject c1 = Common.res.AddChildLocal(label.gameObject, "UI/Chat/emptyCollider");
            EmptyCollider ec1 = c1.GetComponent<EmptyCollider>();
            ec1.ecollider = vo;
            c1.transform.localPosition = new Vector3(label_start.width + (label.width - label_start.width) / 2.0f, -label.fontSize / 2.0f, 0);
            BoxCollider box1 = ec1.GetComponent<BoxCollider>();
            box1.size = new Vector3(label.width - label_start.width, label.fontSize);
            UIEventListener.Get(c1).onClick = onClick;
            GameObject c2 = Common.res.AddChildLocal(label.gameObject, "UI/Chat/emptyCollider");
            EmptyCollider ec2 = c2.GetComponent<EmptyCollider>();
            ec2.ecollider = vo;
            c2.transform.localPosition = new Vector3((label_end.width - label.width) / 2.0f, -label.fontSize - label.fontSize / 2.0f, 0);
            BoxCollider box2 = ec2.GetComponent<BoxCollider>();
            box2.size = new Vector3(label_end.width - label.width, label.fontSize);
            UIEventListener.Get(c2).onClick = onClick;
        }
        else
        {
            // Both ends fit within the first line, so a single collider spans from start to end,
            // centred half a font size down.
            GameObject c = Common.res.AddChildLocal(label.gameObject, "UI/Chat/emptyCollider");
            EmptyCollider ec = c.GetComponent<EmptyCollider>();
            ec.ecollider = vo;
            c.transform.localPosition = new Vector3(label_start.width + (label_end.width - label_start.width) / 2.0f, -label.fontSize / 2.0f, 0);
            BoxCollider box = ec.GetComponent<BoxCollider>();
            box.size = new Vector3(label_end.width - label_start.width, label.fontSize);
            UIEventListener.Get(c).onClick = onClick;
        }
    }

    public static int GMT()
    {
        // Seconds since 1970-1-1 measured with the UTC clock, truncated to int.
        var timeDif = DateTime.UtcNow - DateTime.Parse("1970-1-1");
        return (int)timeDif.TotalSeconds;
    }

    public static DateTime ConvertIntToDatetime(long time)
    {
        // Adds the seconds to 1970-1-1 and converts the result to local time. Because the parsed
        // date has Unspecified kind, ToLocalTime treats it as UTC.
        return DateTime.Parse("1970-1-1").AddSeconds(time).ToLocalTime();
    }

    //将数字转换成万字符串格式
    public static string NumFormat(int num)
    {
        // Integer division truncates, so 9999 stays "9999", 19999 becomes "1万" and 250000 becomes
        // "25万".
        return (num < 10000) ? num.ToString() : (num / 10000) + "万";
    }
}
