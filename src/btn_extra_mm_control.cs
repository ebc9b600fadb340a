using UnityEngine;

/// <summary>
/// The links of the main-menu show/hide chain held by the Profile, Credits and Achievement buttons,
/// whose own classes are not in the first commit. The chain's pattern (btn_options_control,
/// btn_difficult_control, btn_exit_control): half-way through a button's appear the next button of
/// its column appears, half-way through its disappear the one before it disappears, and at the end
/// of its disappear the button hides itself. Set in the scene: Profile starts Difficult's appear;
/// Credits starts Achievement's appear and Options' disappear; Achievement starts Credits'
/// disappear.
/// </summary>
public class btn_extra_mm_control : MonoBehaviour
{
    public GameObject NextAppearObj;
    public Animator NextDisappearAnimator;

    //Start from animation
    void OnHalfEndAppear()
    {
	    if(NextAppearObj == null) return;
	    NextAppearObj.SetActive(true);
	    buttonfont_chang_img_behav my_btn_img = NextAppearObj.GetComponent<buttonfont_chang_img_behav>();
	    if(my_btn_img != null){
		    GameObject tmpTextObj = my_btn_img.GetTitleTextObj();
		    tmpTextObj.SetActive(true);
	    }
	    Animator tmpAnimator = NextAppearObj.GetComponent<Animator>();
	    tmpAnimator.enabled = true;
	    tmpAnimator.SetTrigger("F_start_appear");
    }

    //Start from animation
    void OnHalfEndDisappear()
    {
	    if(NextDisappearAnimator == null) return;
	    NextDisappearAnimator.enabled = true;
	    NextDisappearAnimator.SetTrigger("F_start_disappear");
    }

    //Start from animation
    void OnEndDisappear()
    {
		gameObject.SetActive(false);
    }
}
