/*
 * Displays a long vertical list through a fixed pool of props inside a clipped UIPanel, recycling
 * the pool as the view scrolls. CreateProp builds a pool of propGroupSize × propGroupNum rows with
 * columnLimit props each. Update calls RefreshUI whenever the window's top edge crosses a row
 * boundary or a request flag is set. RefreshUI maps each pool row onto a data row of the protected
 * propDataArray, moves the props to that row's position and hands them its data.
 * ReCalculateScrollBar then sizes the scroll bar from the same clip region.
 */
using System.Collections.Generic;
using UnityEngine;

public abstract class ImprovedUICustomPropRoot : MonoBehaviour
{
    public UIPanel theUIPanel;
    public bool checkVertical = true;
    public bool checkHorizontal;
    public int toCreatePropNum;
    /// <summary>
    /// Set this to rebuild the pool on the next Update. That Update clears the flag before calling
    /// CreateProp, so the rebuild runs once.
    /// </summary>
    public bool toCreateCustomProps;
    public GameObject propPrefab;
    /// <summary>
    /// Entries are stored row by row: row r, column c sits at r * columnLimit + c. RefreshUI and
    /// ReCalculateScrollBar read its Length, so it must be set before either of them runs.
    /// </summary>
    protected ImprovedUICustomPropData[] propDataArray;
    public int cellWidth;
    public UIScrollBar horizontalScrollBar;
    public int cellHeight;
    public UIScrollBar verticalScrollBar;
    /// <summary>
    /// Set this to re-lay out the pool once on the next Update; that Update clears the flag first.
    /// </summary>
    public bool toRefreshUI;
    /// <summary>
    /// Pool of propGroupSize * propGroupNum * columnLimit items, stored row by row like the data
    /// and rebuilt by CreateProp.
    /// </summary>
    public ImprovedUICustomProp[] propObejctArray;
    /// <summary>
    /// Props per row; also the stride between rows in both the pool and the data array.
    /// </summary>
    public int columnLimit = 1;
    /// <summary>
    /// Rows per group. With the default 5 and four groups the pool holds 20 rows, and RefreshUI's
    /// thresholds of 5, 10 and 15 rows scale with this value.
    /// </summary>
    public int propGroupSize = 5;
    /// <summary>
    /// RefreshUI's cases handle group indexes 0 to 3 only, so they depend on this staying 4.
    /// </summary>
    private int propGroupNum = 4;
    /// <summary>
    /// Starts at a value that the first computed row value differs from in ordinary layouts, so the
    /// first Update refreshes.
    /// </summary>
    private int lastFrameValue = -100;

    private int PropGroupHeight
    {
        get
        {
            return propGroupSize * cellHeight;
        }
    }

    private int PropGroupWidth
    {
        get
        {
            return propGroupSize * cellWidth; ;
        }
    }

    /// <summary>
    /// Returns null for any position outside the array, negative ones included, so props mapped
    /// past either end get null data and deactivate.
    /// </summary>
    private ImprovedUICustomPropData GetPropDataInArray(int propDataPosition)
    {
        if (propDataPosition >= 0 && propDataPosition < propDataArray.Length)
            return propDataArray[propDataPosition];

        return null;
    }

    void Awake()
    {
        // Cached so that ResetPosition can restore the list's original local position.
        startPosition = this.transform.localPosition;
    }

    public abstract void OnPropClicked(string clickedBtnName, ImprovedUICustomProp clickedProp);

    protected abstract void AfterCreateCustomProp();

    // Use this for initialization
    void Start()
    {
        // Subscribes to each bar that is present and makes it fully opaque.
        if (verticalScrollBar != null)
        {
            EventDelegate del = new EventDelegate(OnVerticalBar);
            verticalScrollBar.onChange.Add(del);
            verticalScrollBar.alpha = 1f;
        }
        if (horizontalScrollBar != null)
        {
            EventDelegate del = new EventDelegate(OnHorizontalBar);

            horizontalScrollBar.onChange.Add(del);
            horizontalScrollBar.alpha = 1f;
        }

    }

    private Vector3 startPosition;
    public void ResetPosition()
    {
        this.transform.localPosition = startPosition;
    }

    // Update is called once per frame
    public virtual void Update()
    {
        if (toCreateCustomProps)
        {
            toCreateCustomProps = false;
            CreateProp(toCreatePropNum);
        }

        if (toRefreshUI)
        {
            toRefreshUI = false;
            RefreshUI();
        }

        // The floor of the window's top edge in cell units changes only when the edge crosses a
        // row boundary, so RefreshUI runs once per row scrolled rather than every frame. Example:
        // with cellHeight 100, a top edge moving from -550 to -620 changes the value from -6 to
        // -7.
        int curFrameValue = Mathf.FloorToInt(CalculateStartYOfWindow() / cellHeight);
        if (lastFrameValue != curFrameValue)
        {
            lastFrameValue = curFrameValue;
            RefreshUI();
        }
    }

    /// <summary>
    /// Gives the top edge of the visible window in panel-local y: half the clip height plus the
    /// vertical clip offset. Rows sit at y = -row * cellHeight below 0, so scrolling down makes
    /// this value negative.
    /// </summary>
    float CalculateStartYOfWindow()
    {
        return theUIPanel.baseClipRegion.w / 2 + theUIPanel.clipOffset.y;
    }
    public void RefreshUI()
    {
        int startIndex = 0;
        int mPage = 0, mStartIndex = 0;
        if (checkVertical)
        {
            float givenOffset = CalculateStartYOfWindow();
            // 计算滚到了哪里
            startIndex = Mathf.FloorToInt(-givenOffset / cellHeight);
            // startIndex is the first visible data row. Example: clip height 400, clipOffset.y
            // -750 and cellHeight 100 give a top edge of -550 and startIndex 5. A window above the
            // content top is clamped to row 0.
            startIndex = Mathf.Max(startIndex, 0);

            // Splits the row into a page of pool-sized blocks (20 rows by default) and an offset
            // within that page. Example: startIndex 37 gives mPage 1 and mStartIndex 17.
            mPage = startIndex / (propGroupSize * propGroupNum);
            mStartIndex = startIndex % (propGroupSize * propGroupNum);
            // 计算总共有那么高
            float totalYMax = propGroupSize * propGroupNum * PropGroupHeight;
        }
        else if (checkHorizontal)
        {
            Debug.LogError("NotImplemented");
        }
        else
        {
            Debug.LogError("FuckingNo");
        }
        if (mStartIndex > (propGroupSize * propGroupNum))
            Debug.LogError("WTF");
        // Every case keeps pool row p on data row p + k * 20, choosing k per group so the pool
        // covers rows around the window. For offsets 16 to 19, groups 2 and 3 stay on the current
        // page and groups 0 and 1 move to the next. Example: startIndex 37 puts pool rows 10-19 on
        // data rows 30-39 and pool rows 0-9 on data rows 40-49.
        if (mStartIndex > (propGroupSize * (3)))
        {
            for (int rowGroupPassed = 0; rowGroupPassed < propGroupNum; rowGroupPassed++)
            {// 这里高12 号， 012 都得配成345
                // 1233|45
                // 0121|23
                // 01232|34
                for (int i = 0; i < propGroupSize; i++)
                {
                    int propArrayIndex = rowGroupPassed * propGroupSize + i;
                    if (rowGroupPassed == 0 || rowGroupPassed == 1)
                    {
                        // xIndex is the data row. The prop in column j moves to x = j * cellWidth,
                        // y = -xIndex * cellHeight, keeping its z, and gets data entry xIndex *
                        // columnLimit + j.
                        int xIndex = propArrayIndex + ((mPage + 1) * (propGroupSize * propGroupNum));
                        for (int j = 0; j < columnLimit; j++)
                        {
                            Vector3 preLocal = propObejctArray[propArrayIndex * columnLimit + j].gameObject.transform.localPosition;
                            propObejctArray[propArrayIndex * columnLimit + j].gameObject.transform.localPosition = new Vector3(j * cellWidth, xIndex * -cellHeight, preLocal.z);
                            propObejctArray[propArrayIndex * columnLimit + j].RelatedPropData =
                                GetPropDataInArray(xIndex * columnLimit + j);
                        }
                    }
                    else if (rowGroupPassed == 2 || rowGroupPassed == 3)
                    {
                        int xIndex = propArrayIndex + mPage * (propGroupSize * propGroupNum);
                        for (int j = 0; j < columnLimit; j++)
                        {
                            Vector3 preLocal = propObejctArray[propArrayIndex * columnLimit + j].gameObject.transform.localPosition;
                            propObejctArray[propArrayIndex * columnLimit + j].gameObject.transform.localPosition = new Vector3(j * cellWidth, xIndex * -cellHeight, preLocal.z);
                            propObejctArray[propArrayIndex * columnLimit + j].RelatedPropData =
                                GetPropDataInArray(xIndex * columnLimit + j);
                        }
                    }
                    else
                    {
                        Debug.LogError("WTF");
                    }
                }
            }
        }
        else if (mStartIndex > (propGroupSize * (2)))
        {
            for (int rowGroupPassed = 0; rowGroupPassed < propGroupNum; rowGroupPassed++)
            {// -2理论上只有012需要配置 
                // 0122|23
                // 01224|34
                for (int i = 0; i < propGroupSize; i++)
                {
                    int propArrayIndex = rowGroupPassed * propGroupSize + i;
                    if (rowGroupPassed == 0)
                    {
                        for (int j = 0; j < columnLimit; j++)
                        {
                            int xIndex = propArrayIndex + ((mPage + 1) * (propGroupSize * propGroupNum));
                            Vector3 preLocal = propObejctArray[propArrayIndex * columnLimit + j].gameObject.transform.localPosition;
                            propObejctArray[propArrayIndex * columnLimit + j].gameObject.transform.localPosition = new Vector3(j * cellWidth, xIndex * -cellHeight, preLocal.z);
                            propObejctArray[propArrayIndex * columnLimit + j].RelatedPropData =
                            GetPropDataInArray(xIndex * columnLimit + j);
                        }
                    }
                    else if (rowGroupPassed == 1 || rowGroupPassed == 2 || rowGroupPassed == 3)
                    {
                        for (int j = 0; j < columnLimit; j++)
                        {
                            int xIndex = propArrayIndex + mPage * (propGroupSize * propGroupNum);
                            Vector3 preLocal = propObejctArray[propArrayIndex * columnLimit + j].gameObject.transform.localPosition;
                            propObejctArray[propArrayIndex * columnLimit + j].gameObject.transform.localPosition = new Vector3(j * cellWidth, xIndex * -cellHeight, preLocal.z);
                            propObejctArray[propArrayIndex * columnLimit + j].RelatedPropData =
                            GetPropDataInArray(xIndex * columnLimit + j);
                        }
                    }
                    else
                    {
                        Debug.LogError("WTF");
                    }
                }
            }
        }
        else if (mStartIndex > (propGroupSize))
        {
            for (int rowGroupPassed = 0; rowGroupPassed < propGroupNum; rowGroupPassed++)
            {// 0-1 高度方便直接均等配
                for (int i = 0; i < propGroupSize; i++)
                {
                    int propArrayIndex = rowGroupPassed * propGroupSize + i;
                    if (rowGroupPassed == 0 || rowGroupPassed == 1 || rowGroupPassed == 2 || rowGroupPassed == 3)
                    {
                        for (int j = 0; j < columnLimit; j++)
                        {
                            int xIndex = propArrayIndex + ((mPage * (propGroupSize * propGroupNum)));
                            Vector3 preLocal = propObejctArray[propArrayIndex * columnLimit + j].gameObject.transform.localPosition;
                            propObejctArray[propArrayIndex * columnLimit + j].gameObject.transform.localPosition = new Vector3(j * cellWidth, xIndex * -cellHeight, preLocal.z);
                            propObejctArray[propArrayIndex * columnLimit + j].RelatedPropData =
                            GetPropDataInArray(xIndex * columnLimit + j);
                        }
                    }
                    else
                    {
                        Debug.LogError("WTF");
                    }
                }
            }
        }
        else if (mStartIndex >= (propGroupSize * (0)))
        {
            for (int rowGroupPassed = 0; rowGroupPassed < propGroupNum; rowGroupPassed++)
            {
                for (int i = 0; i < propGroupSize; i++)
                {
                    int propArrayIndex = rowGroupPassed * propGroupSize + i;
                    if (rowGroupPassed == 0 || rowGroupPassed == 1 || rowGroupPassed == 2)
                    {
                        for (int j = 0; j < columnLimit; j++)
                        {
                            int xIndex = propArrayIndex + mPage * (propGroupSize * propGroupNum);
                            Vector3 preLocal = propObejctArray[propArrayIndex * columnLimit + j].gameObject.transform.localPosition;
                            propObejctArray[propArrayIndex * columnLimit + j].gameObject.transform.localPosition = new Vector3(j * cellWidth, xIndex * -cellHeight, preLocal.z);
                            propObejctArray[propArrayIndex * columnLimit + j].RelatedPropData =
                            GetPropDataInArray(xIndex * columnLimit + j);
                        }
                    }
                    else if (rowGroupPassed == 3)
                    {
                        for (int j = 0; j < columnLimit; j++)
                        {
                            int xIndex = propArrayIndex + ((mPage - 1) * (propGroupSize * propGroupNum));
                            Vector3 preLocal = propObejctArray[propArrayIndex * columnLimit + j].gameObject.transform.localPosition;
                            propObejctArray[propArrayIndex * columnLimit + j].gameObject.transform.localPosition = new Vector3(j * cellWidth, xIndex * -cellHeight, preLocal.z);
                            propObejctArray[propArrayIndex * columnLimit + j].RelatedPropData =
                            GetPropDataInArray(xIndex * columnLimit + j);
                        }
                    }
                    else
                    {
                        Debug.LogError("WTF");
                    }
                }
            }
        }
        else
        {
            Debug.LogError("WTF");
        }
        // Runs after every relayout so the bar follows both the scroll position and the data
        // count.
        ReCalculateScrollBar();
    }

    /// <summary>
    /// Sets the vertical bar from where the clip window sits relative to content that spans from y
    /// 0 down to topLeft.y.
    /// </summary>
    private void ReCalculateScrollBar()
    {
        // 只有竖直的情况先搞定，横的先不管
        if (checkVertical)
        {
            Vector2 bottomRight = new Vector2(0, 0);
            // The content spans cellHeight × row count downward from y 0, with columnLimit entries
            // per row. An empty array gives zero height, and top / height is then not a finite number.
            Vector2 topLeft = new Vector2(0, -cellHeight * ((propDataArray.Length + columnLimit - 1) / columnLimit));
            Vector4 cr = theUIPanel.baseClipRegion;
            cr.y += theUIPanel.clipOffset.y;

            float halfHeight = cr.w * 0.5f;
            // top is the content hidden below the window and bottom is the content hidden above
            // it, both in pixels. Example: 2000 px of content and clip height 400 centred at -800
            // give top 1000 and bottom 600.
            float top = cr.y - halfHeight - topLeft.y;
            float bottom = bottomRight.y - halfHeight - cr.y;

            float bottomBound = bottomRight.y;
            float height = bottomBound - topLeft.y;
            // Dividing by the content height turns these into fractions clamped to 0..1, which are
            // 0.5 and 0.3 in the example.
            top = Mathf.Clamp01(top / height);
            bottom = Mathf.Clamp01(bottom / height);
            float sum = top + bottom;

            // OnVerticalBar does nothing while this is true, so the bar values written here are
            // not taken as a user drag.
            mIgnoreCallbacks = true;
            if (verticalScrollBar != null)
            {
                // barSize is the visible fraction, 0.2 for 400 of 2000 px. value is the share of
                // the hidden content that lies above, 0.3 / 0.8 = 0.375, and it is 0 when almost
                // everything fits.
                verticalScrollBar.barSize = 1f - sum;
                verticalScrollBar.value = sum > 0.001f ? 1f - top / sum : 0f;
            }
            mIgnoreCallbacks = false;
        }
        else if (checkHorizontal)
        {
            Debug.LogError("Not Implemented");
        }
        else
        {
            Debug.LogError("WTF");
        }
    }

    private void OnHorizontalBar()
    {
        Debug.LogError("NotImplemented");
    }

    private void OnVerticalBar()
    {
        if (!mIgnoreCallbacks)
        {
            // A bar that is not assigned reads as 0.
            float x = (horizontalScrollBar != null) ? horizontalScrollBar.value : 0f;
            float y = (verticalScrollBar != null) ? verticalScrollBar.value : 0f;
            UpdatePosition(x, y);
        }
    }

    private void UpdatePosition(float x, float y)
    {
        if(checkVertical)
        {
        }
        else if(checkHorizontal)
        {
            Debug.LogError("NotImplemented");
        }
        else
        {
            Debug.LogError("WTF");
        }
    }

    private bool mIgnoreCallbacks = false;

    /// <summary>
    /// Rebuilds the pool from propPrefab and then lays it out. The prefab must carry an
    /// ImprovedUICustomProp component, because each clone's component receives thePropRoot.
    /// </summary>
    public void CreateProp(int num)
    {
        propObejctArray = new ImprovedUICustomProp[propGroupSize * propGroupNum * columnLimit];

        // 先清楚子物体
        List<Transform> destroyList = new List<Transform>();
        // Children are gathered first because un-parenting them inside an index loop would shrink
        // childCount and skip every other child.
        for (int i = 0; i < this.gameObject.transform.childCount; i++)
        {
            Transform t = this.gameObject.transform.GetChild(i);
            destroyList.Add(t);
        }

        for (int i = 0; i < destroyList.Count; i++)
        {
            // Detaching removes the old props from the hierarchy at once, since Destroy only takes
            // effect after the current update loop.
            destroyList[i].parent = null;
            Destroy(destroyList[i].gameObject);
        }

        for (int i = 0; i < propGroupSize * propGroupNum * columnLimit; i++)
        {
            GameObject go = GameObject.Instantiate(propPrefab) as GameObject;
            go.name = string.Format("Prop{0}", i);
            go.transform.parent = this.transform;
            // Setting parent keeps the world transform, so local position and scale are reset
            // afterwards; RefreshUI then moves each prop to its row.
            go.transform.localPosition = new Vector3(0, 0, 0);
            go.transform.localScale = new Vector3(1, 1, 1);
            propObejctArray[i] = go.GetComponent<ImprovedUICustomProp>();
            propObejctArray[i].thePropRoot = this;
        }

        // This subclass hook runs before the first RefreshUI, so anything it prepares is in place
        // for that layout.
        AfterCreateCustomProp();
        RefreshUI();
    }
}
