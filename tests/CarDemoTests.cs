/*
 * Drives the 3D demo scene that Build assembles by setting Host's axes, keys and pointer and then
 * stepping frames. Build is registered as the scene "Demo" and fills the fields the test inspects
 * afterwards. The single test checks steering and the handbrake through the front wheel's spin,
 * then flipping with Z, the touch buttons and the speed text, and finally a game over that loads a
 * fresh scene.
 */
using System;
using UnityEngine;
using Xunit;

// The engine stand-in is one static world, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class CarDemoTests
{
	GameObject car;

	GameObject body;

	GameObject ensemble;

	GameObject[] wheels;

	// The 3D demo's scene: the car with Move and its engine sound, its body, wheels and the Gui.
	void Build()
	{
		this.car = new GameObject("Car");
		this.body = Game.Child(this.car, "Body");
		this.body.AddComponent<Rigidbody>();
		this.body.AddComponent<CheckForGameOver>().TimeToGameOver = 0.1f;
		Game.Child(this.car, "CoM").transform.localPosition = new Vector3(0f, -0.5f, 0f);
		this.ensemble = Game.Child(this.car, "Ensemble");
		this.wheels = new GameObject[] { Game.Child(this.car, "WheelFront"), Game.Child(this.car, "WheelBack") };
		foreach (GameObject wheel in this.wheels)
		{
			wheel.AddComponent<Rigidbody>();
			wheel.AddComponent<SphereCollider>().radius = 0.4f;
		}
		Move move = this.car.AddComponent<Move>();
		move.Car = this.car;
		move.Wheels = this.wheels;
		this.car.AddComponent<AudioSource>();
		this.car.AddComponent<CarSoundController>();
		Gui gui = new GameObject("Gui").AddComponent<Gui>();
		gui.LeftBtnTexture = gui.RightBtnTexture = gui.HandbrakeBtnTexture = gui.FlipBtnTexture = gui.ResetBtnTexture = new Texture();
	}

	float Spin()
	{
		return this.wheels[0].GetComponent<Rigidbody>().angularVelocity.z;
	}

	[Fact]
	public void KeysAndTouchButtonsDriveTheCarAndLongContactReloads()
	{
		Host.Reset();
		Host.Scene("Demo", this.Build);
		Host.Load("Demo");
		Host.axes["Horizontal"] = 1f;
		Host.Frame(3);
		float spin = this.Spin();
		Assert.True(spin < 0f);
		Assert.True(this.car.GetComponent<AudioSource>().pitch > 1f);
		Host.axes["Horizontal"] = -1f;
		Host.Frame();
		Assert.True(this.Spin() > spin);
		spin = this.Spin();
		// Space is the handbrake: while it is held, one frame must leave the wheel's spin exactly
		// as it was.
		Host.keys.Add(KeyCode.Space);
		Host.Frame();
		Assert.Equal(spin, this.Spin());
		Host.keys.Clear();
		Host.axes.Clear();

		// (0, 0, 1, 0) is a half turn about z, so the ensemble is upside down before Z is pressed.
		this.ensemble.transform.rotation = new Quaternion(0f, 0f, 1f, 0f);
		Host.keys.Add(KeyCode.Z);
		Host.Frame();
		Host.keys.Clear();
		Assert.Equal(1f, Math.Abs(this.ensemble.transform.rotation.w), 4);
		Assert.Equal(0.2f, this.car.transform.position.y, 4);

		// 10 m/s along x times 3.6 gives the 36 km/h the Gui must show.
		this.body.GetComponent<Rigidbody>().velocity = new Vector3(10f, 0f, 0f);
		Host.pointer = new Vector2(Screen.width - 200, Screen.height - 50);
		Host.Frame();
		Host.pointer = new Vector2(Screen.width - 80, Screen.height - 110);
		spin = this.Spin();
		Host.Frame(2);
		Assert.Equal(1f, Move.axisH);
		Assert.True(this.Spin() < spin);
		Assert.Contains("Current speed: 36 Km/h", Host.text);
		Host.pointer = null;

		GameObject oldBody = this.body;
		// Eight frames of contact with an exit on the fifth pass must leave the body alive, while
		// three more contacts inside a single frame end the game, destroy the old body and leave a
		// new Body.
		for (int i = 0; i < 8; i++)
		{
			oldBody.SendMessage(i == 4 ? "OnCollisionExit" : "OnCollisionStay", new Collision());
			Host.Frame();
		}
		Assert.True(oldBody != null);
		for (int i = 0; i < 3; i++)
		{
			oldBody.SendMessage("OnCollisionStay", new Collision());
		}
		Host.Frame();
		Assert.Contains("GameOver!", Host.log);
		Assert.True(oldBody == null);
		Assert.NotNull(GameObject.Find("Body"));
	}
}
