/// <summary>
/// Sets the shared stage number to 8 and refills health when the scene starts.
/// </summary>
[System.Serializable]
public class Level8 : UnityEngine.MonoBehaviour
{
	public virtual void Start()
	{
		Level1.level = 8;
		HealthBar.health = 100;
	}
	
	public virtual void Update()
	{
	}
}
