/*
 * Loads Flash animation sequences from either a compressed binary asset or an XML asset, turns
 * each frame into a list of TPSprite entries, and during play caches the parsed sequences in a
 * static list keyed by asset name. Every Update calls refreshMeshes. It clears the inherited
 * sprite queue, queues the clips and sprites that draw into this object's combined mesh, and
 * builds that mesh. It then clears, queues and builds a separate mesh for each object that owns
 * its own mesh. The movieClips and sprites lists are mirrored in movieClipsArr and spritesArr,
 * which the play-mode pass iterates, so every list change rebuilds the matching array. refreshAll
 * and OnEnable load atlas data, then animation data, then the clip and sprite lists, so sequences
 * exist before clips look them up by name.
 */
using UnityEngine;
using System.Xml;
using System.Collections.Generic;
using System.IO;
using System.Globalization;

/// <summary>
/// Awake, OnEnable and Update also run in the editor, which is why most methods branch on
/// Application.isPlaying.
/// </summary>
[ExecuteInEditMode]
public class FlashAnimationManager : TPSpriteManager
{
	public const string FLASHTUBEVERSION = "0.75";
	public List<FlashAnimationSequence> sequences = new List<FlashAnimationSequence>();
	public TextAsset animationxml;
	public TextAsset animationcomp;
	// Intensity of master tinting
	public float masterTintFactor = 0; 
	/// <summary>
	/// Blended into every queued sprite's tint by masterTintFactor in queueSpriteForManager;
	/// Color32.Lerp clamps the factor, so 0 keeps the sprite's own tint and 1 replaces it with this
	/// colour.
	/// </summary>
	public Color32 masterTint = new Color32(255,255,255,255);
	/// <summary>
	/// The order of this list is the order in which clips are queued, and so their draw order;
	/// putMovieclipToTop and putMovieclipToBottom change it.
	/// </summary>
	public List<FlashMovieClip> movieClips = new List<FlashMovieClip>();
	public List<FlashSprite> sprites = new List<FlashSprite>();
	public string baseName;
	/// <summary>
	/// Snapshots of movieClips and sprites used by the play-mode pass of refreshMeshes; they must
	/// be reassigned after any change to the lists or the pass keeps using stale entries.
	/// </summary>
	private FlashMovieClip[] movieClipsArr;
	private FlashSprite[] spritesArr;
	public enum eDepthSortMode {byDepthValue, byLocalZ};
	/// <summary>
	/// Selects the comparator that getSortedScenetreeList uses to order sibling clips.
	/// </summary>
	public eDepthSortMode depthSortMode = eDepthSortMode.byDepthValue;
	public bool mysticTimeTesting = false;
	/// <summary>
	/// Counts TPSprite objects created lazily in queueSpriteForManager; Update resets it each
	/// frame, so it holds the count for one frame.
	/// </summary>
	public int dbgNewSpriteCreates = 0;
	/// <summary>
	/// Once set in play mode, refreshAnimationData returns early, so data loads once per manager;
	/// in edit mode every call reloads.
	/// </summary>
	private bool animationDataLoaded = false;

	// For caching already-loaded xml-animation data
	private class FlashSequenceData {
		public string dataName;		
		public List<FlashAnimationSequence> sequences = new List<FlashAnimationSequence>();
	}
	/// <summary>
	/// Static, so it is shared by all managers: two managers that load assets with the same name
	/// share the same FlashAnimationSequence objects, and only the list that holds them is copied.
	/// </summary>
	private static List<FlashSequenceData> sequenceDataList = new List<FlashSequenceData>();
	/// <summary>
	/// Sorts in descending order of local z: for z values 5 and 2 the call returns -1, so the clip
	/// at z 5 comes first.
	/// </summary>
	static int compareMCByZDepth(FlashDisplayObject x, FlashDisplayObject y) {
		if (x.transform.localPosition.z < y.transform.localPosition.z)
			return 1;
		else if (x.transform.localPosition.z > y.transform.localPosition.z)
			return -1;
		else
			return 0;
	}
	/// <summary>
	/// Same descending order, using the depth field: depths 1 and 3 sort as 3, then 1.
	/// </summary>
	static int compareMCByDepth(FlashDisplayObject x, FlashDisplayObject y) {
		return x.depth < y.depth? 1: (x.depth>y.depth? -1:0);
	}
	/// <summary>
	/// Returns null outside play mode, so the editor always parses fresh; otherwise it returns a
	/// new list holding the cached sequence objects, or null when the name is not cached.
	/// </summary>
	private List<FlashAnimationSequence> GetSequencesByDataName(string name) {
		if (!Application.isPlaying) 
			return null;
		foreach (FlashSequenceData fsd in sequenceDataList)
			if (fsd.dataName == name) 
				return new List<FlashAnimationSequence>(fsd.sequences.ToArray());
		return null;
	}
	/// <summary>
	/// The first store for a name wins and later stores with the same name are ignored; the stored
	/// list is the caller's list object itself, not a copy.
	/// </summary>
	private void StoreFlashSequenceData(string name, List<FlashAnimationSequence> seq) {
		if (!Application.isPlaying) 
			return;
		foreach (FlashSequenceData fsd in sequenceDataList)
			if (fsd.dataName == name) 
				return;
		FlashSequenceData a = new FlashSequenceData();
		a.dataName = name;
		// Because the list is stored by reference, later additions to the manager's sequences list
		// also appear in the cache.
		a.sequences = seq;
		sequenceDataList.Add(a);
	}

	/// <summary>
	/// In play mode, drops each child clip's mesh and zeroes its spritesAllocated so that the first
	/// refreshMesh starts with nothing allocated.
	/// </summary>
	void Awake () {
		// Sets the application-wide frame rate on every Awake, in the editor as well.
		Application.targetFrameRate = 60;
		if(Application.isPlaying) {
			FlashMovieClip[] clips = GetComponentsInChildren<FlashMovieClip>();
			foreach(FlashMovieClip f in clips) {
				if(f.GetComponent<MeshFilter>() != null) {
					f.GetComponent<MeshFilter>().mesh = null;
				}
				f.spritesAllocated = 0;
			}
			bool manualTexLoad = true; // For iOS / webplayer
			float hackqs = 10f; // HARDCODED
			if(hackqs < 5) {
				manualTexLoad = false;
			}
			// The texture swap needs a renderer with a material that has a main texture; otherwise
			// the material is left unchanged.
			if(manualTexLoad && renderer != null && renderer.material != null && renderer.material.mainTexture != null) {

				string texname = renderer.material.mainTexture.name;
				// Cuts the last seven characters and appends the suffix: a texture named
				// "atlas_texture" (13 characters) becomes "atlas_" plus "texture_hirez". Names
				// shorter than seven characters make Substring throw.
				texname = texname.Substring(0, texname.Length-7)+"texture_hirez";
				Texture replacementTexture = (Texture)Resources.Load(texname);
				if(replacementTexture != null) {
					// The material is cloned so that SetTexture changes only this renderer's copy,
					// not the material asset shared by other objects; if Resources.Load finds
					// nothing, the original texture stays.
					renderer.material = (Material)UnityEngine.Object.Instantiate(renderer.material);
					renderer.material.SetTexture("_MainTex",replacementTexture);
				}
			}

		}		
	}
	/// <summary>
	/// Repeats the mesh release and counter reset from Awake for every child clip when play ends.
	/// </summary>
	void OnApplicationQuit() {
		FlashMovieClip[] clips = GetComponentsInChildren<FlashMovieClip>();
		foreach(FlashMovieClip f in clips) {
			if(f.GetComponent<MeshFilter>() != null) {
				f.GetComponent<MeshFilter>().mesh = null;
			}
			f.spritesAllocated = 0;
		}
	}

	/// <summary>
	/// Returns the names of all sequences sorted with string.CompareTo, which is culture-sensitive,
	/// or null when sequences is null; duplicate names stay.
	/// </summary>
	public string[] getMovieclipNameList() {
		List<string> named = new List<string>();
		if(sequences == null) 
			return null;
		foreach (FlashAnimationSequence ss in sequences)
		{
			named.Add(ss.name);
		}
		named.Sort (delegate(string p1, string p2) {
			return p1.CompareTo(p2);
		});
		return named.ToArray();
	}
	/// <summary>
	/// Walks backwards so that RemoveAt does not shift entries that have not been checked yet.
	/// </summary>
	public void refreshSpriteList() {
		
		for (int i=sprites.Count-1; i>=0; i--) {
			if(sprites[i] == null)  {
				sprites.RemoveAt(i);
				continue;
			}
			// A sprite is dropped only when its mother is another live manager; sprites with no
			// mother stay in the list.
			if(sprites[i].mother != this) {
				if(sprites[i].mother) {
					sprites.RemoveAt(i);
				}
			}				
		}
	}
	
	/// <summary>
	/// Clips already in movieClips keep their positions, and clips newly found in the hierarchy are
	/// appended in scene-tree order; each clip without a sequence gets one looked up by its
	/// movieclipname.
	/// </summary>
	public void refreshMovieClipList() {
		
		FlashMovieClip[] fc = getSortedScenetreeList();
		foreach(FlashMovieClip f in fc) {
			if (f.myseq == null) 
				f.setMySequence(getSequence(f.movieclipname));
			if(movieClips.IndexOf(f) == -1) {
				movieClips.Add(f);
			}			
		}
		
		// The pruning rules match refreshSpriteList: destroyed clips and clips owned by another
		// live manager are removed.
		for (int i=movieClips.Count-1; i>=0; i--) {
			if(movieClips[i] == null)  {
				movieClips.RemoveAt(i);
				continue;
			}
			if(movieClips[i].mother != this) {
				if(movieClips[i].mother) {
					movieClips.RemoveAt(i);
				}
			}				
		}
		
		// The rebuilt array is what the play-mode pass of refreshMeshes iterates.
		movieClipsArr = movieClips.ToArray();		
	}
	
	/// <summary>
	/// A pre-order walk: called with no arguments it starts at this transform, fills a new list and
	/// returns it as an array; recursive calls only append to thelist and return null.
	/// </summary>
	private FlashMovieClip[] getSortedScenetreeList(Transform target = null, List<FlashMovieClip> thelist = null) {
		if(thelist == null) {
			thelist = new List<FlashMovieClip>();
			getSortedScenetreeList(transform, thelist);
			return thelist.ToArray();
		}
		
		// The starting transform's own FlashMovieClip, if it has one, comes before all its
		// descendants.
		FlashMovieClip mother = target.GetComponent<FlashMovieClip>();
		if(mother) {
			thelist.Add(mother);
		}
		
		List<FlashMovieClip> immediateList = new List<FlashMovieClip>();
		// Only direct children that carry a FlashMovieClip are followed, so a child without one
		// hides its whole subtree from the walk.
		for(int i=0;i<target.transform.childCount;i++) {
			FlashMovieClip f = target.transform.GetChild(i).GetComponent<FlashMovieClip>();
			if(f) {
				immediateList.Add(f);
			}
		}
		
		// Siblings are visited in descending depth (or local z), and each sibling's subtree is
		// finished before the next sibling starts: children at depths 1 and 3 give the subtree at
		// 3 first.
		if (depthSortMode == eDepthSortMode.byLocalZ) {
			immediateList.Sort(compareMCByZDepth);
		} else {
			immediateList.Sort(compareMCByDepth);
		}
		foreach (FlashMovieClip f in immediateList) {
			getSortedScenetreeList(f.transform,thelist);
		}
		
		return null;
	}
	/// <summary>
	/// Self-updated sprites and sprites that belong to a movie clip are never tracked here; a
	/// sprite already in the list is not added twice.
	/// </summary>
	public void registerSprite(FlashSprite fs) {
		if(fs.meshGeneration ==  FlashDisplayObject.eMeshGenerationType.ownMeshSelfUpdated) return;
		if(fs.parentMC != null) return;
		if(sprites.IndexOf(fs) == -1) {
			sprites.Add(fs);
			spritesArr = sprites.ToArray();
		}
	}
	public void unRegisterSprtite(FlashSprite fs) {
		sprites.Remove(fs);
		spritesArr = sprites.ToArray();
	}
	/// <summary>
	/// Also removes one null entry, because List.Remove deletes only the first match.
	/// </summary>
	public void registerMovieClip(FlashMovieClip fmc) {
		if(fmc.meshGeneration ==  FlashDisplayObject.eMeshGenerationType.ownMeshSelfUpdated) 
			return;
		if(movieClips.IndexOf(fmc) == -1)
			movieClips.Add(fmc);
		movieClips.Remove(null);
		movieClipsArr = movieClips.ToArray();
	}
	/// <summary>
	/// Creates the sprite's TPSprite on first use, then adds it to the inherited queue with the
	/// given 2D matrix and transform.
	/// </summary>
	private void queueSpriteForManager(FlashSprite fs, float[] masterTrans2D = null, Transform masterTrans = null) {
		if(fs.sprite == null) {
			dbgNewSpriteCreates ++;
			fs.sprite = new TPSprite();
			fs.sprite.info = getSpriteInfo(fs.spriteInfoName);
		} 
		fs.sprite.allowLightning = fs.allowLightning;
		
		TPSpriteWithTrans twt = putSpriteInList(fs.sprite, masterTrans, masterTrans2D); // OBS, if masterTrans null, then don't transform this foremost sprite
		// Blends the sprite's tint toward masterTint by masterTintFactor.
		twt.tint = Color32.Lerp(fs.GetTint(),masterTint, masterTintFactor);
		// Alpha is scaled to 0..1: a tint alpha of 128 gives about 0.502.
		twt.masterAlpha = (float)twt.tint.a/255;
	}
	/// <summary>
	/// Applies only to top-level clips, because children are drawn through their parent's sequence.
	/// </summary>
	public void refreshSpecificMesh(FlashMovieClip fm) {
		if(fm.mcparent != null) 
			return;
		if (fm.myseq == null) {
			fm.setMySequence(getSequence(fm.movieclipname));
			if (fm.myseq == null) {
				Debug.Log("refreshSpecificMesh: A movieclip was unexpectedly not there: "+fm.movieclipname);
				return;
			}
		} 
		// Clearing the shared queue first means this clip's mesh receives only its own sprites.
		clearAllSprites();
		fm.disableAllDisableableSprites();
		// The fractional frame is truncated: a curFrame of 3.7 shows frame 3.
		fm.myseq.setFrame((int)fm.curFrame);
		fm.myseq.includeChildren = fm.includeChildMovieclips;
		fm.myseq.queueSpritesForManager(fm);
		// Critical: reference the 'spritesallocated' directly on the object, not through the fm.spritesAllocated (which is a property, not a direct reference)!!
		refreshMesh(fm.gameObject,ref fm.spritesAllocated);
	}
	/// <summary>
	/// Queues the sprite with the identity matrix and no transform, so the sprite is placed
	/// relative to its own mesh.
	/// </summary>
	public void refreshSpecificSprite(FlashSprite fs) {
		clearAllSprites();
		queueSpriteForManager(fs, getIdentity());
		// Critical: reference the 'spritesallocated' directly on the object, not through the fm.spritesAllocated (which is a property, not a direct reference)!!
		refreshMesh(fs.gameObject,ref fs.spritesAllocated);
	}
	/// <summary>
	/// Does nothing while this object is inactive in the hierarchy; the edit-mode and play-mode
	/// passes use different skip rules.
	/// </summary>
	public void refreshMeshes() {
		if(!this.gameObject.activeInHierarchy)
			return;
		clearAllSprites();

		// Set when a self-updated clip or sprite is met in play mode, so the pass can drop those
		// objects from the lists at the end.
		bool theHasChildlessMesh = false;
		// The edit-mode pass walks the lists directly and ignores visible and meshUpdateEnabled.
		if(!Application.isPlaying) {
			// Queues active top-level clips whose meshGeneration is ownMesh, using their
			// transforms, into the queue that builds this manager's mesh; a clip whose sequence is
			// missing logs a warning and is skipped.
			foreach (FlashMovieClip f in movieClips) {
				if(f==null) 
					continue;
				if(f.mcparent != null) // skip children, since parents always recurse their children
					continue;
				if (!f.gameObject.activeInHierarchy) 
					continue;
				if(f.meshGeneration == FlashDisplayObject.eMeshGenerationType.includeInParent) 
					continue;
				if(f.meshGeneration != FlashDisplayObject.eMeshGenerationType.ownMesh) 
					continue;
				
				if(f.myseq == null) {
					f.setMySequence(getSequence(f.movieclipname));
					if(f.myseq == null) {
						Debug.LogWarning("Movieclip name not found: "+f.movieclipname);
						continue;
					}
				}	
				
				f.disableAllDisableableSprites();
				
				f.myseq.setFrame((int)f.curFrame);
				f.myseq.includeChildren = f.includeChildMovieclips;
				f.myseq.queueSpritesForManager(f, getIdentity(), f.transform);
			}			
			// Active sprites whose meshGeneration is ownMesh join the same queue before the
			// manager's mesh is built.
			foreach (FlashSprite f in sprites) {
				if(!f) 
					continue;
				if (!f.gameObject.activeInHierarchy) 
					continue;
				if(f.meshGeneration != FlashDisplayObject.eMeshGenerationType.ownMesh) 
					continue;
				queueSpriteForManager(f,getIdentity(), f.transform);
			}			
			// Builds this object's mesh from everything queued by the two loops above.
			refreshMesh(gameObject,ref spritesAllocated);

			// Each active top-level clip whose meshGeneration is neither ownMesh nor
			// includeInParent gets a cleared queue and its own mesh build.
			foreach (FlashMovieClip f in movieClips) {
				if(f == null) 
					continue;
				if (!f.gameObject.activeInHierarchy) 
					continue;
				if(f.meshGeneration == FlashDisplayObject.eMeshGenerationType.ownMesh) 
					continue;
				if(f.meshGeneration == FlashDisplayObject.eMeshGenerationType.includeInParent) 
					continue;
				
				if (f.myseq == null) {
					f.setMySequence(getSequence(f.movieclipname));
					if (f.myseq == null) {
						Debug.Log("Object not valid: "+f.gameObject.name,f.gameObject);			
						continue;
					}
				} 
				
				// Checked after the sequence lookup, so child clips still get their sequence
				// assigned even though they are skipped here.
				if(f.mcparent != null) // skip children, since parents always recurse their children
					continue;
				
				f.disableAllDisableableSprites();
				
				clearAllSprites();
				f.myseq.setFrame((int)f.curFrame);
				f.myseq.includeChildren = f.includeChildMovieclips;
				f.myseq.queueSpritesForManager(f);
				refreshMesh(f.gameObject, ref f.spritesAllocated);
			}			
			// Unlike the clip loop, this loop also builds separate meshes for includeInParent
			// sprites; only ownMesh sprites are skipped.
			foreach (FlashSprite f in sprites) {
				if(!f) 
					continue;
				if (!f.gameObject.activeInHierarchy) 
					continue;
				if(f.meshGeneration == FlashDisplayObject.eMeshGenerationType.ownMesh) 
					continue;
				
				clearAllSprites();
				queueSpriteForManager(f,getIdentity());
				refreshMesh(f.gameObject,ref f.spritesAllocated);
			}
			return;
		}

		// movieClipsArr has no fallback here; it must already be set, which OnEnable ensures in
		// play mode by calling refreshMovieClipList while it is null.
		if(spritesArr == null) 
			spritesArr = sprites.ToArray();
		
		// When mysticTimeTesting is set, every loop skips every object and no mesh is built, so
		// the queue is left untouched.
		if (!mysticTimeTesting)
			clearAllSprites();

		// This loop feeds the manager's mesh: it takes visible, active, top-level clips whose
		// meshGeneration is not ownMesh, includeInParent or ownMeshSelfUpdated.
		for(int i=0;i<movieClipsArr.Length;i++) {
			FlashMovieClip f = movieClipsArr[i];

			if(!f) 
				continue;
			if(mysticTimeTesting) 
				continue;
			if(f.mcparent != null) // skip children, since parents always recurse their children
				continue;
			if (!f.gameObject.activeInHierarchy) 
				continue;
			if (!f.visible) 
				continue;
			if(f.meshGeneration == FlashDisplayObject.eMeshGenerationType.ownMesh) 
				continue;
			if(f.meshGeneration == FlashDisplayObject.eMeshGenerationType.includeInParent) 
				continue;
			if(f.meshGeneration == FlashDisplayObject.eMeshGenerationType.ownMeshSelfUpdated) {

				theHasChildlessMesh = true; 
				continue;
			}
			
			// A lookup that fails here is not logged; the clip still has its disableable sprites
			// disabled but queues nothing.
			if (f.myseq == null) // otherwise it's known at creation
				f.setMySequence(getSequence(f.movieclipname));

			if(f.mcparent != null) // skip children, since parents always recurse their children
				continue;
			
			f.disableAllDisableableSprites();
			
			if (f.myseq != null) {
				f.myseq.setFrame((int)f.curFrame);			
				f.myseq.includeChildren = f.includeChildMovieclips;
				f.myseq.queueSpritesForManager(f, getIdentity(), f.transform);
			}
		}

		// Sprites take the same rules as clips for joining the manager's mesh, except that sprites
		// have no parent check.
		for(int i=0;i<spritesArr.Length;i++) {
			FlashSprite f = spritesArr[i];

			if(!f) 
				continue;
			if(mysticTimeTesting) 
				continue;
			if (!f.gameObject.activeInHierarchy) 
				continue;
			if (!f.visible) 
				continue;
			if(f.meshGeneration == FlashDisplayObject.eMeshGenerationType.ownMesh) 
				continue;
			if(f.meshGeneration == FlashDisplayObject.eMeshGenerationType.includeInParent) 
				continue;
			if(f.meshGeneration == FlashDisplayObject.eMeshGenerationType.ownMeshSelfUpdated) {	
				
				theHasChildlessMesh = true;				
				
				continue;
			}
			
			queueSpriteForManager(f,getIdentity(), f.transform);
		}
		// Builds the manager's mesh from all queued clips and sprites.
		if(!mysticTimeTesting) 
			refreshMesh(gameObject,ref spritesAllocated);
		
		// Builds a separate mesh for each active clip whose meshGeneration is ownMesh; visibility
		// is not checked here, but meshUpdateEnabled is.
		for(int i=0;i<movieClipsArr.Length;i++) {
			FlashMovieClip f = movieClipsArr[i];

			if(!f) 
				continue;
			if(mysticTimeTesting) 
				continue;
			if (!f.gameObject.activeInHierarchy) 
				continue;
			if(f.meshGeneration == FlashDisplayObject.eMeshGenerationType.ownMeshSelfUpdated) {
				theHasChildlessMesh = true; continue;
			}
			if(f.meshGeneration != FlashDisplayObject.eMeshGenerationType.ownMesh) continue;
			// Turning meshUpdateEnabled off freezes the clip's mesh at its last build.
			if(!f.meshUpdateEnabled) continue;
			
			if (f.myseq == null) {
				f.setMySequence(getSequence(f.movieclipname));
				if (f.myseq == null) {
					Debug.Log("A movieclip was unexpectedly not there: "+f.movieclipname+
								" Probably reload-scripts-while-running madness!",f.gameObject);
					continue;
				}
			} 
			
			if(f.mcparent != null) // skip children, since parents always recurse their children
				continue;
			
			// The queue is cleared for each clip so that one clip's sprites never leak into
			// another clip's mesh.
			clearAllSprites();
			f.disableAllDisableableSprites();
			
			f.myseq.setFrame((int)f.curFrame);			
			f.myseq.includeChildren = f.includeChildMovieclips;
			f.myseq.queueSpritesForManager(f);
			
			refreshMesh(f.gameObject,ref f.spritesAllocated);
		}
		
		// Own-mesh sprites are built one at a time with the identity matrix and no transform.
		for(int i=0;i<spritesArr.Length;i++) {
			FlashSprite f = spritesArr[i];

			if(!f) 
				continue;
			if(mysticTimeTesting) 
				continue;
			if (!f.gameObject.activeInHierarchy) 
				continue;
			if(!f.meshUpdateEnabled) 
				continue;
			if(f.meshGeneration == FlashDisplayObject.eMeshGenerationType.ownMeshSelfUpdated) {
				theHasChildlessMesh = true; continue;
			}
			if(f.meshGeneration != FlashDisplayObject.eMeshGenerationType.ownMesh) continue;
			
			clearAllSprites();
			queueSpriteForManager(f,getIdentity());
			refreshMesh(f.gameObject,ref f.spritesAllocated);
		}	
		
		
		// Self-updated objects are found during the pass and then removed from the lists;
		// movieClipsArr and spritesArr are not rebuilt here, so they keep those objects until the
		// next register or reorder call.
		if(theHasChildlessMesh) {
			List<FlashDisplayObject> removerList = new List<FlashDisplayObject>();
			foreach (FlashMovieClip f in movieClips)
				if(f.meshGeneration == FlashDisplayObject.eMeshGenerationType.ownMeshSelfUpdated) 
					removerList.Add(f);
			foreach (FlashSprite f in sprites)
				if(f.meshGeneration == FlashDisplayObject.eMeshGenerationType.ownMeshSelfUpdated) 
					removerList.Add(f);
			
			// Removal uses a separate list because the source lists cannot change while foreach
			// walks them; an exact GetType comparison picks the list.
			foreach (FlashDisplayObject f in removerList) {
				if(f.GetType() == typeof(FlashMovieClip)) 
					movieClips.Remove((FlashMovieClip)f);
				else sprites.Remove((FlashSprite)f);
			}
		}
	}
	
	/// <summary>
	/// Assigns this manager to curmanager and resets the per-frame counters before the mesh pass,
	/// so the counters describe a single frame.
	/// </summary>
	void Update () {
		curmanager = this; // assigned for use by e.g. multiple managers.

		nbSpritesDrawn = 0;
		dbgNumMatrixMult = 0;
		dbgNewSpriteCreates = 0;
		dbgNumTransformsBy2DMatrix = 0;
		refreshMeshes();
	}
	/// <summary>
	/// In the editor each enable reloads everything; in play mode the reload happens only while
	/// movieClipsArr is still null, usually on the first enable.
	/// </summary>
	void OnEnable() {
		if (!Application.isPlaying || (movieClipsArr==null)) {
			clearAllSprites();
			refreshAtlasData();
			refreshAnimationData();
			refreshMovieClipList();
			refreshSpriteList();
		}
	}
	/// <summary>
	/// The order matters: atlas data must exist before parsing calls getSpriteInfo, and sequences
	/// must exist before refreshMovieClipList calls getSequence.
	/// </summary>
	public void refreshAll() {
		clearAllSprites();
		refreshAtlasData();
		refreshAnimationData();
		refreshMovieClipList();
		refreshSpriteList();
	}
	/// <summary>
	/// Linear search that returns the first sequence with an equal name, or null when none matches.
	/// </summary>
	public FlashAnimationSequence getSequence(string byname) {
		foreach (FlashAnimationSequence f in sequences) {
			if(f.name == byname) 
				return f;
		}
		return null;
	}
	/// <summary>
	/// In play mode data is loaded once; if both assets are set, the compressed one is used and the
	/// XML is ignored.
	/// </summary>
	public void refreshAnimationData() {
		if(animationDataLoaded && Application.isPlaying) {
			return;
		}
		// With no asset assigned, nothing changes and the loaded flag stays false, so a later call
		// can still load.
		if(animationcomp == null && animationxml == null) 
			return;

		// The flag is set before parsing, so a load that throws is not retried in play mode.
		animationDataLoaded = true;

		// Compressed data always goes through framespan expansion; XML data here gets it too,
		// because true is passed.
		if(animationcomp != null) {
			Debug.Log("FAM load "+animationcomp.name);
			ReadCompressedAnimation(animationcomp);
		} else {
			ReadXMLAnimation(true);
		}

	}
	/// <summary>
	/// Parses the XML asset into sequences and frames; with spanFrames set, sprites that last
	/// several frames are copied forward into the later frames.
	/// </summary>
	public void ReadXMLAnimation(bool spanFrames) {
		float timebefore = Time.realtimeSinceStartup;
		// A cache hit returns at once in play mode, before baseName is updated.
		sequences = GetSequencesByDataName(animationxml.name);
		if(sequences != null) {
			Debug.Log("Loaded already loaded XML "+animationxml.name);
			return;
		}
		
		baseName = animationxml.name;
		sequences = new List<FlashAnimationSequence>();
		if(animationxml == null) {
			return;
		}
		// Clears myseq on every clip in the tree, so each clip looks up its sequence again by name
		// against the new data.
		FlashMovieClip[] immediateMovieClips = getSortedScenetreeList();
		foreach (FlashMovieClip fmc in immediateMovieClips) {
			fmc.myseq = null;
		}
		
		XmlDocument doc= new XmlDocument();
		doc.LoadXml(animationxml.text);
		
		XmlNodeList sequencenodes = doc.GetElementsByTagName("sequence");
		int spritenum = 0;
		
		List<TPSprite> subseqrefs = new List<TPSprite>();
		foreach (XmlNode sequenceNodes in sequencenodes)
		{
			FlashAnimationSequence flaseq = new FlashAnimationSequence(this);
			List<FlashAnimationFrame> animframes = new List<FlashAnimationFrame>();
			// Each sequence element needs a name attribute, and each frame child needs a num
			// attribute; the label attribute is optional and defaults to empty.
			flaseq.name = sequenceNodes.Attributes["name"].Value;
			
			XmlNodeList framenodes = sequenceNodes.ChildNodes;
			foreach(XmlNode fn in framenodes) {
				if(fn.Name != "frame") continue; // Ingen refpoint-frame hittills...
				FlashAnimationFrame flaframe = new FlashAnimationFrame();
				flaframe.flashframenum = int.Parse(fn.Attributes["num"].Value);
				flaframe.label = (fn.Attributes["label"]!=null)? fn.Attributes["label"].Value : string.Empty;
				
				XmlNodeList spritenodes = fn.ChildNodes;
				List <TPSprite> sprargs = new List<TPSprite>();
				foreach(XmlNode sn in spritenodes) {
					// Every child element of a frame reaches the shared parsing below, so each
					// needs posx, posy, angle, scalex, scaley, skewx, skewy, z and framespan
					// attributes, or reading them throws.
					TPSprite flatpsprarg = new TPSprite();
					
					if(sn.Name == "subsequence") {
						flatpsprarg.spriteType = TPSprite.eSpriteType.subsequence;
						
						flatpsprarg.instanceName = sn.Attributes["name"].Value;
						
						subseqrefs.Add(flatpsprarg);
					} else 
					if(sn.Name == "sprite") {
						flatpsprarg.spriteType = TPSprite.eSpriteType.sprite;
						string spritename = makeNameValid(sn.Attributes["spritename"].Value);
						flatpsprarg.instanceName = sn.Attributes["instancename"].Value;						
						flatpsprarg.info = getSpriteInfo(spritename);
						flatpsprarg.infoName = spritename;
						// Instance names that start with exactly "nolight" turn lighting off for
						// that sprite; the length check keeps Substring from throwing on shorter
						// names.
						if(flatpsprarg.instanceName.Length >= 7)
							if(flatpsprarg.instanceName.Substring(0,7) == "nolight")
								flatpsprarg.allowLightning = false;
						// InvariantCulture makes "0.5" parse the same way on systems whose decimal
						// separator is a comma.
						flatpsprarg.alpha = float.Parse(sn.Attributes["alpha"].Value, CultureInfo.InvariantCulture);
					} else if(sn.Name == "refpoint"){
						flatpsprarg.spriteType = TPSprite.eSpriteType.refpoint;
						flatpsprarg.instanceName = sn.Attributes["name"].Value;
						flatpsprarg.refPointType = sn.Attributes["type"].Value;
						flatpsprarg.info = null;
					}
					flatpsprarg.position.x = float.Parse(sn.Attributes["posx"].Value, CultureInfo.InvariantCulture);
					// The y position is negated, which flips the y axis of the stored coordinates.
					flatpsprarg.position.y = -float.Parse(sn.Attributes["posy"].Value, CultureInfo.InvariantCulture);
					flatpsprarg.rotation = float.Parse(sn.Attributes["angle"].Value, CultureInfo.InvariantCulture);
					flatpsprarg.scale.x = float.Parse(sn.Attributes["scalex"].Value, CultureInfo.InvariantCulture);
					flatpsprarg.scale.y = float.Parse(sn.Attributes["scaley"].Value, CultureInfo.InvariantCulture);
					flatpsprarg.skew.x = float.Parse(sn.Attributes["skewx"].Value, CultureInfo.InvariantCulture);
					flatpsprarg.skew.y = float.Parse(sn.Attributes["skewy"].Value, CultureInfo.InvariantCulture);
					flatpsprarg.z = int.Parse(sn.Attributes["z"].Value);

					// framespan counts the frames the sprite stays on screen, starting with this
					// one; 1 means this frame only.
					flatpsprarg.framespan = int.Parse(sn.Attributes["framespan"].Value);
					
					// These values are compared to see if a transform-mtx is needed.
					flatpsprarg.positionOrig = flatpsprarg.position;
					flatpsprarg.scaleOrig = flatpsprarg.scale;
					flatpsprarg.rotationOrig = flatpsprarg.rotation;

					sprargs.Add(flatpsprarg);
					spritenum++;
				}
				flaframe.sprites = sprargs.ToArray();
				animframes.Add(flaframe);
			}
			flaseq.frames = animframes.ToArray();
			
			// -- sprite framespan
			if(spanFrames) {
				List<TPSprite> currentFramespanSprites = new List<TPSprite>();
				for (int k=0; k<flaseq.frames.Length; k++) {
					FlashAnimationFrame fframe = flaseq.frames[k];
					List<TPSprite> currentDepthAddedSpriteList = new List<TPSprite>();
					currentDepthAddedSpriteList.AddRange(fframe.sprites);
					foreach(TPSprite spr in currentFramespanSprites) {
						int j=0;
						foreach(TPSprite elem in currentDepthAddedSpriteList) {
							if(spr.z > elem.z) {
								j++;
							} else {
								break;
							}
						}
						// The carried sprite is inserted before the first entry whose z is not
						// lower than its own, so a frame sorted by rising z stays sorted.
						currentDepthAddedSpriteList.Insert(j,spr);
						spr.framespan --;
					}
					fframe.sprites = currentDepthAddedSpriteList.ToArray();
					
					for (int j=currentFramespanSprites.Count-1; j>0; j--) {
						TPSprite spr2 = currentFramespanSprites[j];
						if (spr2.framespan == 1) {
							currentFramespanSprites.RemoveAt(j);
						}
					}
					// The carry list is emptied and rebuilt from the merged frame, so only sprites
					// whose framespan is still above 1 continue.
					currentFramespanSprites.Clear();
					
					// The merged frame is scanned, so both new sprites and carried sprites with
					// span left are taken forward.
					foreach(TPSprite elem in fframe.sprites) {
						if (elem.framespan>1) {
							currentFramespanSprites.Add(elem);
						}
					}
				}
			}
			//--
			
			sequences.Add(flaseq);
			
			// Runs after each sequence is added, so a reference to a sequence that appears later
			// in the file is resolved once that sequence is added; when names repeat, the last
			// matching sequence wins.
			foreach (TPSprite spr in subseqrefs) {
				foreach (FlashAnimationSequence seq in sequences) {
					if(seq.name == spr.instanceName) {
						spr.subsequence = seq;
					}
				}
			}
		}
		
		// The cache keeps this manager's list object, which only happens in play mode.
		StoreFlashSequenceData(animationxml.name, sequences);
		
		timebefore = Time.realtimeSinceStartup - timebefore;
		print("Time to load UNcompressed animation: "+baseName+" "+timebefore*1000.0f+" ms");
	}
	
	/// <summary>
	/// Reads the binary format: int32 version and sequence count, then per sequence a name and
	/// frame count, per frame a label, frame number and sprite count, and per sprite its fields.
	/// The fields after z depend on the version. Positions are used as stored, without the y
	/// negation applied to XML.
	/// </summary>
	private void ReadCompressedAnimation(TextAsset data) {
		sequences = GetSequencesByDataName(data.name);
		baseName = data.name;
		if(sequences != null) {
			Debug.Log("Loaded already cached animation data "+data.name);
			return;
		}
		
		float timebefore = Time.realtimeSinceStartup;
		List<TPSprite> subseqrefs = new List<TPSprite>();

		// The data.bytes copy is read through a MemoryStream; the BinaryReader strings are
		// length-prefixed.
		Stream mstream = new MemoryStream(data.bytes);
		BinaryReader mreader = new BinaryReader(mstream);
		
		// The version decides which optional sprite fields are read further down.
		int version = mreader.ReadInt32();
		int numSequences = mreader.ReadInt32();
		List<FlashAnimationSequence> fseqs = new List<FlashAnimationSequence>();
		for(int numSeqs=0;numSeqs <numSequences; numSeqs ++) {
			FlashAnimationSequence fseq = new FlashAnimationSequence(this);
			
			fseq.name = mreader.ReadString();
			int numFrames = mreader.ReadInt32();
			
			List<FlashAnimationFrame> cfs = new List<FlashAnimationFrame>();
			for (int numFrame=0; numFrame<numFrames; numFrame++) {
				FlashAnimationFrame cf = new FlashAnimationFrame();
				cf.label = (string)mreader.ReadString();
				cf.flashframenum = mreader.ReadInt32();
				int numSprites = mreader.ReadInt32();
				List<TPSprite> czs = new List<TPSprite>();
				for (int numSprite=0; numSprite<numSprites; numSprite++) {
					TPSprite cz = new TPSprite();
					cz.spriteType = 	(TPSprite.eSpriteType)mreader.ReadInt32();
					cz.infoName = 		mreader.ReadString();
					cz.instanceName = 	mreader.ReadString();
					if(cz.instanceName.Length >= 7)
						if(cz.instanceName.Substring(0,7) == "nolight")
							cz.allowLightning = false;
					// C# evaluates arguments from left to right, so x is read before y, matching
					// the stored order.
					cz.position = 		new Vector2(mreader.ReadSingle(), mreader.ReadSingle());
					cz.rotation = 		mreader.ReadSingle();
					cz.scale = 			new Vector2(mreader.ReadSingle(), mreader.ReadSingle());
					cz.skew = 			new Vector2(mreader.ReadSingle(), mreader.ReadSingle());
					cz.z = 				mreader.ReadInt32();
					// Sprite info is looked up for every entry, refpoints and subsequences
					// included, whereas the XML path sets refpoint info to null.
					cz.info = getSpriteInfo(cz.infoName);  
					// Older files lack the newer fields: a version 2 file reads framespan and
					// alpha, while refPointType defaults to empty; a version 0 file gets framespan
					// 1 and alpha 1.0.
					cz.framespan = 		version >=1?mreader.ReadInt32():1;
					cz.alpha = 			version >=2?mreader.ReadSingle():1.0f;
					cz.refPointType = 	version >=3?mreader.ReadString():string.Empty;
					// These values are compared to see if a transform-mtx is needed.
					cz.positionOrig = cz.position;
					cz.rotationOrig = cz.rotation;
					cz.scaleOrig = cz.scale;
					
					czs.Add(cz);
					if(cz.spriteType == TPSprite.eSpriteType.subsequence) {
						// We need to add subsequences afterwards, or we get an infinite loop due to the chained backward+forward references
						subseqrefs.Add(cz);
					}
				}
				
				cf.sprites = czs.ToArray();
				cfs.Add(cf);
				
			}
			fseq.frames = cfs.ToArray();
			fseqs.Add(fseq);
			
			// -- sprite framespan --
			List<TPSprite> currentFramespanSprites = new List<TPSprite>();
			for (int k=0; k<fseq.frames.Length; k++) {
				FlashAnimationFrame fframe = fseq.frames[k];
				List<TPSprite> currentDepthAddedSpriteList = new List<TPSprite>();
				currentDepthAddedSpriteList.AddRange(fframe.sprites);
				foreach(TPSprite spr in currentFramespanSprites) {
					int j=0;
					foreach(TPSprite elem in currentDepthAddedSpriteList) {
						if(spr.z > elem.z) {
							j++;
						} else {
							break;
						}
					}
					currentDepthAddedSpriteList.Insert(j,spr);
					spr.framespan --;
				}
				fframe.sprites = currentDepthAddedSpriteList.ToArray();
				
				for (int j=currentFramespanSprites.Count-1; j>0; j--) {
					TPSprite spr2 = currentFramespanSprites[j];
					if (spr2.framespan == 1) {
						currentFramespanSprites.RemoveAt(j);
					}
				}
				currentFramespanSprites.Clear();
				
				foreach(TPSprite elem in fframe.sprites) {
					if (elem.framespan>1) {
						currentFramespanSprites.Add(elem);
					}
				}
			}
			//--
			
		}
		// Need to add these references afterwards, cannot be done in ordered loading prior
		// to finishing the loading of the data list.
		sequences = fseqs;
		// Each subsequence sprite is linked by its instanceName to the sequence with that name;
		// when names repeat the last one wins, and sprites with no matching name are left
		// unlinked.
		foreach (TPSprite spr in subseqrefs) {
			foreach (FlashAnimationSequence seq in sequences) {
				if(seq.name == spr.instanceName) {
					spr.subsequence = seq;
				}
			}
		}
		StoreFlashSequenceData(data.name, sequences);

		timebefore = Time.realtimeSinceStartup - timebefore;
		print("Time to load compressed animation: "+baseName+" "+timebefore*1000.0f+" ms");
	}

	/// <summary>
	/// Creates a child GameObject named with the "spr_" prefix and unit scale that carries a
	/// FlashSprite bound to this manager; the component is returned even when no sprite info is
	/// found.
	/// </summary>
	public FlashSprite createSprite(string spritename, FlashDisplayObject.eMeshGenerationType meshgen = FlashDisplayObject.eMeshGenerationType.ownMesh) {
		
		GameObject go = new GameObject("spr_"+spritename);
		go.transform.parent = transform;
		go.transform.localScale = new Vector3(1,1,1);
		
		// Uses the string overload of AddComponent and then fetches the component by type.
		go.AddComponent("FlashSprite");
		FlashSprite comp = go.GetComponent<FlashSprite>();
		comp.spriteInfoName = spritename;
		
		comp.sprite = new TPSprite();
		comp.sprite.info = getSpriteInfo(spritename);
		comp.meshGeneration = meshgen;
		// Only ownMesh and ownMeshSelfUpdated sprites get a mesh filter and renderer, and they
		// share the manager's material; other kinds rely on a parent's mesh.
		if(meshgen == FlashDisplayObject.eMeshGenerationType.ownMesh ||
			meshgen == FlashDisplayObject.eMeshGenerationType.ownMeshSelfUpdated) {
			go.AddComponent("MeshFilter");
			go.AddComponent("MeshRenderer");
			MeshRenderer mr = go.GetComponent<MeshRenderer>();
			mr.sharedMaterial = renderer.sharedMaterial;
		}
		
		// A missing sprite info is only logged.
		if(comp.sprite.info == null) {
			Debug.Log("ERROR ERROR... no sprite found "+spritename);
		} 
		comp.mother = this;
		registerSprite(comp);
		return comp;
	}
	/// <summary>
	/// Moves the clip to the end of the list, so it is queued last; the array is rebuilt so the
	/// play-mode pass sees the new order.
	/// </summary>
	public void putMovieclipToTop(FlashMovieClip fm) {
		movieClips.Remove(fm);
		movieClips.Add (fm);
		movieClipsArr = movieClips.ToArray();
	}
	public void putMovieclipToBottom(FlashMovieClip fm) {
		movieClips.Remove (fm);
		movieClips.Insert(0,fm);
		movieClipsArr = movieClips.ToArray();
	}
	public void putSpriteToTop(FlashSprite spr) {
		sprites.Remove(spr);
		sprites.Add(spr);
		spritesArr = sprites.ToArray();
	}
	/// <summary>
	/// Returns the sprite's index in the list, which is its queue order, or -1 when it is not
	/// registered.
	/// </summary>
	public int getSpriteDepth(FlashSprite spr) {
		return sprites.IndexOf(spr);
	}
	/// <summary>
	/// Returns null for an unknown sequence name without creating anything; otherwise it builds a
	/// child GameObject named with the "mc_" prefix, whose sequence is looked up later because
	/// myseq is null.
	/// </summary>
	public FlashMovieClip createMovieClip(string sequencename, FlashDisplayObject.eMeshGenerationType meshGen = FlashDisplayObject.eMeshGenerationType.ownMesh) {
		
		FlashAnimationSequence seq = getSequence(sequencename);
		if(seq == null) {
			return null;
		}
		
		GameObject go = new GameObject("mc_"+sequencename);
		go.transform.parent = transform;
		go.transform.localScale = new Vector3(1,1,1);
		go.AddComponent("FlashMovieClip");
		FlashMovieClip mc = go.GetComponent<FlashMovieClip>();
		mc.meshGeneration = meshGen;
		if(meshGen == FlashDisplayObject.eMeshGenerationType.ownMesh ||
			meshGen == FlashDisplayObject.eMeshGenerationType.ownMeshSelfUpdated) {
			go.AddComponent("MeshFilter");
			go.AddComponent("MeshRenderer");
			MeshRenderer mr = go.GetComponent<MeshRenderer>();
			mr.sharedMaterial = renderer.sharedMaterial;
		}
		mc.movieclipname = sequencename;
		mc.mother = this;
		mc.myseq = null;
		
		// Runs a full mesh pass at once, while the new clip is already parented under this object.
		mc.mother.refreshMeshes();
		// Toggling enabled makes Unity send the component its disable and enable callbacks.
		mc.enabled = false;
		mc.enabled = true;
		
		return mc;
	}
	/// <summary>
	/// Collects sound names from frame labels of the form prefix_name, where the prefix is "sound"
	/// or "soundevent"; duplicates are kept.
	/// </summary>
	public string[] getListOfSoundEvents() {
		List<string> soundEvents = new List<string>();
		foreach (FlashAnimationSequence f in sequences) {
			foreach(FlashAnimationFrame f2 in f.frames) {
				// Only the part after the first underscore is taken: "soundevent_door_open" gives
				// "door".
				string[] split = f2.label.Split('_');
				if(split.Length > 1 && (split[0] == "sound" || split[0] == "soundevent"))
					soundEvents.Add(split[1]);
			}
		}
		return soundEvents.ToArray();
	}
	// This function is called from FlashMovieClip when a soundFrameEvent occurs	
	public void OnMovieClipSoundEvent(string soundEvent, FlashMovieClip fmc) {
		// We got a soundevent from a movieclip. 
		// Is there a FlashSoundEventHandler component in this script owners hierarchy...
		FlashSoundEventHandler fseh = GetComponent<FlashSoundEventHandler>();
		// GetComponent looks only on this GameObject; a handler there takes priority,
		// FlashSmartLayers.instance is used only when none exists, and with neither the event is
		// dropped.
		if(fseh != null) {
			fseh.SoundEventReceived(soundEvent, fmc);
			return;
		} else {
			if(FlashSmartLayers.instance != null) {
				FlashSmartLayers.instance.SoundEventReceived(soundEvent, fmc);
			}
		}
	}
	
}
