/*
 * Flipbook that cycles frames on this renderer at framesPerSecond; vauhti0 to vauhti3 set that
 * rate to 0, 2, 10 or 30.
 */
using UnityEngine;

public class kuvanvaihto : MonoBehaviour {
	public Texture[] frames;
	public int framesPerSecond = 0;
	public void Start () {
	
	}
	
	public void Update () {
	// framesPerSecond 0 keeps showing frame 0; an empty frames array throws here.
	int index = (int)(Time.time * framesPerSecond % frames.Length);
		// Example: 10 fps, 3 frames, 1.45 s gives 14.5 % 3 = 2.5, so frame 2.
		renderer.material.mainTexture = frames[index];
	}
	public void vauhti0(){
	framesPerSecond = 0;
	}
	public void vauhti1(){
	framesPerSecond = 2;
	}
	public void vauhti2(){
	framesPerSecond = 10;
	}
	public void vauhti3(){
	framesPerSecond = 30;
	}
}
