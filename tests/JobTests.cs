// One class, so xunit runs these serially: they share the engine's static state and the gear.
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

public class JobTests {

	/// <summary>
	/// These are read through Scene on each use, so they always point at the scripts of the latest
	/// Build.
	/// </summary>
	static CameraManager Camera => Scene.Camera;
	static PauseMenuManager Menu => Scene.Menu;

	[Fact]
	public void LevelStartShowsDriveInDriveAndInitializesAds()
	{
		// The gear is cleared first so that the final assertion shows the level load set it to
		// drive, not a value left by an earlier test.
		PauseMenuManager.driveToggle = false;
		Scene.Build();
		Assert.True(Menu.Drive.activeSelf);
		Assert.False(Menu.Reverse.activeSelf);
		Assert.True(PauseMenuManager.driveToggle);
		Assert.Equal("YOUR_GAME_ID", Advertisement.gameId);
	}

	[Fact]
	public void TopCameraButtonAlternatesWithTheCameraOfTheGear()
	{
		Scene.Build();
		// Null fills the handler's one parameter, as Scene.Press does for each parameter.
		Camera.ToggleTopCamera(null);
		Assert.True(Camera.TopCamera.activeSelf);
		Assert.False(Camera.MainCamera.activeSelf);
		Camera.ToggleTopCamera(null);
		Assert.True(Camera.MainCamera.activeSelf);
		Assert.False(Camera.TopCamera.activeSelf);
		// Switching to reverse lets the same button be checked against the reverse camera.
		Menu.ToggleReverse();
		Camera.ToggleTopCamera(null);
		Assert.True(Camera.TopCamera.activeSelf);
		Assert.False(Camera.ReverseCamera.activeSelf);
		Camera.ToggleTopCamera(null);
		Assert.True(Camera.ReverseCamera.activeSelf);
		Assert.False(Camera.TopCamera.activeSelf);
	}

	[Fact]
	public void TopCameraButtonShowsTheTopViewOnTheFirstPressAfterAGearChange()
	{
		Scene.Build();
		// The top view is left on across the gear change, so this checks that the next press shows
		// the top view instead of turning it off.
		Camera.ToggleTopCamera(null);
		Menu.ToggleReverse();
		Camera.ToggleTopCamera(null);
		Assert.True(Camera.TopCamera.activeSelf);
	}

	[Fact]
	public void GearButtonSwapsLabelsAndLeavesOneCamera()
	{
		Scene.Build();
		Camera.ToggleTopCamera(null);
		Menu.ToggleReverse();
		Assert.False(PauseMenuManager.driveToggle);
		Assert.True(Menu.Reverse.activeSelf);
		Assert.False(Menu.Drive.activeSelf);
		// The order is top, main, reverse: only the reverse camera stays on, even though the top
		// view was on before.
		Assert.Equal(new[] { false, false, true }, new[] { Camera.TopCamera.activeSelf, Camera.MainCamera.activeSelf, Camera.ReverseCamera.activeSelf });
		Menu.ToggleReverse();
		Assert.True(PauseMenuManager.driveToggle);
		Assert.True(Menu.Drive.activeSelf);
		Assert.False(Menu.Reverse.activeSelf);
		Assert.Equal(new[] { false, true, false }, new[] { Camera.TopCamera.activeSelf, Camera.MainCamera.activeSelf, Camera.ReverseCamera.activeSelf });
	}

	[Fact]
	public void PauseFreezesTimeAndResumeRestoresIt()
	{
		Scene.Build();
		Menu.OpenPauseMenu(null);
		Assert.True(Menu.PauseMenu.activeSelf);
		Assert.False(Menu.PauseButton.activeSelf);
		Assert.Equal(0, Time.timeScale);
		Menu.ClosePauseMenu(null);
		Assert.False(Menu.PauseMenu.activeSelf);
		Assert.True(Menu.PauseButton.activeSelf);
		Assert.Equal(1, Time.timeScale);
	}

	/// <summary>
	/// The level is an object so it can match Application.levelAsked, which holds an int index or a
	/// string name; Assert.Equal compares them with Equals.
	/// </summary>
	[Theory]
	[InlineData("RestartLevel", 0)]
	[InlineData("LevelSelectLoad", "World1")]
	[InlineData("MainMenuLoad", "Main Menu")]
	[InlineData("NextLevelLoad", 1)]
	public void LevelButtonsLoadTheirLevelUnfrozen(string button, object level)
	{
		Scene.Build();
		// Time is frozen first, so a timeScale of 1 afterwards shows that the button unfroze it.
		Time.timeScale = 0;
		Assert.True(Scene.Press(button));
		Assert.Equal(level, Application.levelAsked);
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void StoreButtonsOpenTheirPages()
	{
		Scene.Build();
		Menu.MoreMenuLoad(null);
		Assert.Contains("/store/apps/developer?", Application.urlOpened);
		Menu.RateGame.SetActive(true);
		Menu.RateGameURL(null);
		Assert.Contains("/store/apps/details?", Application.urlOpened);
		Assert.False(Menu.RateGame.activeSelf);
	}

	[Fact]
	public void ContinueShowsAnAdWhenReadyElseTheNoAdsPopup()
	{
		Scene.Build();
		Menu.ContinueGame(null);
		Assert.True(Menu.crashMenu.activeSelf);
		Assert.True(Menu.NoAdsMenu.activeSelf);
		Assert.Equal(0, Time.timeScale);
		Menu.CloseNoAdsMenu();
		Assert.False(Menu.NoAdsMenu.activeSelf);
		Advertisement.Initialize("test", true);
		// Clearing shown makes the next assertion see only this press's ad.
		Advertisement.shown = null;
		Menu.ContinueGame(null);
		Assert.Equal("defaultVideoAndPictureZone", Advertisement.shown);
		Assert.False(Menu.crashMenu.activeSelf);
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void MuteButtonsFlipTheirSound()
	{
		Scene.Build();
		Menu.MuteCar(null);
		Menu.MuteMusic(null);
		// Two presses leave the music as it began, while the car's one press leaves it muted.
		Menu.MuteMusic(null);
		Assert.True(GameObject.Find("Car").audio.mute);
		Assert.False(GameObject.Find("MenuMusic").audio.mute);
		Menu.MuteCar(null);
		Assert.False(GameObject.Find("Car").audio.mute);
	}

	[Fact]
	public void ClickSoundPlays()
	{
		Scene.Build();
		Menu.PlayClickSound();
		Assert.True(GameObject.Find("ClickSound").audio.isPlaying);
	}

	[Fact]
	public void RatingPopupOpensOverTheClearMenuAndCloses()
	{
		Scene.Build();
		// ClearMenu starts inactive after Build, so it is turned on to see the popup hide it.
		Menu.ClearMenu.SetActive(true);
		Menu.OpenRatingMenu(null);
		Assert.False(Menu.ClearMenu.activeSelf);
		Assert.True(Menu.RateGame.activeSelf);
		Assert.Equal(0, Time.timeScale);
		Menu.CloseRatingMenu(null);
		Assert.False(Menu.RateGame.activeSelf);
	}
}
