/*
 * Switches which of three cameras renders when C is pressed, leaving exactly one of them enabled
 * after each press.
 */
using UnityEngine;

[System.Serializable()]
public class changecam : MonoBehaviour {

	public Camera rearCamera1;
	public Camera rearCamera;
	
	public Camera driverCamera;

	public void Update () 
	{
    	// Each press of C moves on one camera: rearCamera1, then driverCamera, then rearCamera.
    	if (CFInput.GetKeyDown(KeyCode.C) && rearCamera1.camera.enabled) {
            rearCamera1.camera.enabled = false;
			rearCamera.camera.enabled = false;
			driverCamera.camera.enabled = true;
    	}
		
		else if (CFInput.GetKeyDown(KeyCode.C) && driverCamera.camera.enabled) {
            rearCamera1.camera.enabled = false;
			rearCamera.camera.enabled = true;
			driverCamera.camera.enabled = false;
    	}
		
		else if (CFInput.GetKeyDown(KeyCode.C)) {
            rearCamera1.camera.enabled = true;
			rearCamera.camera.enabled = false;
			driverCamera.camera.enabled = false;
    	}
	}
	
	public void Main () {
		
	}
}
