/// <summary>
/// On start, sets the shared level number to 35 and health to 100.
/// </summary>
[System.Serializable]
public class Level35 : UnityEngine.MonoBehaviour
{
	public virtual void Start()
	{
		Level1.level = 35;
		HealthBar.health = 100;
	}
	
	public virtual void Update()
	{
	}
}
