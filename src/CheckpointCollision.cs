using UnityEngine;

// Token: 0x0200000F RID: 15
public class CheckpointCollision : MonoBehaviour
{
	// Token: 0x06000035 RID: 53 RVA: 0x00002F84 File Offset: 0x00001184
	private void OnTriggerEnter2D(Collider2D other)
	{
		if (other.gameObject.tag == "Checkpoint")
		{
			if (this.GetComponent<Rigidbody2D>().velocity.x > 0f)
			{
				this.direction = 1;
			}
			else
			{
				this.direction = -1;
			}
			Debug.Log("Checkpoint " + this.direction.ToString());
		}
	}

	// Token: 0x04000037 RID: 55
	private int direction;
}
