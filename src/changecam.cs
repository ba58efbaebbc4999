using UnityEngine;

[System.Serializable()]
public class changecam : MonoBehaviour {

	public Camera rearCamera1;
	public Camera rearCamera;
	
	public Camera driverCamera;

	public void Update () 
	{
    	// All three checks read the same held key, so each frame they all run in order.
    	if (CFInput.GetKey(KeyCode.C)) {
            rearCamera1.camera.enabled = false;
			rearCamera.camera.enabled = false;
			driverCamera.camera.enabled = true;
    	}
		
		if (CFInput.GetKey(KeyCode.C)) {
            rearCamera1.camera.enabled = false;
			rearCamera.camera.enabled = true;
			driverCamera.camera.enabled = false;
    	}
		
		// This block runs last, so while C is held rearCamera1 stays the only enabled camera.
		if (CFInput.GetKey(KeyCode.C)) {
            rearCamera1.camera.enabled = true;
			rearCamera.camera.enabled = false;
			driverCamera.camera.enabled = false;
    	}
	}
	
	public void Main () {
		
	}
}
