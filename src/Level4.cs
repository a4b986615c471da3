/// <summary>
/// Sets the shared stage number to 4 and refills health when the scene starts.
/// </summary>
[System.Serializable]
public class Level4 : UnityEngine.MonoBehaviour
{
	public virtual void Start()
	{
		Level1.level = 4;
		HealthBar.health = 100;
	}
	
	public virtual void Update()
	{
	}
}
