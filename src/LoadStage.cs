/// <summary>
/// Holds one unlock flag per stage, 2 to 36, in statics shared across scenes. Every frame it saves
/// the flags that equal 1 and then reloads all of them, so the statics always end the frame
/// matching the saved values.
/// </summary>
[System.Serializable]
public class LoadStage : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Every flag is stored under a key spelled exactly like its field name, so renaming a field
	/// means changing both key strings in Update, or values saved earlier will no longer be found.
	/// </summary>
	[System.NonSerialized]
	public static int level2go;
	
	[System.NonSerialized]
	public static int level3go;
	
	[System.NonSerialized]
	public static int level4go;
	
	[System.NonSerialized]
	public static int level5go;
	
	[System.NonSerialized]
	public static int level6go;
	
	[System.NonSerialized]
	public static int level7go;
	
	[System.NonSerialized]
	public static int level8go;
	
	[System.NonSerialized]
	public static int level9go;
	
	/// <summary>
	/// The flags are plain ints, and only the value 1 ever reaches storage.
	/// </summary>
	[System.NonSerialized]
	public static int level10go;
	
	[System.NonSerialized]
	public static int level11go;
	
	[System.NonSerialized]
	public static int level12go;
	
	[System.NonSerialized]
	public static int level13go;
	
	[System.NonSerialized]
	public static int level14go;
	
	[System.NonSerialized]
	public static int level15go;
	
	[System.NonSerialized]
	public static int level16go;
	
	[System.NonSerialized]
	public static int level17go;
	
	[System.NonSerialized]
	public static int level18go;
	
	[System.NonSerialized]
	public static int level19go;
	
	[System.NonSerialized]
	public static int level20go;
	
	[System.NonSerialized]
	public static int level21go;
	
	[System.NonSerialized]
	public static int level22go;
	
	[System.NonSerialized]
	public static int level23go;
	
	[System.NonSerialized]
	public static int level24go;
	
	[System.NonSerialized]
	public static int level25go;
	
	[System.NonSerialized]
	public static int level26go;
	
	[System.NonSerialized]
	public static int level27go;
	
	[System.NonSerialized]
	public static int level28go;
	
	[System.NonSerialized]
	public static int level29go;
	
	[System.NonSerialized]
	public static int level30go;
	
	[System.NonSerialized]
	public static int level31go;
	
	[System.NonSerialized]
	public static int level32go;
	
	[System.NonSerialized]
	public static int level33go;
	
	[System.NonSerialized]
	public static int level34go;
	
	[System.NonSerialized]
	public static int level35go;
	
	/// <summary>
	/// This is the last flag handled; a flag added after it needs a field here plus a write block
	/// and a read line in Update.
	/// </summary>
	[System.NonSerialized]
	public static int level36go;
	
	/// <summary>
	/// Runs in the host's Update pass, after every script's Start for that frame. On the first
	/// frame of a run the statics still hold their default 0, so a Start that reads a flag then
	/// sees 0 even when 1 was saved; from the next frame on they match the saved values.
	/// </summary>
	public virtual void Update()
	{
		// Only the value 1 is ever written, so a stored flag never returns to 0 from here. Any
		// other value set on a flag is not saved and is replaced by the stored value later in this
		// frame.
		if (level2go == 1)
		{
			// Logs SET on every frame that level2go is 1, not just once, because nothing clears
			// the flag after it is saved; no other flag logs.
			UnityEngine.MonoBehaviour.print("SET");
			UnityEngine.PlayerPrefs.SetInt("level2go", level2go);
		}
		if (level3go == 1)
		{
			// The test means the stored value can only be 1, so a key is either absent, and then
			// read back as 0, or 1.
			UnityEngine.PlayerPrefs.SetInt("level3go", level3go);
		}
		if (level4go == 1)
		{
			UnityEngine.PlayerPrefs.SetInt("level4go", level4go);
		}
		if (level5go == 1)
		{
			UnityEngine.PlayerPrefs.SetInt("level5go", level5go);
		}
		if (level6go == 1)
		{
			UnityEngine.PlayerPrefs.SetInt("level6go", level6go);
		}
		if (level7go == 1)
		{
			UnityEngine.PlayerPrefs.SetInt("level7go", level7go);
		}
		if (level8go == 1)
		{
			UnityEngine.PlayerPrefs.SetInt("level8go", level8go);
		}
		if (level9go == 1)
		{
			UnityEngine.PlayerPrefs.SetInt("level9go", level9go);
		}
		if (level10go == 1)
		{
			// If a script sets level10go to 1 in OnGUI, which the host calls after Update, the
			// save happens in the next frame's Update; the static survives a scene load in
			// between, so the next scene's LoadStage saves it.
			UnityEngine.PlayerPrefs.SetInt("level10go", level10go);
		}
		if (level11go == 1)
		{
			UnityEngine.PlayerPrefs.SetInt("level11go", level11go);
		}
		if (level12go == 1)
		{
			UnityEngine.PlayerPrefs.SetInt("level12go", level12go);
		}
		if (level13go == 1)
		{
			UnityEngine.PlayerPrefs.SetInt("level13go", level13go);
		}
		if (level14go == 1)
		{
			UnityEngine.PlayerPrefs.SetInt("level14go", level14go);
		}
		if (level15go == 1)
		{
			UnityEngine.PlayerPrefs.SetInt("level15go", level15go);
		}
		if (level16go == 1)
		{
			UnityEngine.PlayerPrefs.SetInt("level16go", level16go);
		}
		if (level17go == 1)
		{
			UnityEngine.PlayerPrefs.SetInt("level17go", level17go);
		}
		if (level18go == 1)
		{
			UnityEngine.PlayerPrefs.SetInt("level18go", level18go);
		}
		if (level19go == 1)
		{
			UnityEngine.PlayerPrefs.SetInt("level19go", level19go);
		}
		if (level20go == 1)
		{
			UnityEngine.PlayerPrefs.SetInt("level20go", level20go);
		}
		if (level21go == 1)
		{
			UnityEngine.PlayerPrefs.SetInt("level21go", level21go);
		}
		if (level22go == 1)
		{
			UnityEngine.PlayerPrefs.SetInt("level22go", level22go);
		}
		if (level23go == 1)
		{
			UnityEngine.PlayerPrefs.SetInt("level23go", level23go);
		}
		if (level24go == 1)
		{
			UnityEngine.PlayerPrefs.SetInt("level24go", level24go);
		}
		if (level25go == 1)
		{
			UnityEngine.PlayerPrefs.SetInt("level25go", level25go);
		}
		if (level26go == 1)
		{
			UnityEngine.PlayerPrefs.SetInt("level26go", level26go);
		}
		if (level27go == 1)
		{
			UnityEngine.PlayerPrefs.SetInt("level27go", level27go);
		}
		if (level28go == 1)
		{
			// In the host's scene table the preload scene has no LoadStage, so a flag set there is
			// saved only once a scene that has one runs.
			UnityEngine.PlayerPrefs.SetInt("level28go", level28go);
		}
		if (level29go == 1)
		{
			UnityEngine.PlayerPrefs.SetInt("level29go", level29go);
		}
		if (level30go == 1)
		{
			UnityEngine.PlayerPrefs.SetInt("level30go", level30go);
		}
		if (level31go == 1)
		{
			UnityEngine.PlayerPrefs.SetInt("level31go", level31go);
		}
		if (level32go == 1)
		{
			UnityEngine.PlayerPrefs.SetInt("level32go", level32go);
		}
		if (level33go == 1)
		{
			UnityEngine.PlayerPrefs.SetInt("level33go", level33go);
		}
		if (level34go == 1)
		{
			UnityEngine.PlayerPrefs.SetInt("level34go", level34go);
		}
		if (level35go == 1)
		{
			UnityEngine.PlayerPrefs.SetInt("level35go", level35go);
		}
		if (level36go == 1)
		{
			// A value such as 2 or -1 fails the test and is never stored, so it lasts only until
			// the read-back below.
			UnityEngine.PlayerPrefs.SetInt("level36go", level36go);
		}
		// Reading back runs after the writes, so a flag set to 1 elsewhere this frame is saved
		// before the stored value replaces it. Swapping the two blocks would let a stored 0
		// overwrite a new unlock before it is saved.
		level2go = UnityEngine.PlayerPrefs.GetInt("level2go", 0);
		level3go = UnityEngine.PlayerPrefs.GetInt("level3go", 0);
		level4go = UnityEngine.PlayerPrefs.GetInt("level4go", 0);
		level5go = UnityEngine.PlayerPrefs.GetInt("level5go", 0);
		level6go = UnityEngine.PlayerPrefs.GetInt("level6go", 0);
		level7go = UnityEngine.PlayerPrefs.GetInt("level7go", 0);
		level8go = UnityEngine.PlayerPrefs.GetInt("level8go", 0);
		level9go = UnityEngine.PlayerPrefs.GetInt("level9go", 0);
		level10go = UnityEngine.PlayerPrefs.GetInt("level10go", 0);
		level11go = UnityEngine.PlayerPrefs.GetInt("level11go", 0);
		level12go = UnityEngine.PlayerPrefs.GetInt("level12go", 0);
		level13go = UnityEngine.PlayerPrefs.GetInt("level13go", 0);
		level14go = UnityEngine.PlayerPrefs.GetInt("level14go", 0);
		level15go = UnityEngine.PlayerPrefs.GetInt("level15go", 0);
		level16go = UnityEngine.PlayerPrefs.GetInt("level16go", 0);
		level17go = UnityEngine.PlayerPrefs.GetInt("level17go", 0);
		level18go = UnityEngine.PlayerPrefs.GetInt("level18go", 0);
		level19go = UnityEngine.PlayerPrefs.GetInt("level19go", 0);
		// Example: if level20go was saved as 1 and a script set it to 0 earlier this frame, the
		// write above is skipped and this read puts 1 back.
		level20go = UnityEngine.PlayerPrefs.GetInt("level20go", 0);
		level21go = UnityEngine.PlayerPrefs.GetInt("level21go", 0);
		level22go = UnityEngine.PlayerPrefs.GetInt("level22go", 0);
		level23go = UnityEngine.PlayerPrefs.GetInt("level23go", 0);
		level24go = UnityEngine.PlayerPrefs.GetInt("level24go", 0);
		level25go = UnityEngine.PlayerPrefs.GetInt("level25go", 0);
		level26go = UnityEngine.PlayerPrefs.GetInt("level26go", 0);
		level27go = UnityEngine.PlayerPrefs.GetInt("level27go", 0);
		level28go = UnityEngine.PlayerPrefs.GetInt("level28go", 0);
		level29go = UnityEngine.PlayerPrefs.GetInt("level29go", 0);
		level30go = UnityEngine.PlayerPrefs.GetInt("level30go", 0);
		level31go = UnityEngine.PlayerPrefs.GetInt("level31go", 0);
		level32go = UnityEngine.PlayerPrefs.GetInt("level32go", 0);
		level33go = UnityEngine.PlayerPrefs.GetInt("level33go", 0);
		level34go = UnityEngine.PlayerPrefs.GetInt("level34go", 0);
		level35go = UnityEngine.PlayerPrefs.GetInt("level35go", 0);
		// With several LoadStage objects in one scene, each repeats the same saves and reads;
		// after the first, the statics already equal the stored values, so no value changes.
		level36go = UnityEngine.PlayerPrefs.GetInt("level36go", 0);
	}
}
