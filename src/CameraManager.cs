using UnityEngine;

public class CameraManager : MonoBehaviour {

	//This is the script runs the camera functionalities of the Real Car Parking game.
	//Main Camera is the primary camera. it will start when the level is loaded.
	//Top Camera is to higher angle camera which covers the complete area.
	//Reverse Camera is the camera which will become active when you Switch the Drive to Reverse.

	public GameObject TopCamera;
	public GameObject MainCamera;
	public GameObject ReverseCamera;
	/// <summary>
	/// True while the top camera is showing. Each press flips it, so presses alternate between the
	/// top view and the camera for the current gear.
	/// </summary>
	public bool boolToggleButton = false;

	private bool driveBool;



	void Start () {
	}





	public void ToggleTopCamera(Object myObject)
	{
		// The gear is read fresh on every press, so leaving the top view returns to the main
		// camera in drive and the reverse camera in reverse.
		driveBool = PauseMenuManager.driveToggle;
		// The gear button drops the top view too, so the flag is read fresh from the top camera.
		boolToggleButton = TopCamera.activeSelf;


		//When the Drive Mode is selected. 
		if (driveBool == true) {

			if(boolToggleButton == false)
			{
				boolToggleButton = true;
				TopCamera.SetActive(true);
				MainCamera.SetActive(false);
				ReverseCamera.SetActive(false);
			}
			else 
			{
				boolToggleButton = false;
				TopCamera.SetActive(false);
				MainCamera.SetActive(true);
				ReverseCamera.SetActive(false);
			}
		}//End of drive condition.

		//This is the scenario when you have pressed Reverse Gear.
		else if (driveBool == false) {
		
			if(boolToggleButton == false)
			{
				boolToggleButton = true;
				TopCamera.SetActive(true);
				MainCamera.SetActive(false);
				ReverseCamera.SetActive(false);
			}
			else 
			{
				boolToggleButton = false;
				TopCamera.SetActive(false);
				MainCamera.SetActive(false);
				ReverseCamera.SetActive(true);
			}
		
		}//End of reverse condition.


	}

}
