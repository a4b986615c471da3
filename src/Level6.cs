/// <summary>
/// Sets the shared stage number to 6 and refills health when the scene starts.
/// </summary>
[System.Serializable]
public class Level6 : UnityEngine.MonoBehaviour
{
	public virtual void Start()
	{
		Level1.level = 6;
		HealthBar.health = 100;
	}
	
	public virtual void Update()
	{
	}
}
