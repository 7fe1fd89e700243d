/// <summary>
/// Show activates the object and plays the pop-up animation; the object is deactivated only after
/// the close animation finishes.
/// </summary>
public class SecretPlaceGemTips : UIBasePopUpPanel {

	public void Show () {
        gameObject.SetActive(true);
        PlayPopUpAnimation();


    }
    public void Close() {
        PlayCloseAnimation();
    }

    public override void OnCloseAnimationFinished() {
        base.OnCloseAnimationFinished();
        gameObject.SetActive(false);

    }
}
