/// <summary>
/// Sets the shared stage number to 9 and refills health when the scene starts.
/// </summary>
[System.Serializable]
public class Level9 : UnityEngine.MonoBehaviour
{
	public virtual void Start()
	{
		Level1.level = 9;
		HealthBar.health = 100;
	}
	
	public virtual void Update()
	{
	}
}
