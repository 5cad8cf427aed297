/*
 * Component tests for the 2D scenery and helper scripts, most of them built by hand on a fresh
 * Host rather than from a registered scene. Player makes the object the scripts look for by the
 * Player tag, with a rigidbody and a collider, and Near compares vectors to three decimals.
 * Collisions and triggers are sent directly as messages, while movement, cameras and particles
 * need Host.Frame to run.
 */
using System;
using System.Reflection;
using UnityEngine;
using Xunit;

public class SceneryTests
{
	static GameObject Player(Vector3 position)
	{
		GameObject player = new GameObject("Body2D");
		player.tag = "Player";
		player.transform.position = position;
		player.AddComponent<Rigidbody2D>();
		player.AddComponent<CircleCollider2D>();
		return player;
	}

	static void Near(Vector3 expected, Vector3 actual)
	{
		Assert.Equal(expected.x, actual.x, 3);
		Assert.Equal(expected.y, actual.y, 3);
		Assert.Equal(expected.z, actual.z, 3);
	}

	[Fact]
	public void StuckCarIsLiftedUprightRespawnedAndCheckpointsTakeItsDirection()
	{
		Host.Reset();
		GameObject car = Player(new Vector3(3f, 1f, 0f));
		car.transform.rotation = new Quaternion(0f, 0f, 1f, 0f);
		car.AddComponent<CheckForGameOver2D>().TimeToGameOver = 0.1f;
		car.AddComponent<CheckpointCollision>();
		// The contacts are sent with no frame between them: four leave the upside-down car in
		// place, and two more lift it to y 8 and set it upright.
		for (int i = 0; i < 4; i++)
		{
			car.SendMessage("OnCollisionStay2D", new Collision2D());
		}
		Assert.Equal(1f, car.transform.position.y);
		car.SendMessage("OnCollisionStay2D", new Collision2D());
		car.SendMessage("OnCollisionStay2D", new Collision2D());
		Assert.Equal(8f, car.transform.position.y);
		Assert.Equal(1f, car.transform.rotation.w);

		GameObject checkpoint = new GameObject("Checkpoint");
		checkpoint.tag = "Checkpoint";
		// The sign of the x velocity picks the direction that is logged: -2 gives "Checkpoint -1"
		// and 2 gives "Checkpoint 1".
		car.GetComponent<Rigidbody2D>().velocity = new Vector2(-2f, 0f);
		car.SendMessage("OnTriggerEnter2D", checkpoint.AddComponent<CircleCollider2D>());
		car.GetComponent<Rigidbody2D>().velocity = new Vector2(2f, 0f);
		car.SendMessage("OnTriggerEnter2D", checkpoint.GetComponent<Collider2D>());
		Assert.Equal(new string[] { "Checkpoint -1", "Checkpoint 1" }, Host.log.ToArray());

		GameObject pit = new GameObject("Pit");
		RespScript resp = pit.AddComponent<RespScript>();
		resp.respPosition = new GameObject("Resp").transform;
		resp.respPosition.position = new Vector3(10f, 2f, 0f);
		GameObject rock = new GameObject("Rock");
		// The rock never left the origin, so the pit must not move a collider that lacks the
		// Player tag.
		pit.SendMessage("OnTriggerEnter2D", rock.AddComponent<CircleCollider2D>());
		Near(new Vector3(0f, 0f, 0f), rock.transform.position);
		car.transform.rotation = new Quaternion(0f, 0f, 1f, 0f);
		// The upside-down player is moved to the respawn point (10, 2, 0) and set upright.
		pit.SendMessage("OnTriggerEnter2D", car.GetComponent<Collider2D>());
		Near(new Vector3(10f, 2f, 0f), car.transform.position);
		Assert.Equal(1f, car.transform.rotation.w);
	}

	[Fact]
	public void CamerasFollowThePlayerAndZoomOutWithSpeed()
	{
		Host.Reset();
		GameObject player = Player(new Vector3(5f, 2f, 0f));
		GameObject camera = new GameObject("Camera");
		Camera lens = camera.AddComponent<Camera>();
		PlayerFind find = camera.AddComponent<PlayerFind>();
		find.distance = 10f;
		find.multiplyerDistance = 0.5f;
		find.multiplyerForward = 0.25f;
		find.offSetSettings.x = 1f;
		find.offSetSettings.y = 2f;
		GameObject follower = new GameObject("Follower");
		SmoothFollow2D follow = follower.AddComponent<SmoothFollow2D>();
		follow.target = player.transform;
		follow.distance = 5f;
		// At rest the size equals the distance 10, and the camera sits at the player plus the
		// offset (1, 2) at z -10; the follower sits at z -5.
		Host.Frame();
		Assert.Equal(10f, lens.orthographicSize);
		Near(new Vector3(6f, 4f, -10f), camera.transform.position);
		Near(new Vector3(5f, 2f, -5f), follower.transform.position);
		player.GetComponent<Rigidbody2D>().velocity = new Vector2(4f, 0f);
		player.transform.position = new Vector3(9f, 3f, 0f);
		// With x speed 4 the size is 10 + 4 × 0.5 = 12, and the camera's x is 9 + 1 + 4 × 0.25 =
		// 11 and its y is 3 + 2 = 5.
		Host.Frame();
		Assert.Equal(12f, lens.orthographicSize);
		Near(new Vector3(11f, 5f, -10f), camera.transform.position);
		Near(new Vector3(9f, 3f, -5f), follower.transform.position);
	}

	[Fact]
	public void SceneryIsCopiedMovedAndEmitted()
	{
		Host.Reset();
		GameObject hill = new GameObject("Hill");
		hill.transform.position = new Vector3(1f, 2f, 3f);
		Transform hills = new GameObject("Hills").transform;
		BackGroundGeneration generation = new GameObject("Background").AddComponent<BackGroundGeneration>();
		generation.Picture = new GameObject[] { hill, hill };
		generation.width = new float[] { 4f, 0f };
		generation.copies = new int[] { 2, 5 };
		generation.Parent = new Transform[] { hills, hills };
		generation.n = 1;

		GameObject camera = new GameObject("Camera");
		GameObject near = new GameObject("Near");
		GameObject far = new GameObject("Far");
		Paralax paralax = camera.AddComponent<Paralax>();
		paralax.Object = new GameObject[] { near, far };
		paralax.speedLevel = new float[] { 2f, 4f };
		camera.AddComponent<Rotate>().tempo = 90f;
		Host.Frame();
		// Only the first entry's two copies appear, each 4 on from the hill's x of 1: at 5 and at
		// 9.
		Assert.Equal(2, hills.children.Count);
		Near(new Vector3(5f, 2f, 3f), hills.children[0].position);
		Near(new Vector3(9f, 2f, 3f), hills.children[1].position);
		camera.transform.position = new Vector3(8f, 1f, 0f);
		// 50 frames in all at 0.02 seconds make one second, so Rotate's 90 turns forward from z to
		// x; each layer takes the camera's x divided by its speed (8 / 2 = 4, 8 / 4 = 2) and the
		// camera's y.
		Host.Frame(49);
		Near(new Vector3(4f, 1f, 0f), near.transform.position);
		Near(new Vector3(2f, 1f, 0f), far.transform.position);
		Near(new Vector3(1f, 0f, 0f), camera.transform.forward);

		GameObject player = Player(new Vector3(0f, 0f, 0f));
		GameObject other = new GameObject("OtherSnow");
		SnowParticleMover snow = new GameObject("Snow").AddComponent<SnowParticleMover>();
		snow.StartupX = 20;
		snow.AdditionalY = 3f;
		snow.otherEffect = other;
		Host.Frame();
		Near(new Vector3(20f, 50f, 37f), snow.transform.position);
		player.GetComponent<Rigidbody2D>().velocity = new Vector2(1f, 0f);
		// Leaving the player's trigger while the player moves right shifts the snow 100 along x
		// and 3 up, matching AdditionalY; moving left leaves the snow alone and puts the other
		// effect at (-100, -3, 0).
		snow.gameObject.SendMessage("OnTriggerExit2D", player.GetComponent<Collider2D>());
		Near(new Vector3(120f, 53f, 37f), snow.transform.position);
		player.GetComponent<Rigidbody2D>().velocity = new Vector2(-1f, 0f);
		snow.gameObject.SendMessage("OnTriggerExit2D", player.GetComponent<Collider2D>());
		Near(new Vector3(120f, 53f, 37f), snow.transform.position);
		Near(new Vector3(-100f, -3f, 0f), other.transform.position);

		GameObject wheel = new GameObject("Wheel");
		wheel.transform.position = new Vector3(2f, 1f, 0f);
		Rigidbody2D wheelBody = wheel.AddComponent<Rigidbody2D>();
		GameObject dust = new GameObject("Dust");
		ParticleSystem particles = dust.AddComponent<ParticleSystem>();
		WheelParticleFolow folow = dust.AddComponent<WheelParticleFolow>();
		folow.car = player;
		folow.wheel = wheel;
		folow.additionalY = -0.5f;
		folow.divider = 2f;
		wheelBody.velocity = new Vector2(3f, 0f);
		// liftOff is static, so it is reset here before the wheel is checked on the ground.
		LiftOffDetection.liftOff = false;
		// One particle is emitted; its start speed is the wheel's 3 divided by the divider 2, and
		// the dust sits 0.5 below the wheel.
		Host.Frame();
		Assert.Equal(1, particles.particleCount);
		Assert.Equal(1.5f, particles.startSpeed);
		Near(new Vector3(2f, 0.5f, 0f), dust.transform.position);
		// Neither a frame in the air nor a frame rolling backwards emits another particle.
		LiftOffDetection.liftOff = true;
		Host.Frame();
		LiftOffDetection.liftOff = false;
		wheelBody.velocity = new Vector2(-3f, 0f);
		Host.Frame();
		Assert.Equal(1, particles.particleCount);
	}

	[Fact]
	public void ViewportTakesTheCornersRectAndHidesWithTopLeft()
	{
		Host.Reset();
		GameObject source = new GameObject("Source");
		source.AddComponent<Camera>().orthographicSize = 5f;
		GameObject topLeft = new GameObject("TopLeft");
		topLeft.transform.position = new Vector3(-5f, 3f, 0f);
		GameObject bottomRight = new GameObject("BottomRight");
		bottomRight.transform.position = new Vector3(0f, -2f, 0f);
		GameObject view = new GameObject("Viewport");
		Camera camera = view.AddComponent<Camera>();
		UIViewport viewport = view.AddComponent<UIViewport>();
		viewport.sourceCamera = source.GetComponent<Camera>();
		viewport.topLeft = topLeft.transform;
		viewport.bottomRight = bottomRight.transform;
		viewport.fullSize = 4f;
		// With the 800 by 600 screen and the source camera 5 high either side of the origin, world
		// x -5 and 0 map to 0.125 and 0.5, and y -2 and 3 map to 0.3 and 0.8, which gives this
		// rect; the size is the rect's height 0.5 times fullSize 4.
		Host.Frame();
		Assert.Equal(new Rect(0.125f, 0.3f, 0.375f, 0.5f), camera.rect);
		Assert.Equal(2f, camera.orthographicSize);
		Assert.True(camera.enabled);
		// Deactivating the top-left corner disables the viewport camera.
		topLeft.SetActive(false);
		Host.Frame();
		Assert.False(camera.enabled);
	}

	[Fact]
	public void ExecuteFromTheContextMenuDeletesEverySavedKey()
	{
		PlayerPrefs.SetInt("IceAgeLevel2", 1);
		PlayerPrefs.SetInt("ButtonsControllerGameObj", 300);
		Utility utility = new GameObject("Utility").AddComponent<Utility>();
		// Finds the method marked with the ContextMenu item "Execute" by reflection and calls it.
		foreach (MethodInfo method in typeof(Utility).GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public))
		{
			ContextMenu item = method.GetCustomAttribute<ContextMenu>();
			if (item != null && item.menuItem == "Execute")
			{
				method.Invoke(utility, null);
			}
		}
		Assert.False(PlayerPrefs.HasKey("IceAgeLevel2"));
		Assert.False(PlayerPrefs.HasKey("ButtonsControllerGameObj"));
	}
}
