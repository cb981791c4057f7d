/*
 * Draws an ordered list of Flash display objects by splitting it into runs and giving each run its
 * own animation-manager layer with a rising render queue. At start a coroutine builds one disabled
 * template manager per source, or reuses one from a static cache shared by all instances, and then
 * marks the component initialized. Sprite creation and pool cloning read those templates, so they
 * need that step to be done. Add, remove and reorder calls only edit displayObjects and set
 * needsOrganize, and Update then runs Organize once for all of them. Managers no longer needed go
 * to a per-baseName pool and are reactivated instead of being cloned again.
 */
using UnityEngine;
using System.Collections.Generic;

public class FlashSmartLayers : MonoBehaviour
{
	/// <summary>
	/// Set in Start, and only by an instance whose isStaticInstance is true.
	/// </summary>
	public static FlashSmartLayers instance;
	
	public bool isStaticInstance;

	[System.Serializable]
	public class ManagerSourceData
	{
		public TextAsset spriteAtlas;
		public TextAsset animationXML;
		public TextAsset animationCompressed;
		public bool usesDoubleVertexcolorShader;
		public Material layerMaterial;
		/// <summary>
		/// Template manager for this source. The init coroutine fills it in, or it is set
		/// beforehand, in which case the coroutine skips this source.
		/// </summary>
		public FlashAnimationManager fam;
	}

    public ManagerSourceData[] layerSources;

    /// <summary>
    /// holds all flash objects in order of drawing
    /// </summary>
    public List<FlashDisplayObject> displayObjects;
	
	/// <summary>
	/// Pool of deactivated managers: maps a baseName string to a List of FlashAnimationManager
	/// ready for reuse.
	/// </summary>
	private System.Collections.Hashtable freeManagers;
	/// <summary>
	/// Managers in use, indexed by layer slot. Slots past the last one Organize uses are freed and
	/// set to null rather than removed.
	/// </summary>
	private List<FlashAnimationManager> activeManagers;
	/// <summary>
	/// Static, so templates built by one instance are found by later instances through a matching
	/// baseName.
	/// </summary>
	private static List<FlashAnimationManager> staticManagers = new List<FlashAnimationManager>(); //cache
	
	/// <summary>
	/// This will be the first layer used to assign FAMs to.
	/// After that,  an incremental number will be added to sharedMaterial.renderQueue , to make sure the order is preserved
	/// </summary>
	public int renderQueueBottom;
	
	/// <summary>
	/// Set by every list edit, so several edits in one frame cost a single Organize in Update.
	/// </summary>
	private bool needsOrganize;
	public Color32 masterTint;
	public float masterTintFactor;
	
	private bool _initialized;
	
	public bool isInitialized { get { return _initialized; }}
	
	public void RefreshMeshes()
	{
		print("Refresj l8ter here");
	}
	
	/// <summary>
	/// Union of the mesh bounds of all active managers, skipping null slots. With none it returns a
	/// default Bounds, with centre and size zero.
	/// </summary>
	public Bounds bounds
	{
		get
		{
			Bounds bnd = new Bounds();
			// True until the first mesh is seen, so the first bounds replace the default instead
			// of being merged with the origin.
			bool b = true;
			foreach (FlashAnimationManager fam in activeManagers)
			{
				if (fam == null)
					continue;
				MeshFilter mf = fam.GetComponent<MeshFilter>();
				if (b)
				{
					bnd = mf.mesh.bounds;
					b = false;
				}
				else
					bnd.Encapsulate(mf.mesh.bounds);
					
			}
			return bnd;
		}
	}
	
	private void Start() 
	{
		if (isStaticInstance)
		{
			instance = this;
		}
		
		displayObjects = new List<FlashDisplayObject>();
		activeManagers = new List<FlashAnimationManager>();
		
		freeManagers = new System.Collections.Hashtable();
		
		//idle routine does init
		StartCoroutine(InitializeFlashAnimationManagers());
	}

	private void Update()
	{
		if (needsOrganize )
		{
			Organize();
		}
	}

	/// <summary>
	/// Builds templates. For each source without a manager it first looks in staticManagers by
	/// animation asset name. If nothing matches, it creates a child GameObject with a manager,
	/// MeshFilter and MeshRenderer, refreshes it, disables it and caches it.
	/// </summary>
	private System.Collections.IEnumerator InitializeFlashAnimationManagers()
	{
		// Managers destroyed with an earlier scene compare equal to null in Unity, so they are
		// dropped and never matched.
		staticManagers.RemoveAll(m => m == null);
		foreach (ManagerSourceData msd in layerSources)
		{
			if (msd.fam)
				continue;
			//check static
			foreach (FlashAnimationManager statfam in staticManagers)
			{
				string bnam = msd.animationXML != null ? msd.animationXML.name : msd.animationCompressed.name;
				if (statfam.baseName == bnam)
				{
					msd.fam = statfam;
					print("Got static cached version of manager "+bnam);
					break;
				}
			}
			if (msd.fam)
				continue;
			
			GameObject gob = new GameObject("FAM_" + (msd.animationCompressed != null ? msd.animationCompressed.name : msd.animationXML.name));
			gob.transform.parent = transform;

			gob.transform.localPosition = Vector3.zero;
			msd.fam = gob.AddComponent<FlashAnimationManager>();
			msd.fam.animationxml = msd.animationXML;
			msd.fam.animationcomp = msd.animationCompressed;
			msd.fam.atlas = msd.spriteAtlas;
			msd.fam.useDoubleVertexColorShader = msd.usesDoubleVertexcolorShader;
			gob.AddComponent<MeshFilter>();
			MeshRenderer mr = gob.AddComponent<MeshRenderer>();
			mr.material = msd.layerMaterial;
			
			msd.fam.refreshAll();
			
			// The template stays hidden; visible layers are clones made in GetFreeAnimationLayer.
			msd.fam.gameObject.SetActive(false);
			
			staticManagers.Add(msd.fam);
			
		}
		// With no sources set, this instance waits a frame and then takes every cached static
		// manager as its sources.
		if (layerSources.Length == 0)
		{
			yield return null;
			
			List<ManagerSourceData> tmp = new List<ManagerSourceData>();
			foreach (FlashAnimationManager statfam in staticManagers)
			{
				ManagerSourceData newm = new ManagerSourceData();
				newm.fam = statfam;
				tmp.Add(newm);
			}
			layerSources = tmp.ToArray();
		}
		_initialized = true;
	}

	/// <summary>
	/// only removes refs from refs list ! doesnt actually visibly remove !
	/// Use organise for that
	/// </summary>
	public void RemoveDisplayObjectRef(FlashDisplayObject fdo)
	{
		displayObjects.Remove(fdo);
		needsOrganize = true;
	}

	
	/// <summary>
	/// only adds refs to refs list ! doesnt actually visibly add !
	/// Use organise for that
	/// </summary>
	public void AddDisplayObjectRef(FlashDisplayObject fdo, FlashDisplayObject justAfterItem=null)
	{
        // Duplicates are ignored, so an object appears at most once in the draw order.
        if (displayObjects.IndexOf(fdo) >= 0)
        {
            return;
        }
        if (justAfterItem != null)
		{
			int idx = displayObjects.IndexOf(justAfterItem);
			// When justAfterItem is not in the list, fdo is not added and only the warning is
			// logged, yet needsOrganize is still set.
			if (idx > -1)
				displayObjects.Insert(idx+1, fdo);
			else
				Debug.LogWarning("FlashSmartLayer could not find justafteritem in list");
		}
		else
		{
		    displayObjects.Add(fdo);
			print("SmartLay "+name+" add "+fdo.name);
		}
		needsOrganize = true;
	}
	


	/// <summary>
	/// Asks if a specific spritename exists in this instance
	/// </summary>
	public bool HasSpriteWithName(string spritename)
	{
		foreach (ManagerSourceData msd in layerSources)
		{
			if (msd.fam.getSpriteInfo(spritename) != null)
				return true;
		}
		return false;
	}

	public FlashSprite CreateSprite(string spritename, FlashDisplayObject.eMeshGenerationType meshGeneration = FlashDisplayObject.eMeshGenerationType.useSharedMesh)
	{
		FlashSprite fs = null;
		// Takes the first source whose manager knows the sprite name; later sources with the same
		// name are ignored.
		foreach (ManagerSourceData msd in layerSources)
		{

			if (msd.fam.getSpriteInfo(spritename) == null)
				continue;
			fs = msd.fam.createSprite(spritename, meshGeneration);
			fs.transform.parent = transform; //needed for flash clips
			break;
			
		}
		if (fs)
		{
			// Appended, so a new sprite is drawn above everything already listed.
			displayObjects.Add(fs);
			needsOrganize = true;
		}
		else
			Debug.LogError("Could not create sprite of name: "+spritename);
		needsOrganize = true;
		return fs;
	}
	
	public FlashMovieClip CreateMovieclip(string movieclipName, FlashDisplayObject.eMeshGenerationType meshGeneration = FlashDisplayObject.eMeshGenerationType.useSharedMesh)
	{
		FlashMovieClip fmc = null;
		// Each manager is asked in turn and the first non-null clip wins. Unlike CreateSprite, the
		// clip is only parented here and displayObjects is not changed.
		foreach (ManagerSourceData msd in layerSources)
		{
			fmc = msd.fam.createMovieClip(movieclipName, meshGeneration);
			if (fmc)
			{
			    fmc.transform.parent = transform; //needed for flash clips
			    break;
			}
			
		}
		needsOrganize = true;
		return fmc;
	}

	/// <summary>
	/// Later entries in displayObjects get later layers and higher render queues, so the end of the
	/// list is the front.
	/// </summary>
	public void BringFlashObjectToFront(FlashDisplayObject fdo)
	{
		displayObjects.Remove(fdo);
		displayObjects.Add(fdo);
		needsOrganize = true;
	}
	
	public void BringFlashObjectToBack(FlashDisplayObject fdo)
	{
		displayObjects.Remove(fdo);
		displayObjects.Insert(0,fdo);
		needsOrganize = true;
	}
	
	public void BringFlashObjectOneUp(FlashDisplayObject fdo)
	{
		int originalIndex = displayObjects.IndexOf(fdo);
		// Already last, so there is nothing to swap. Otherwise the object trades places with its
		// neighbour at index+1.
		if(originalIndex == displayObjects.Count-1)
		{
			return;
		}
		FlashDisplayObject temp = displayObjects[originalIndex];
		displayObjects[originalIndex] = displayObjects[originalIndex+1];
		displayObjects[originalIndex+1] = temp;
		needsOrganize = true;
	}
	public void BringFlashObjectOneBack(FlashDisplayObject fdo)
	{
		int originalIndex = displayObjects.IndexOf(fdo);
		// Already first, so there is nothing to swap. Otherwise the object trades places with its
		// neighbour at index-1.
		if(originalIndex == 0)
		{
			return;
		}
		FlashDisplayObject temp = displayObjects[originalIndex];
		displayObjects[originalIndex] = displayObjects[originalIndex-1];
		displayObjects[originalIndex-1] = temp;
		needsOrganize = true;
	}

	public bool IsFlashObjectAtTop(FlashDisplayObject fdo)
	{
		return displayObjects.IndexOf(fdo) == displayObjects.Count-1;
	}
	public bool IsFlashObjectAtBottom(FlashDisplayObject fdo)
	{
		return displayObjects.IndexOf(fdo) == 0;
	}

	/// <summary>
	/// reorganizes all objects in the layer to be instantly displayedr
	/// for perf reasons you can do it delayed too
	/// </summary>
	public void Organize(bool rightAway=true)
	{
		// The deferred form only sets the flag, and Update does the work on its next run.
		if (!rightAway)
		{
			needsOrganize = true;
			return;
		}
		float proftime = Time.realtimeSinceStartup;
		FlashDisplayObject previousObj = null;
		FlashAnimationManager fam = null;
		bool previousWasMC = false;
		
		int layerindex = 0;
		foreach (FlashDisplayObject displayObject in displayObjects)
		{
			// The base name is read from the object's current manager, so each object must already
			// have one before Organize runs.
			string motherbasename = displayObject.GetMother().baseName;
			//is it a sprite ?
			if (displayObject.GetType() == typeof(FlashSprite))
			{
				//start of new layer ?
				if (previousObj == null || previousObj.GetMother().baseName != motherbasename || previousWasMC)
				{
					// The previous layer is complete, so its meshes are rebuilt before moving on.
					if (fam != null)
					{
						fam.refreshMeshes();
					}
					fam = InitCurrentLayerManager(ref layerindex, motherbasename);
				}
				//put in current layer
				displayObject.SetMother(fam);
				// Sprites are stacked in list order inside the layer's manager; movie clips are
				// only reassigned.
				fam.putSpriteToTop((FlashSprite) displayObject);
				previousWasMC = false;
				
			}
			else
			{
				//start of new layer ?
				if (previousObj == null || previousObj.GetMother().baseName != displayObject.GetMother().baseName || !previousWasMC)
				{
					if (fam != null)
					{
						fam.refreshMeshes();
					}
					fam = InitCurrentLayerManager(ref layerindex, motherbasename);
				}
				//put in current layer
				displayObject.SetMother(fam);
				
				previousWasMC = true;
			}
			
			previousObj = displayObject;
		}
		// Rebuilds the last layer, which the loop never closed.
		if (fam)
			fam.refreshMeshes();
		
		//free the managers that are left over
		for (int i = layerindex; i < activeManagers.Count; i++)
		{
			if (activeManagers[i] == null)
				continue;
			FreeManager(activeManagers[i]);
			// Slots stay in the list as null, so slot indices keep matching render-queue offsets.
			activeManagers[i] = null;
		}

		proftime = Time.realtimeSinceStartup - proftime;
		needsOrganize = false;		
	}
	
	/// <summary>
	/// Returns the manager for slot activeIdx and advances the slot. An existing slot is kept if
	/// its manager has the wanted baseName. Otherwise that manager goes to the pool and a pooled or
	/// cloned one replaces it. Past the end of the list a new slot is appended. The render queue is
	/// renderQueueBottom plus the slot, e.g. a bottom of 3000 and slot 2 give 3002.
	/// </summary>
	private FlashAnimationManager InitCurrentLayerManager(ref int activeIdx, string basename)
	{
		FlashAnimationManager activeManager;
		if (activeIdx < activeManagers.Count)
		{
			if (activeManagers[activeIdx] == null || activeManagers[activeIdx].baseName != basename)
			{
				FreeManager(activeManagers[activeIdx]);
				activeManagers[activeIdx] = GetFreeAnimationLayer(basename);
				activeManagers[activeIdx].name = "FAM "+activeIdx+" "+activeManagers[activeIdx].baseName;
			}
			activeManager = activeManagers[activeIdx];
			activeManager.renderer.sharedMaterial.renderQueue = activeIdx + renderQueueBottom;
			activeIdx++;
			return activeManager;
		
		}
		FlashAnimationManager fam =  GetFreeAnimationLayer(basename);
		activeManagers.Add(fam);
		fam.name = "FAM "+activeIdx+" "+fam.baseName.Split('_')[0];
		fam.renderer.sharedMaterial.renderQueue = activeIdx + renderQueueBottom;
		activeIdx ++;
		return fam;
	}
	
	/// <summary>
	/// retrieves a free layer with certain requirements
	/// </summary>
	private FlashAnimationManager GetFreeAnimationLayer(string basename)
	{
		if (!freeManagers.Contains(basename))
		{
			freeManagers.Add(basename, new List<FlashAnimationManager>());
		}
		List<FlashAnimationManager> frees = (List<FlashAnimationManager>) freeManagers[basename]; 
		if (frees.Count == 0)
		{
			foreach (ManagerSourceData msdata in layerSources)
			{
				if (msdata.fam.baseName == basename)
				{
					GameObject gob = (GameObject) Instantiate(msdata.fam.gameObject);
					gob.transform.parent = transform;

					gob.transform.localPosition = Vector3.zero;
					FlashAnimationManager famm = gob.GetComponent<FlashAnimationManager>();
					
					// The clone does not keep the template's FlashTubeMeshCache component.
					Destroy(gob.GetComponent<FlashTubeMeshCache>());
					gob.gameObject.SetActive(true);
					// Reading renderer.material gives the clone its own material instance, so
					// later render-queue writes on it leave the source material alone.
					famm.renderer.material.renderQueue = 0; //so sorting can do its thing
					
					return famm;
				}
			}
		}
		else
		{
			FlashAnimationManager famm = frees[0];
			frees.RemoveAt(0);
			famm.gameObject.SetActive(true);
			return famm;
		}
		return null;
	}
	
	/// <summary>
	/// Null is ignored, so empty slots can be passed. The manager is hidden and queued under its
	/// baseName for GetFreeAnimationLayer.
	/// </summary>
	private void FreeManager(FlashAnimationManager fam)
	{
		if (fam == null)
			return;
		if (!freeManagers.Contains(fam.baseName))
		{
			freeManagers.Add(fam.baseName, new List<FlashAnimationManager>());
		}
		List<FlashAnimationManager> frees = (List<FlashAnimationManager>) freeManagers[fam.baseName];
		frees.Add(fam);
		fam.gameObject.SetActive(false);
	}
	
	//extra
	public void SoundEventReceived(string soundName, FlashMovieClip fmc)
	{
		// Sound events are forwarded only when a FlashSoundEventHandler sits on this same
		// GameObject; otherwise they are dropped.
		FlashSoundEventHandler seh = GetComponent<FlashSoundEventHandler>();
		if (seh != null)
			seh.SoundEventReceived(soundName, fmc);
	}
	
	
}
