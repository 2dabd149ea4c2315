/*
 * NGUI sprite animation. Awake copies the inspector fps, loop and snap values into the base fields
 * and sets the required UIPlaySound to volume 0 when the CloseSound game setting is open,
 * otherwise 1. Once the base animation turns inactive, the GameObject is destroyed.
 */
using UnityEngine;

public class FrameAnimation : UISpriteAnimation
{
	public int fps = 20;
	public bool isSnap = false;
	public bool isLoop = false;
	public bool destroyAfterLoop = true;
	private UIPlaySound sound;
	void Awake() {
		sound = gameObject.GetComponent<UIPlaySound> ();
		if(io.dbManager.IsGameSettingOpen(GameSettingType.CloseSound)){
			sound.volume = 0;
		}else{
			sound.volume = 1;
		}

		mFPS = fps;
		mLoop = this.isLoop;
		mSnap = this.isSnap;
		// A looping animation never finishes, so destroying it after the loop is switched off.
		if (isLoop) {
			destroyAfterLoop=false;
		}
	}
	protected override void Update() {
		if (!mActive) {
			if(destroyAfterLoop){
				Destroy(gameObject);
			}
		}else{
			base.Update();
		}

	}
}
