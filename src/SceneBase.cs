/*
 * Gives every scene script a shared base. Awake adds the loader scene when Main.main is not set
 * yet, and it hides the field guide clip if one exists. StartScene and TearDownScene are empty
 * hooks for subclasses. The sound and ambience helpers forward straight to Main.main, so they can
 * only run once Main.main is assigned.
 */
using UnityEngine;

// Class that all scene scripts derive from.
// allows for treating all scenes polymorphically, and allows to store references to scenes from any type.
public class SceneBase : MonoBehaviour
{
	/// <summary>
	/// Stays false unless a subclass sets it; SceneIsReadyForDisplay only reports it.
	/// </summary>
	protected bool sceneIsReadyForDisplay;
	
	public HintManager hint;

	protected void Awake()
	{
		if (Main.main == null)
		{
			// An additive load keeps the current scene's objects in place.
			Application.LoadLevelAdditive("loader");
		}
		
		GameObject go;
		go = GameObject.Find("mc_mcFieldguide");
		if (go!=null)
		{
			go.GetComponent<FlashMovieClip>().visible = false;
			go.SetActive(false);
		}
		
	}

	public virtual void StartScene()
	{
		//do nothing
	}

	public virtual void TearDownScene()
	{
		
	}

	public bool SceneIsReadyForDisplay()
	{
		return sceneIsReadyForDisplay;
	}

	
	// gives us easy access to Main sound methods from within scene methods
	protected void PlayEffectSound(string path)
	{
		Main.main.PlayEffectSound(path);
	}
	
	
	// gives us easy access to Main sound methods from within scene methods
	protected void PlayEffectSound(string path, float volume)
	{
		Main.main.PlayEffectSound(path, volume);
	}

	protected void StartAmbience(float volume)
	{
        Main.main.StartAmbience(volume);
    }

	protected void StartAmbience()
	{
		Main.main.StartAmbience();
	}

	protected void StopAmbience()
	{
		Main.main.StopAmbience();
	}

}
