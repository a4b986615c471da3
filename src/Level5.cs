/// <summary>
/// Sets the shared stage number to 5 and refills health when the scene starts.
/// </summary>
[System.Serializable]
public class Level5 : UnityEngine.MonoBehaviour
{
	public virtual void Start()
	{
		Level1.level = 5;
		HealthBar.health = 100;
	}
	
	public virtual void Update()
	{
	}
}
