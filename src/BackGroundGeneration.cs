using UnityEngine;

public class BackGroundGeneration : MonoBehaviour
{
	public GameObject[] Picture;
	public float[] width;
	public int [] copies;
	public int n;
	public Transform [] Parent;
	
	void Start()
	{
		// n must not exceed the length of Picture, width, copies or Parent.
		for(int i=0; i<n;i++)
		{
			for(int j=0; j<copies[i]; j++)
			{
				GameObject clone; // клонируем объект
				// Copy j sits width[i]*(j+1) to the right, so each copy extends the original.
				clone = (GameObject)Instantiate(Picture[i], new Vector3(Picture[i].transform.position.x+width[i]*(j+1),Picture[i].transform.position.y,Picture[i].transform.position.z), Quaternion.identity);
				clone.transform.parent = Parent[i];	// помешаем клон в родителя	
			}
		}
	}
}
