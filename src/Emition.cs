using UnityEngine;

// Token: 0x02000015 RID: 21
public class Emition : MonoBehaviour
{
	// Token: 0x06000042 RID: 66 RVA: 0x00003260 File Offset: 0x00001460
	public void Emit()
	{
		foreach (ParticleSystem particleSystem in this.effect)
		{
			particleSystem.Emit(1);
		}
	}

	// Token: 0x04000041 RID: 65
	public ParticleSystem[] effect;
}
