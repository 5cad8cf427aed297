using UnityEngine;

// Token: 0x02000037 RID: 55
public class MoneyFollow : MonoBehaviour
{
	// Token: 0x060000C8 RID: 200 RVA: 0x0000759C File Offset: 0x0000579C
	private void Update()
	{
		this.GetComponent<UILabel>().text = ButtonsController.money.ToString();
	}
}
