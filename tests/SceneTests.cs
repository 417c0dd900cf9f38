/*
 * Drives the menu scene through the stub host and checks log text, positions and surviving
 * objects. xUnit builds a new instance for each test, so each test gets a cleared scene, a fresh
 * captured console log and a newly built menu.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class SceneTests {

	StringWriter log = new();

	public SceneTests () {
		GameObject.scene.Clear();
		Console.SetOut(log);
		MenuScene.Build();
	}

	[Fact]
	public void MenuShowsPromoAndStartsTheLevelOnceReady () {
		Assert.Equal("DefaultPromoPic", GameObject.Find("promo").renderer.sharedMaterial.mainTexture.name);
		var menu = (Menu)GameObject.Find("menu").GetComponent("Menu");
		menu.ready = false;
		EasyTouch.TouchStart(400, 200, GameObject.Find("start"));
		menu.ready = true;
		EasyTouch.TouchStart(400, 200, GameObject.Find("chart"));
		EasyTouch.TouchStart(400, 200, GameObject.Find("start"));
		// The log must end with a line ending in pic, then the Chartboost ad, then one level load,
		// so the start touch made while not ready logged nothing.
		Assert.EndsWith("pic\nAd Chartboost\nLoadLevel level\n", log.ToString());
		Assert.True(GameManager.chart);
	}

	[Fact]
	public void SecureHoldsTouchesOnTheAdBanner () {
		// At y 430 the touch falls in a reserved area, so EasyTouch drops it.
		EasyTouch.TouchStart(400, 430, GameObject.Find("start"));
		Assert.DoesNotContain("LoadLevel", log.ToString());
	}

	[Fact]
	public void ScrollLoopScrollsLeftAndWrapsRound () {
		((ScrollSettings)Camera.main.gameObject.GetComponent("ScrollSettings")).speed = 2;
		var background = GameObject.Find("background").transform;
		Engine.Frame(0.5f);
		// Speed 2 times 0.5 seconds moves the background 1 unit left.
		Assert.Equal(-1, background.position.x);
		background.position = new Vector3(-7.5f, 0, 0);
		Engine.Frame(0.5f);
		// From -7.5, one more step would give -8.5, so the loop wraps it to 8.
		Assert.Equal(8, background.position.x);
	}

	[Fact]
	public void AutorotateTurnsHalfADegreeAFrame () {
		Engine.Frame(0.02f);
		Assert.Equal(0.5f, GameObject.Find("sun").transform.rotation.eulerAngles.z);
	}

	[Fact]
	public void ScreenAnchorPinsToTheBottomRightCorner () {
		var anchor = (ScreenAnchor)new GameObject("anchor").AddComponent(typeof(ScreenAnchor));
		anchor.type = 2;
		anchor.Start();
		Assert.Equal(new Vector3(8, 0, 8), anchor.transform.position);
	}

	[Fact]
	public void DontDestroyKeepsItsObjectWhenALevelLoads () {
		Application.LoadLevel("level");
		// Only objects marked by DontDestroyOnLoad stay in the scene, in their original order.
		Assert.Equal(new[] { "GameManager", "EasyTouch" }, GameObject.scene.ConvertAll(g => g.name));
	}
}
