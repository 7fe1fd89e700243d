/*
 * Scrolls one broadcast line from the right screen edge to fully off the left edge, then notifies
 * the manager and destroys itself. Update asks for the next broadcast once the text's right end
 * passes x = 0, so lines can follow closely while this one is still leaving.
 */
using UnityEngine;

public class BroadCastProp : MonoBehaviour
{
    public TweenPosition tween;
    public UILabel contentLabel;
    public float pixelLengthPerSecond;
    /// <summary>
    /// Makes sure each line asks for a successor at most once.
    /// </summary>
    private bool everSendForNext = false;

    public void Update()
    {
        if(everSendForNext == false)
        {
            // A label at x -410 with a printed width of 400 gives -10, so the request fires.
            if(contentLabel.transform.localPosition.x + contentLabel.printedSize.x < 0)
            {
                everSendForNext = true;
                BroadCastManager.Instance.AskForNewBroadCast();
            }
        }
    }

    public void ApplyInfo(C_Broadcast inputInfo)
    {
        contentLabel.transform.localPosition = new Vector3(Screen.width, 0, 0);
        contentLabel.text = inputInfo.Content;

        float contentPixelLength = contentLabel.printedSize.x;
        int preasure = GameData.Instance.recentBroadCastPreasure;
        // Speed grows 10 px/s per unit of pressure and is capped at 200: base 100 with pressure 15
        // gives 250, clamped to 200.
        float finalSpeed = Mathf.Min(preasure * 10 + pixelLengthPerSecond, 200f);

        // Duration covers the whole distance, text length plus two screen
        // widths. A 400 px text on a 1000 px screen at speed 100 takes 24 s.
        TweenPosition tweenPosition = TweenPosition.Begin(contentLabel.gameObject, (contentPixelLength + 2f * Screen.width) / finalSpeed, new Vector3(-contentPixelLength - Screen.width, 0, 0));
        tweenPosition.AddOnFinished(OnTweenFinished);
        gameObject.name = "Speed_" + finalSpeed;
    }

    //动画完成后回调
    private void OnTweenFinished()
    {
        BroadCastManager.Instance.OnBroadCastFinished();
        NGUITools.Destroy(gameObject);
    }
}
