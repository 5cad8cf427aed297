using System;
using UnityEngine;

// Token: 0x02000010 RID: 16
public class CoinPickUpScript : MonoBehaviour
{
	// Token: 0x06000037 RID: 55 RVA: 0x00002FF8 File Offset: 0x000011F8
	private void OnTriggerEnter2D(Collider2D other)
	{
		string tag = other.tag;
		if (tag == "Coin50")
		{
			this.AddAndDestroy(other, 50);
		}
		else if (tag == "Coin100")
		{
			this.AddAndDestroy(other, 100);
		}
		else if (tag == "Coin200")
		{
			this.AddAndDestroy(other, 200);
		}
		else if (tag == "Coin500")
		{
			this.AddAndDestroy(other, 500);
		}
		else if (tag == "SneakyCoin")
		{
			this.AddAndDestroy(other, 1000000);
		}
	}

	// Token: 0x06000038 RID: 56 RVA: 0x000030A4 File Offset: 0x000012A4
	private void AddAndDestroy(Collider2D coin, int amount)
	{
		ButtonsController.money += amount;
		coin.gameObject.GetComponent<Collider2D>().enabled = false;
		coin.gameObject.GetComponent<Emition>().Emit();
		coin.gameObject.GetComponent<DestroySprites>().DestroyCoin();
		UnityEngine.Object.Destroy(coin.gameObject, 1f);
		this.coinSound.Play();
	}

	// Token: 0x04000039 RID: 57
	public AudioSource coinSound;
}
