/*
 * Plays a fade clip on FadeOffObj for 0.72 s after each Fade call, then hides the object. Start
 * must attach the Animation and register the clip before any Update can play it.
 */
using UnityEngine;
using UnityEngine.UI;

public class FadeOffScript : MonoBehaviour {
	
public GameObject FadeOffObj;
public AnimationClip FadeOff;
	private Animation OffFade;

	public int AnimationFade;

	public float tiempo =0;

	// Use this for initialization
	void Start () {
		OffFade = FadeOffObj.AddComponent<Animation>();
		OffFade.AddClip(FadeOff, "FadeOff");	
	}
	
	// Update is called once per frame
	void Update () {
		if(AnimationFade==1){
			FadeOffObj.SetActive(true);
		OffFade.Play("FadeOff");
		
		tiempo += Time.deltaTime;
		}
		if(tiempo>=0.72){
			AnimationFade =0;
			FadeOffObj.SetActive(false);
		}
	}
public void Fade(string Fade){
		AnimationFade =1;
		tiempo=0;
	}
}
