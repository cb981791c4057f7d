/*
 * A single atlas sprite drawn by a FlashAnimationManager, its mother. SetMother moves its
 * registration from one manager to another. Sprites set to ownMeshSelfUpdated rebuild their own
 * mesh through the mother whenever MeshNeedsUpdate has marked them dirty. Depth changes relative
 * to siblings go through the parent movie clip.
 */
using UnityEngine;

[ExecuteInEditMode]
public class FlashSprite: FlashDisplayObject 
{
	//for use in FlashSmartLayer
	public FlashAnimationManager mother;

	/// <summary>
	/// keep track of parent movieclip
	/// </summary>
	public FlashMovieClip parentMC;
	
	public string spriteInfoName;
	
	//quickref
	public TPSpriteManager.TPSprite sprite;
	
	public TPSpriteManager.TPSprite spriteTrans;
	
	public Color32 tint = new Color32(255,255,255,255);
	
	public bool lockPosition = true;
	public bool lockRotation = true;
	public bool lockScale = true;
	
	public bool allowLightning = true;
	
	public int spritesAllocated;
	
	public bool disableOnNotPresent;
	
	//dirty or not
	private bool spriteUpToDate;

	void Start () 
	{
	
	}
	
	void Update()
	{
        if (meshGeneration == eMeshGenerationType.ownMeshSelfUpdated && mother != null && !spriteUpToDate)
		{
		    mother.refreshSpecificSprite(this);
		    spriteUpToDate = true;
		}
	}

	/// <summary>
	/// Sets the mother.
	/// </summary>
	/// <param name="newmother">Mother.</param>
	public override void SetMother(FlashAnimationManager newmother)
	{
		// With the same manager there is nothing to do. Otherwise the old manager drops the sprite
		// first, and only rebuilds its sprite list after the new manager has registered it.
		if (newmother == mother)
			return;
		FlashAnimationManager oldmom = mother;
		if (mother != null)
			mother.unRegisterSprtite(this);
		mother = newmother;
		mother.registerSprite(this);
		if (oldmom != null)
			oldmom.refreshSpriteList();
	}

	public override FlashAnimationManager GetMother()
	{
		return mother;
	}

	public void setSpriteName(string nam)
	{
		print("Set new spritename: "+ nam);
		spriteInfoName = nam;
		// The cached sprite info is cleared so it no longer matches the old name.
		sprite = null;
	}
	
	public void SetTint(Color32 _tint)
	{
		tint = _tint;
	}
	
	public Color32 GetTint()
	{
		return tint;
	}

	//shorthands
	public void putOnTop()
	{
		if (parentMC == null)
		{
			Debug.LogWarning("Not possible now... need some kind of parent... must fix. sorry");
			return;
		}
		parentMC.setDisplayObjectOnTop(this);
	}
	
	public void restoreOriginalDepth()
	{
		if (parentMC == null)
		{
			Debug.LogWarning("Not possible now... need some kind of parent... must fix. sorry");
			return;
		}
		parentMC.setDisplayObjectOriginalDepth(this);
	}
	
	public void MeshNeedsUpdate()
	{
		spriteUpToDate = false;
	}

    public void RegenerateMeshNow()
    {
        // Only the own-mesh modes get a renderer and filter on this object here; shared-mesh
        // sprites are not given one.
        if (meshGeneration == eMeshGenerationType.ownMesh || meshGeneration == eMeshGenerationType.ownMeshSelfUpdated)
        {
            MeshRenderer mr = GetComponent<MeshRenderer>();
            if (mr == null)
            {
                mr = gameObject.AddComponent<MeshRenderer>();
                mr.material = mother.renderer.material; //so renderqueue val gets inherited ! (else it wont, as flashanimationmanager is renderer for mother..)
            }

            MeshFilter mf = GetComponent<MeshFilter>();
            if (mf == null)
                mf = gameObject.AddComponent<MeshFilter>();
        }

        if (meshGeneration == eMeshGenerationType.ownMeshSelfUpdated)
        {
            mother.refreshSpecificSprite(this);
            spriteUpToDate = true;
        }
    }

	
	void OnEnable()
	{
		// Re-registers with the mother each time the object is enabled.
		if (mother != null)
		    mother.registerSprite(this);
        if (meshGeneration == eMeshGenerationType.ownMeshSelfUpdated && mother != null)
        {
            mother.refreshSpecificSprite(this);
            spriteUpToDate = true;
        }
    }
	
	/// <summary>
	/// Climbs parent transforms through a chain of FlashSprites until one carries a
	/// FlashAnimationManager. Any other kind of parent, or no parent, ends the search with null.
	/// </summary>
	public FlashAnimationManager findMotherRcr()
	{
		//Recursive via parents
		print("Try to find mother"+name);
		if (transform.parent == null)
			return null;
		if (transform.parent.GetComponent<FlashAnimationManager>() != null)
			return transform.parent.GetComponent<FlashAnimationManager>();
		if (transform.parent != null)
		{
			if (transform.parent.GetComponent<FlashSprite>() != null)
				return transform.parent.GetComponent<FlashSprite>().findMotherRcr();
		}
		return null;
	}
	
}
