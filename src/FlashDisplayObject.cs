/*
 * Base component for placed animation objects: it holds mesh generation mode, visibility, instance
 * name, depth and cached child lists that sequence queueing reads.
 * DisableMeshGenerationAfterNextUpdate turns mesh updates on for one more frame, and LateUpdate
 * turns them off again, but only once a MeshFilter with a shared mesh is present. Mother lookup is
 * virtual and returns null here.
 */
using UnityEngine;

public class FlashDisplayObject : MonoBehaviour {
	[SerializeField]
	public enum eMeshGenerationType {
		useSharedMesh = 0, ownMeshInEditorOnly, ownMesh, includeInParent, ownMeshSelfUpdated, notGenerateMesh
	} // eMeshGenerationType
	
	public eMeshGenerationType		meshGeneration = eMeshGenerationType.ownMesh;
	public bool 					visible = true;
	public string					instanceName;
	public bool						meshUpdateEnabled = true;
	public int 						depth;
	
	/// <summary>
	/// For objects set to includeInParent, the clip that draws them; the sequence sets it by
	/// searching up the parent chain.
	/// </summary>
	public FlashDisplayObject		displayInMovieclip = null;

	public FlashDisplayObject[]		cachedChildren = null;
	public FlashMovieClip[]			cachedChildrenFMC = null;
	
	private bool 					disableMeshUpdateAfterUpdate = false;
	public bool						meshUpdateAutomatic = false;

	private MeshFilter 				mfilt = null;
	private bool					gotfilter = false;

	// Use this for initialization
	void Start () {	
	}
	
	// Update is called once per frame
	void Update () {
	}

	public virtual void SetMother( FlashAnimationManager newmother ) { }
	public virtual FlashAnimationManager GetMother() { return null; }
	
	public void DisableMeshGenerationAfterNextUpdate() {
		meshUpdateEnabled = true;
		disableMeshUpdateAfterUpdate = true;
	}
	
	void LateUpdate() {
		if( !gotfilter ) {
			mfilt = GetComponent<MeshFilter>();
			gotfilter = true;
		}
		if( !mfilt ) return;
		if( !mfilt.sharedMesh ) {
			return;
		}

		if( disableMeshUpdateAfterUpdate == true ) {
			meshUpdateEnabled = false;
			disableMeshUpdateAfterUpdate = false;
		} // if
	} // LateUpdate	
} // class
