// Stands in for the NGUI library: layout and scrolling (UIGrid, UITable, UIScrollView, UICenterOnChild,
// UICenterOnClick). Grids and tables place their children; scroll views keep their state only.
using System;
using System.Collections.Generic;
using UnityEngine;

public class UIGrid : MonoBehaviour
{
    public enum Arrangement { Horizontal, Vertical }

    public Arrangement arrangement = Arrangement.Horizontal;
    public int maxPerLine = 0;
    public float cellWidth = 200f;
    public float cellHeight = 200f;
    public bool hideInactive = false;

    protected bool mReposition = false;

    /// <summary>Repositions on the next Update.</summary>
    public bool repositionNow { set { if (value) { mReposition = true; enabled = true; } } }

    protected virtual void Start()
    {
        Reposition();
        enabled = false;
    }

    protected virtual void Update()
    {
        if (mReposition) Reposition();
        enabled = false;
    }

    public List<Transform> GetChildList()
    {
        Transform myTrans = transform;
        List<Transform> list = new List<Transform>();
        for (int i = 0; i < myTrans.childCount; ++i)
        {
            Transform t = myTrans.GetChild(i);
            if (!hideInactive || t.gameObject.activeInHierarchy) list.Add(t);
        }
        return list;
    }

    public Transform GetChild(int index)
    {
        List<Transform> list = GetChildList();
        return (index < list.Count) ? list[index] : null;
    }

    /// <summary>Lays the children out in cells from the top left, maxPerLine to a line.</summary>
    public virtual void Reposition()
    {
        mReposition = false;
        int x = 0, y = 0;
        foreach (Transform t in GetChildList())
        {
            float depth = t.localPosition.z;
            t.localPosition = (arrangement == Arrangement.Horizontal) ?
                new Vector3(cellWidth * x, -cellHeight * y, depth) :
                new Vector3(cellWidth * y, -cellHeight * x, depth);
            if (++x >= maxPerLine && maxPerLine > 0)
            {
                x = 0;
                ++y;
            }
        }
    }
}

public class UITable : MonoBehaviour
{
    public enum Direction { Down, Up }
    public enum Sorting { None, Alphabetic, Horizontal, Vertical, Custom }

    public int columns = 0;
    public Direction direction = Direction.Down;
    /// <summary>
    /// The sorting, pivot, cellAlignment and keepWithinPanel settings are stored, but Reposition
    /// reads none of them; NGUI's UITable orders its children by sorting (by name when Alphabetic)
    /// and places cells by pivot and cellAlignment.
    /// </summary>
    public Sorting sorting = Sorting.None;
    public UIWidget.Pivot pivot = UIWidget.Pivot.TopLeft;
    public UIWidget.Pivot cellAlignment = UIWidget.Pivot.TopLeft;
    public bool hideInactive = true;
    public bool keepWithinPanel = false;
    public Vector2 padding = Vector2.zero;

    /// <summary>Lays the children out in rows of columns cells, each column as wide and each row as high as
    /// its largest widget, children centred in their cells.</summary>
    public virtual void Reposition()
    {
        List<Transform> list = new List<Transform>();
        for (int i = 0; i < transform.childCount; ++i)
        {
            Transform t = transform.GetChild(i);
            if (!hideInactive || t.gameObject.activeInHierarchy) list.Add(t);
        }
        int cols = columns > 0 ? Math.Min(columns, list.Count) : list.Count;
        if (cols == 0) return;
        float[] colWidth = new float[cols];
        float[] rowHeight = new float[(list.Count + cols - 1) / cols];
        for (int i = 0; i < list.Count; ++i)
        {
            UIWidget w = list[i].GetComponent<UIWidget>();
            if (w == null) continue;
            colWidth[i % cols] = Math.Max(colWidth[i % cols], w.width * list[i].localScale.x);
            rowHeight[i / cols] = Math.Max(rowHeight[i / cols], w.height * list[i].localScale.y);
        }
        float x = 0f, y = 0f;
        for (int i = 0; i < list.Count; ++i)
        {
            int c = i % cols, r = i / cols;
            if (c == 0 && r > 0)
            {
                x = 0f;
                y += rowHeight[r - 1] + padding.y * 2f;
            }
            float cy = y + padding.y + rowHeight[r] * 0.5f;
            list[i].localPosition = new Vector3(x + padding.x + colWidth[c] * 0.5f,
                direction == Direction.Down ? -cy : cy, list[i].localPosition.z);
            x += colWidth[c] + padding.x * 2f;
        }
    }
}

public class UIScrollView : MonoBehaviour
{
    public delegate void OnDragNotification();

    /// <summary>
    /// Never called in this stub, since nothing drags the view; NGUI's scroll view calls it when a
    /// drag ends.
    /// </summary>
    public OnDragNotification onDragFinished;

    /// <summary>Nothing drags the view here.</summary>
    public bool isDragging { get { return false; } }
}

public class UICenterOnChild : MonoBehaviour
{
    public delegate void OnCenterCallback(GameObject centeredObject);

    public OnCenterCallback onCenter;

    GameObject mCenteredObject;

    public GameObject centeredObject { get { return mCenteredObject; } }

    /// <summary>
    /// Only records the target and calls onCenter; NGUI's version also springs the scroll view's
    /// panel so the target moves to the centre.
    /// </summary>
    public void CenterOn(Transform target)
    {
        mCenteredObject = target != null ? target.gameObject : null;
        if (onCenter != null) onCenter(mCenteredObject);
    }
}

public class UICenterOnClick : MonoBehaviour
{
    public void OnClick()
    {
        UICenterOnChild center = GetComponentInParent<UICenterOnChild>();
        if (center != null && center.enabled) center.CenterOn(transform);
    }
}
