using UnityEngine;
using UnityEngine.Advertisements; //For Unity 4.3

public class PauseMenuManager : MonoBehaviour {

	//Essential references.
	public GameObject PauseButton;
	public GameObject PauseMenu;
	private GameObject carSound;
	private GameObject menuMusic;
	private GameObject clickSound;
	public GameObject RateGame;
	public GameObject ClearMenu;
	public GameObject crashMenu;
	public GameObject NoAdsMenu;
	public GameObject Reverse;
	public GameObject Drive;
	/// <summary>
	/// Static so CameraManager can read the current gear; true means drive.
	/// </summary>
	public static bool driveToggle;
	public GameObject topCamera;
	public GameObject mainCamera;
	public GameObject reverseCamera;


	public void Awake()
	{
		//We are initializing unity advertisement service.
		//The first param is the id of the application.
		//The last param is for testMode, will be usefull at testing scenario.
		Advertisement.Initialize ("YOUR_GAME_ID", false);

		//Since the Drive mode will be active on start.
		Drive.SetActive (true);
		Reverse.SetActive (false);
		// Static fields keep their value across scene loads, so this reset makes every loaded
		// level start in drive.
		driveToggle = true;

	}//End of Awake method.






	/// <summary>
	/// Each branch sets all three cameras, so exactly one stays active after a gear change and the
	/// top view is always dropped.
	/// </summary>
	public void ToggleReverse ()
	{
		//Checking whether drive mode is selected or reverse mode is selected in pause menu.

		//Drive mode is not selected, so making it active.
		if (driveToggle == false) {
			driveToggle = true;
			Drive.SetActive(true);
			topCamera.SetActive(false);
			mainCamera.SetActive(true);
			reverseCamera.SetActive(false);
			Reverse.SetActive(false);
				}
		else {//Drive mode is selected, so making it none active.
			driveToggle = false;
			Drive.SetActive(false);
			topCamera.SetActive(false);
			mainCamera.SetActive(false);
			reverseCamera.SetActive(true);
			Reverse.SetActive(true);
				}

	}//End of ToggleReverse method.


	









	public void OpenPauseMenu (Object myObject)
	{
		//This method is attached with the Pause Button which will open the Pause Menu.
		PauseButton.SetActive (false);
		PauseMenu.SetActive (true);
		// A time scale of zero freezes physics and scaled time while the UI buttons still respond.
		Time.timeScale = 0;

	}//End of OpenPauseMenu Method.





	public void ClosePauseMenu (Object myObject)
	{
		//This method will close the Pause Menu and will make the Pause Button active.
		PauseButton.SetActive (true);
		PauseMenu.SetActive (false);
		Time.timeScale = 1;

	}//End of Close Pause Menu method.






	public void RestartLevel (Object myObject)
	{
		//Restart Current Level method is executed and it will restart current running level.
		Application.LoadLevel(Application.loadedLevel);
		// Time.timeScale survives a scene load, so every loader resets it to 1 or the new scene
		// would open frozen.
		Time.timeScale = 1;
		
	}//End of Restart Level Method.






	public void LevelSelectLoad(Object myObject)
	{
		//This method is attached with Levels Button. It will load the World One Level Menu.
		Application.LoadLevel("World1");
		Time.timeScale = 1;

	}//End of load Level Menu method.






	public void MoreMenuLoad(Object myObject)
	{
		//This method when executed will redirect the user to the Android more products page.
		Application.OpenURL ("https://play.google.com/store/apps/developer?id=Sample%20Games&hl=en");

	}//End of More menu load.







	public void MainMenuLoad(Object myObject)
	{
		//This is the method which is attached with the Main Menu Button.
		//It will load the main menu and set the timescale to 1.
		Application.LoadLevel("Main Menu");
		Time.timeScale = 1;

	}//End of Main Menu load.





	public void NextLevelLoad(Object myObject)
	{
		//This method will load the Next Level and set time scale back to normal.
		//This is an example method for assigning events for Level Complete.
		Application.LoadLevel(Application.loadedLevel + 1);
		Time.timeScale = 1;

	}//End of Next Level Load.






	public void ContinueGame (Object myObject)
	{
		//This method is attached with the Continue button in pause menu. 
		//When we player pressed Continue, There is opportunity to show the player unity ad and get the reward.
		//We are showing the unity video ad activity. If ad is ready to play then the video activity is played.
		//We are checking with isReady methid of Advertisement class to check ifits ready for playback.The paramter is the zoneid.
		if (Advertisement.isReady ("defaultVideoAndPictureZone")) {

			//Showing the Ad with show method of Advertisement class. When the ad is shown then the game is resumed.
			Advertisement.Show ("defaultVideoAndPictureZone", null);
			Time.timeScale = 1;
			crashMenu.SetActive(false);
		} else {
			//If Ad is not yet shown then the Ad is not shown popup menu will be shown.
			//When Ad is not shown then the user will stay in freeze mode.
			crashMenu.SetActive(true);
			// Without a ready ad the game stays frozen behind the crash menu and the no-ads popup.
			Time.timeScale = 0;
			NoAdsMenu.SetActive (true);

			}//End of unity video ad code.



	}//End of ContinueGame method.






	public void CloseNoAdsMenu ()
	{
		//This method is attached with the close button of NoAd context. CloseNoAdsMenu will be executed when player pressed close button.
		NoAdsMenu.SetActive (false);

	}//End of CloseNoAdsMenu method.







	public void MuteCar(Object myObject)
	{
		//This method will mute the car sound, when executed. We can also unmute with the same methid.
		carSound = GameObject.Find ("Car");
		
		//When Car sound is on then mute the car sound.
		if (carSound.audio.mute == false) {
			carSound.audio.mute = true;
				} 
		else {
			carSound.audio.mute = false;
				}

	}//End of Mute Car method.








	public void MuteMusic(Object myObject)
	{
		//This method is attached with the Mute Music Toggle. It will mute the main menu music when pressed.
		//We have give the music object the name of Menu Music.
		menuMusic = GameObject.Find ("MenuMusic");

		//When Music is on the turn it off, use this method to turn it off.
		if (menuMusic.audio.mute == true) {
			menuMusic.audio.mute = false;
				} 
		//When music is off the turn it on, use this method to turn it on.
		else {
			menuMusic.audio.mute = true;
				}

	}//End of music mute method.






	public void PlayClickSound()
	{
		//This method plays the click sound of the object named ClickSound.
		clickSound = GameObject.Find ("ClickSound");
		clickSound.audio.Play ();
	}






	public void OpenRatingMenu(Object myObject)
	{
		//A separate method to open Rating menu.
		ClearMenu.SetActive (false);
		RateGame.SetActive (true);
		Time.timeScale = 0;

	}//End of OpenRatingMenu method.






	public void CloseRatingMenu(Object myObject)
	{
		//A separate method to close Rating menu.
		RateGame.SetActive (false);
		Time.timeScale = 0;

	}//End of Rating menu method.






	public void RateGameURL(Object myObject)
	{
		//This method when executed will redirect the user to the Android store rating page.
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.carpark&hl=en");
		RateGame.SetActive (false);

	}//End of RateGameUrl method.

}//End of PauseMenuManager Class.
