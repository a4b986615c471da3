/// <summary>
/// Sets the shared stage number to 7 and refills health when the scene starts.
/// </summary>
[System.Serializable]
public class Level7 : UnityEngine.MonoBehaviour
{
	public virtual void Start()
	{
		Level1.level = 7;
		HealthBar.health = 100;
	}
	
	public virtual void Update()
	{
	}
}
