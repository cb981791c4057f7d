/*
 * Reads a sprite-sheet JSON atlas into per-name frame records, keeps a pool of active sprites
 * paired with parent transforms, and rebuilds one mesh from that pool. refreshAtlasData must run
 * before sprites can be given info; each reload raises a generation counter so refreshMesh looks
 * stale records up again by name. Each frame, callers reset the pool with clearAllSprites, add
 * sprites through putSpriteInList and then call refreshMesh. refreshMesh places four corners per
 * sprite through the sprite's cached 2D matrix, then the parent 2D matrix, then optional Unity
 * transforms, and writes vertices, UVs, colours and triangles. Static scratch arrays are shared by
 * every instance.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using MiniJSON;

public class TPSpriteManager : MonoBehaviour
{
	/// <summary>
	/// One atlas frame: its pixel rectangle, the centre shift caused by trimming, and its UV
	/// corners.
	/// </summary>
	public class TPSpriteInfo
	{
		public string name;
		/// <summary>
		/// Top-left pixel of the frame inside the atlas texture.
		/// </summary>
		public Vector2 origin;
		public Vector2 size;
		/// <summary>
		/// UVs have y flipped, so the atlas top row maps to v = 1.
		/// </summary>
		public Vector2 uvtl;
		public Vector2 uvbr;
		public bool rotated;
		/// <summary>
		/// How far the trimmed rectangle's centre sits from the untrimmed image's centre, in
		/// pixels.
		/// </summary>
		public Vector2 offset;
		/// <summary>
		/// Compared with generationidx in refreshMesh to detect a record from an older load.
		/// </summary>
		public int generation; //which generation of tp atlaswas this info retrieved
	}
	
	public TextAsset atlas;

	private Hashtable atlasHash;
	private Hashtable spriteInfo = new Hashtable();
	/// <summary>
	/// Slot pool; only the first activeSpriteCount entries are live, and the rest stay allocated
	/// for reuse.
	/// </summary>
	private List<TPSpriteWithTrans> swtSprites = new List<TPSpriteWithTrans>();
	/// <summary>
	/// Receives sprites removed with mayReuse set.
	/// </summary>
	private List<TPSprite> spritesInactive = new List<TPSprite>();
	private float _height,_width;
	private static int meshcreatecount = 0;
	
	protected int spritesAllocated = 0;
	public bool useDoubleVertexColorShader = false;
	public FlashLightDistributionMap lightDistributionMap;
	
	private int generationidx = 0; //everytime this gets incremented, old sprite infos are invalid, thst is how resoures get "reacquired"
	
	public int dbgNumTransformsBy2DMatrix;
	public int nbSpritesDrawn;
	/// <summary>
	/// When set, the static matrix helpers and refreshMesh increment this instance's debug
	/// counters.
	/// </summary>
	public static TPSpriteManager curmanager;
	public int dbgNumMatrixMult;
	
	public int DbgGetSpriteListLen()
	{
		return swtSprites.Count;
	}
	
	public class TPSprite 
	{
		public enum eSpriteType {sprite,refpoint,subsequence};
		public eSpriteType spriteType = eSpriteType.sprite;
		public TPSpriteInfo info;
		public string infoName;
		public string instanceName;
		public Vector2 position;
		public Vector2 positionOrig; //save original values for each of the transforms to be used on each frame, so we dont have to recalc matrices
		public float rotation;
		public float rotationOrig;
		public float alpha = 1;
		public Vector2 skew;
		public string refPointType;
		public Vector2 scale;
		public Vector2 scaleOrig;
		public int framespan;
		public int z;
		public FlashAnimationSequence subsequence;
		public bool allowLightning = true;
		
		/// <summary>
		/// Layout is [a, b, c, d, tx, ty], read by transformBy2DMatrix as x' = a*x + b*y + tx, y' =
		/// c*x + d*y + ty.
		/// </summary>
		public float[] trans = new float[6]; //store a transform result after its calculated for speed optimization
		public bool transIsDirty = true; //true is the trans value is unusable
			
		public TPSprite()
		{
			scale.Set(1f,1f);
			framespan = 1;
			z = 0;			
			subsequence = null;
			trans = new float[6];
		}
	};

	public class TPSpriteWithTrans
	{
		public TPSprite sprite;
		public float[] masterTrans2D;
		public Transform masterTrans;
		public bool flipNorm = false;
		public float masterAlpha = 1;
		public bool allowLightning = true;
		public Color32 tint = new Color32(255,255,255,255);
		
		public TPSpriteWithTrans()
		{
			// Starts out referring to the shared array from getIdentity, which every getIdentity
			// call resets to identity.
			masterTrans2D = TPSpriteManager.getIdentity();
		}
	};
	
	/// <summary>
	/// Scratch 2x2 matrices reused by createTransformMatrix and transformPoint; with only four
	/// entries, matrixMult skips the translation step.
	/// </summary>
	static float[] tmpscl = new float[] {0,0,0,0};
	static float[] tmprot = new float[] {0,0,0,0};
	static float[] tmpskw = new float[] {0,0,0,0};
	
	static float[] sharedidentity = null;
	static bool sharedIdentityCreated = false;
	private static System.Comparison<string> eo;
	
	// Use this for initialization
	void Start () { 
	}
	
	void OnEnable()
	{
	}
		
	/// <summary>
	/// Names come from the table built by the last refreshAtlasData; sorting uses string.CompareTo,
	/// which is culture-sensitive.
	/// </summary>
	public string[] getSpriteNameList(bool sorted = false)
	{
		List<string> names = new List<string>();
		foreach( string key in spriteInfo.Keys)
		{
			names.Add(key);
		}
		
		if(sorted)
			names.Sort( delegate(string p1,string p2)
										   {
												return (p1.CompareTo(p2));
										   });
		
		return (names.ToArray());
	}
    
	/// <summary>
	/// Expects a JSON object with "frames" keyed by sprite name (each holding frame,
	/// spriteSourceSize, sourceSize and rotated) and "meta.size" for the atlas dimensions. The
	/// counter rises even when no atlas is set, which leaves the old table in place but makes
	/// refreshMesh look every sprite up again.
	/// </summary>
	public void refreshAtlasData()
	{
		generationidx++; //invalidate old sprite infos so new ones will be obtained from new updated atlas
		
		if(this.atlas==null)
			return;
		
		spriteInfo = new Hashtable();
			
		// This local shadows the atlasHash field.
		IDictionary atlasHash =  Json.Deserialize(this.atlas.text) as IDictionary;
		
		IDictionary frames = atlasHash["frames"] as IDictionary;
		
		IDictionary meta = atlasHash["meta"] as IDictionary;
		IDictionary size = meta["size"] as IDictionary;
		// Sizes are parsed as int, so a fractional value raises FormatException.
		_height = int.Parse(size["h"].ToString());
		_width = int.Parse(size["w"].ToString());
		
		IEnumerator enumKeys = frames.Keys.GetEnumerator();
		while(enumKeys.MoveNext())
		{
			string key = (string)enumKeys.Current;
			
			TPSpriteInfo info = new TPSpriteInfo();
			// Names differing only in dropped characters collide here, and Hashtable.Add then
			// throws ArgumentException.
			info.name = makeNameValid(key);
			
			IDictionary frame = frames[key] as IDictionary;
			
			IDictionary tmp = frame["frame"] as IDictionary;
			
			info.origin.x = int.Parse(tmp["x"].ToString());
			info.origin.y = int.Parse(tmp["y"].ToString());
			info.size.x = int.Parse(tmp["w"].ToString());
			info.size.y = int.Parse(tmp["h"].ToString());
			info.generation = generationidx; //will be invalid after a new atlas is loaded, meaning things rely on it getting reloaded		
			
			
			IDictionary spriteSourceSize = frame["spriteSourceSize"] as IDictionary;
			Vector2 tl = new Vector2(float.Parse(spriteSourceSize["x"].ToString()),float.Parse(spriteSourceSize["y"].ToString()));
			Vector2 dim = new Vector2(float.Parse(spriteSourceSize["w"].ToString()),float.Parse(spriteSourceSize["h"].ToString()));

			IDictionary sourceSize = frame["sourceSize"] as IDictionary;
			Vector2 ssdim = new Vector2(float.Parse(sourceSize["w"].ToString()),float.Parse(sourceSize["h"].ToString()));
			
			/*this was determined from experiments with TP and how it creates data - its not documented
			 fyi format:<name>,rect:<frame offset>,offset:<trimmed pixels offset>,originalSize<original picture size>*/
			info.offset.x = tl.x + dim.x/2 - ssdim.x/2;
			info.offset.y = tl.y+  dim.y/2 - ssdim.y/2;			
			
			// MiniJSON yields a bool here, whose ToString gives "True" or "False".
			info.rotated = frame["rotated"].ToString() == "True";
			
			// Example: origin (64, 32) in a 256 x 128 atlas gives uvtl (0.25, 0.75).
			info.uvtl.x = info.origin.x/_width;
			info.uvtl.y = 1-info.origin.y/_height;
			
			// Rotated frames are stored with width and height swapped, so a 30 x 10 rotated frame
			// spans 10 pixels across and 30 down.
			info.uvbr.x = (info.origin.x+(!info.rotated ? info.size.x : info.size.y))/_width;
			info.uvbr.y = 1 - (info.origin.y+(!info.rotated ? info.size.y : info.size.x))/_height;
			
			spriteInfo.Add(info.name,info);
		}
	}
	//
	//returns atlas data based upon sprite name
	public TPSpriteManager.TPSpriteInfo getSpriteInfo(string name)
	{
		// A missing name yields null, which callers such as refreshMesh treat as "skip".
		TPSpriteInfo s = (TPSpriteInfo)spriteInfo[name];
		
		return(s);
	}
	
	private void deactivateSprite(TPSpriteManager.TPSprite sprite)
	{
		removeSpriteFromList(sprite,true);
	}
	
	/// <summary>
	/// Keeps the caller's matrix array by reference rather than copying it.
	/// </summary>
	public TPSpriteManager.TPSpriteWithTrans getSpriteWithTrans(TPSpriteManager.TPSprite sprite,Transform masterTransform,float[] masterTransform2D)
	{
		TPSpriteWithTrans swt = new TPSpriteWithTrans();
		swt.sprite = sprite;
		swt.masterTrans = masterTransform;
		swt.masterTrans2D = masterTransform2D;
		swt.masterAlpha = sprite.alpha;
		return (swt);
	}
	
	/// <summary>
	/// Number of live slots at the front of swtSprites.
	/// </summary>
	private int activeSpriteCount = 0;
	//puts a sprite in list, always returns internal memeory packet which should never be stored locally, always called right away
    public TPSpriteWithTrans putSpriteInList(TPSprite sprite,Transform masterTransform,float[] masterTransform2D)
	{
		TPSpriteWithTrans swt;
		swt = null;
		
		if(activeSpriteCount >= swtSprites.Count)
		{
			swtSprites.Add(getSpriteWithTrans(sprite, masterTransform,masterTransform2D));															
			swt = swtSprites[activeSpriteCount];
			// A fresh array keeps the slot from aliasing the caller's array before the copy below.
			swt.masterTrans2D = new float[]{0,0,0,0,0,0};//<< this maybee cause of all the garbage collection stalls!
		}else
		{
			swt = swtSprites[activeSpriteCount];
			
		}
		
		swt.sprite = sprite;
		swt.masterTrans = masterTransform;
		
		for(int q = 0;q < 6;q++)
			swt.masterTrans2D[q] = masterTransform2D[q];  //<< also might be slowing dow since this runs eevyr frame for every tpsprite
		
		swt.masterAlpha = sprite.alpha;
		activeSpriteCount++;
		swt.allowLightning = sprite.allowLightning;
		swt.sprite.transIsDirty = true; //cause the transforms to be recalced since they could vary aftaer they are placed in global mem
		
		
		return (swt);
	}
	
	//removes the first occurence of a sprite object from the active list
	public void removeSpriteFromList(TPSprite sprite,bool mayReuse = true)
	{
		//remove sprite from sprite array 
		int idxsp = 0;
		for(idxsp = 0;idxsp < activeSpriteCount;idxsp++)
		{
			if(swtSprites[idxsp].sprite == sprite)
				break;
		}
		
		if(idxsp == activeSpriteCount)
			return; //sprite not in list
		
		TPSpriteWithTrans removed = swtSprites[idxsp];
		for(int q = idxsp;q < activeSpriteCount-1;q++)
			swtSprites[q] = swtSprites[q+1];
		swtSprites[activeSpriteCount-1] = removed;
	
		activeSpriteCount --; //eliminates a sprite from the list
		if(mayReuse)
			spritesInactive.Add(sprite);
	}
	public void clearAllSprites()
	{
		// Slots and their arrays are kept; the next putSpriteInList overwrites from the front.
		activeSpriteCount = 0; //soft reset sprite memory manager's buffer of sprites
	}
   
	/// <summary>
	/// Only fills the sprite's cached matrix as a side effect; the transformed point is discarded.
	/// </summary>
	public void calculateTransform(TPSprite sprite)
	{
		transformPoint(sprite,new Vector2(0f,0f),getIdentity());
	}
	
	//performance hotspot, results go to shared memory vars so they are not allocated over and over
	public static float[] createTransformMatrix(Vector2 position,float rotation,Vector2 scale,Vector2 skew)
	{
		bool hasskew = Mathf.Abs(skew.x - skew.y) > 0.01f;
		
		float[] trans =new float[]{0,0,0,0,0,0};
		
		if(hasskew)
		{
			trans =new float[]{0,0,0,0,0,0};
			
			float fracskw = (skew.y / 180 * Mathf.PI);
							
			// scale * (1/d1) equals scale * cos(skew), e.g. skew.y = 60 and scale.x = 2 give 1.
			float d1 = 1 / Mathf.Cos(fracskw);
			
			fracskw = (skew.x/180*Mathf.PI);
			
			
			float d2 = 1 / Mathf.Cos(fracskw);
			
			tmpscl[0] = scale.x*(1/d1);
			tmpscl[1] = 0;
			tmpscl[2] = 0;
			tmpscl[3] = scale.y*(1/d2);

			tmpskw[0] = 1;
			tmpskw[1] = Mathf.Tan((skew.x / 180 * Mathf.PI));
			tmpskw[2] = Mathf.Tan((-(skew.y / 180 * Mathf.PI)));
			tmpskw[3] = 1;
			matrixMult(trans,tmpskw,tmpscl);
			
			//translate post matrix
			trans[4] =position.x;
			trans[5] =position.y;
		}else
		{
			tmpscl[0] = scale.x;
			tmpscl[1] = 0;
			tmpscl[2] = 0;
			tmpscl[3] = scale.y;
			// Example: rotation 90 gives frac = -pi/2, so tmprot becomes [0, 1, -1, 0].
			float frac = (-rotation/180*Mathf.PI);
			
			
			tmprot[0] = Mathf.Cos(frac);
			tmprot[1] = -Mathf.Sin(frac);
			tmprot[2] = Mathf.Sin(frac);
			tmprot[3] = Mathf.Cos(frac);
			
			matrixMult(trans,tmprot,tmpscl);
			trans[4] =position.x;
			trans[5] =position.y;
		}
		
				
		return(trans);
	}
	
	/// <summary>
	/// Treats skews within 0.1 of each other as equal. The sprite's matrix is cached in s.trans and
	/// reused until transIsDirty is set, so anything changing position, rotation, scale or skew
	/// must set that flag. A null masterTrans acts as identity.
	/// </summary>
	Vector2 transformPoint(TPSprite s,Vector2 v1,float[] masterTrans)
	{ 
		bool hasskew = Mathf.Abs(s.skew.x - s.skew.y) > 0.1f;
		
		//if we are not using extra skew data, revert back to quicker rot and scale matrix functions
		if(hasskew)
		{
						
			if(s.trans == null || s.transIsDirty) //no precalculated hit, or data got dirty, need to recalc 
			{
				if(s.trans == null)
					s.trans = new float[]{0,0,0,0,0,0};
				
				float fracskw = (s.skew.y / 180 * Mathf.PI);
				float d1 = 1 / Mathf.Cos(fracskw);
				
				fracskw = (s.skew.x/180*Mathf.PI);
				
				float d2 = 1 / Mathf.Cos(fracskw);
				
				//scale to align bast to scale relative to pivot
				tmpscl[0] = s.scale.x*(1/d1);
				tmpscl[1] = 0;
				tmpscl[2] = 0;
				tmpscl[3] = s.scale.y*(1/d2);
				
				tmpskw[0] = 1;
				tmpskw[1] = Mathf.Tan((s.skew.x / 180 * Mathf.PI));
				tmpskw[2] = Mathf.Tan(-(s.skew.y / 180 * Mathf.PI));
				tmpskw[3] = 1;
				
				matrixMult(s.trans,tmpskw,tmpscl);
				//translate vertices from pivot back to position
				s.trans[4] = s.position.x;
				s.trans[5] = s.position.y;
				s.transIsDirty = false;
			}
			v1 = transformBy2DMatrix(v1,s.trans);
		}else //can just use rot and scale
		{
			
			if(s.trans == null || s.transIsDirty) //no precalculated hit, or data got dirty, need to recalc 
			{
				if(s.trans == null)
					s.trans = new float[]{0,0,0,0,0,0};
				
				//summation matrix is result of array of applying rot and scale
				tmpscl[0] = s.scale.x;
				tmpscl[1] = 0;
				tmpscl[2] = 0;
				tmpscl[3] = s.scale.y;
				
				float frac = (-s.rotation/180*Mathf.PI);
				
				
				tmprot[0] = Mathf.Cos(frac);
				tmprot[1] = -Mathf.Sin(frac);
				tmprot[2] = Mathf.Sin(frac);
				tmprot[3] = Mathf.Cos(frac);
				
				// Gives rotation times scale, so a point is scaled first: scale (2, 1) with
				// rotation 90 takes (1, 0) to (2, 0), then to (0, -2), before position is added.
				matrixMult(s.trans,tmprot,tmpscl);
				
				s.trans[4] = s.position.x;
				s.trans[5] = s.position.y;
				s.transIsDirty = false;
			}
			
			v1 = transformBy2DMatrix(v1,s.trans);
			
		}
		//summation is the precalced array of rotation and scale, but then it has to be combined wih the parent object's transform
		v1 = transformBy2DMatrix(v1,masterTrans);
		
		
		return(v1);
	}
	
	
	/// <summary>
	/// A null matrix is replaced by the shared identity.
	/// </summary>
	public static Vector2 transformBy2DMatrix(Vector2 vec,float[] matrix)
	{
		if(matrix == null)
		{
		   matrix = getIdentity();
		}
		Vector2 res;
		res = new Vector2();
		res.x = matrix[0]*vec.x + matrix[1]*vec.y+matrix[4]*1;
		res.y = matrix[2]*vec.x + matrix[3]*vec.y+matrix[5]*1;
		//extra element are offsets
		if(curmanager)
			curmanager.dbgNumTransformsBy2DMatrix ++;
	   return(res);
	}
	
	/// <summary>
	/// Writes the 2x2 product ma * mb into result, which must be a different array from ma and mb,
	/// because m[0] is written before m[1] reads ma[0] again. With six-entry inputs the translation
	/// is ma's offset carried through mb, so ma acts first and mb second.
	/// </summary>
	public static void matrixMult(float[] result,float[] ma,float[] mb)
	{		
		 float[] m;
		 
		m = result;
		 if(result == null)
		   Debug.Log("ITS WRONG!");
		 
		 //matrix mult is row by coloum of each matrix
		m[0] = ma[0]*mb[0]+ma[1]*mb[2];
		m[1] = ma[0]*mb[1]+ma[1]*mb[3];
		m[2] = ma[2]*mb[0]+ma[3]*mb[2];
		m[3] = ma[2]*mb[1]+ma[3]*mb[3];
		
		//skew matrix may not have translation matrix
		if(ma.Length > 4 && mb.Length > 4)
		{
			Vector2 vm = new Vector2(ma[4],ma[5]);
			vm = transformBy2DMatrix(vm,mb);
			m[4] = vm.x;
			m[5] = vm.y;
		}
		if(curmanager)
			curmanager.dbgNumMatrixMult ++;
	}
	
	//the garbage collector gets stressed by allocations, so this re-uses a shared identity matrix
	public static float[] getIdentity()
	{
		if(!sharedIdentityCreated)
		{
			sharedidentity =  createIdentity();
			sharedIdentityCreated = true;
		}
		float[] identity = sharedidentity;
		identity[1] = identity[2] = identity[4] = identity[5] = 0;
		identity[0] = identity[3] = 1;
		return(identity);
	}
	
	public static float[] createIdentity()
	{
		float[] identity = new float[6];
		identity[0] =  identity[3] = 1;
		
		return(identity);
	}
	void Update()
	{
	}
	
	
	/// <summary>
	/// Does nothing unless the target has a MeshFilter. Results are kept in the target's
	/// FlashTubeMeshCache arrays, which grow in steps of 20 sprites; _spritesAllocated receives
	/// that capacity.
	/// </summary>
	protected void refreshMesh(GameObject mcTarget,ref int _spritesAllocated)
	{		
		Mesh msh = null;
		MeshFilter msfil = (MeshFilter)mcTarget.GetComponent(typeof(MeshFilter));
		if(msfil == null)
			return;

		// Reading MeshFilter.mesh outside play mode makes Unity create a copy, so the editor path
		// works on sharedMesh instead.
		if(Application.isPlaying)
		{
			if(msfil.mesh == null)
			{
				msh = new Mesh();
				msh.name = "FlashMCMesh "+mcTarget.name;
				meshcreatecount++;
				msh.Clear();
				msfil.mesh = msh;
			}else
				msh = msfil.mesh;
		} else
		{
			if(msfil.sharedMesh == null)
			{
				msh = new Mesh();
				msh.name = "FlashMCMesh "+mcTarget.name;
				meshcreatecount++;
				msh.Clear();
				msfil.sharedMesh = msh;
			}else
				msh = msfil.sharedMesh;
		}
		
		FlashTubeMeshCache msCache = mcTarget.GetComponent<FlashTubeMeshCache>();
		
		// On first use the cache is seeded from whatever the mesh already holds.
		if(msCache == null)
		{
			msCache = mcTarget.AddComponent<FlashTubeMeshCache>();
			msCache.vertices = msh.vertices;
			msCache.colors = msh.colors32;
			msCache.uv = msh.uv;
			msCache.triangles = msh.triangles;
		}
		
		//the OUTPUT of this function is stored in the mesh cache, and will be saved to the asset when in the editor
		Vector3[] vertices = msCache.vertices;
		Vector2[] uvs = msCache.uv;
		Color32[] colors = msCache.colors;
		int[] triangles = msCache.triangles;
		
		_spritesAllocated = vertices.Length/4;
		
		// Growth counts all pool slots, idle ones included. Example: 45 slots with capacity 0
		// steps 20, 40, 60, giving 240 vertices and 360 indices.
		if(swtSprites.Count > _spritesAllocated)
		{
			while(swtSprites.Count > _spritesAllocated)
				_spritesAllocated+= 20; //always preallocate spritesAllocated
			vertices = new Vector3[_spritesAllocated * 4];
			uvs = new Vector2[_spritesAllocated*4];
			triangles = new int[_spritesAllocated*6];
			colors = new Color32[_spritesAllocated*4];
			
			// Clearing drops the old index buffer so the new, larger arrays can be assigned
			// without mismatching it.
			msh.Clear();
			msCache.vertices = vertices;
			msCache.colors = colors;
			msCache.uv = uvs;
			msCache.triangles = triangles;
		}
		
		int vidx = 0;
		int traidx = 0;
		
		int activesprcnt = 0;
		
		//this move the real content from swtSprites to the mesh structures, width vars kept aligned
        //note the ordering of how the sprites are placed here is important. 
		for(int i = 0; i < swtSprites.Count; i++)
		{
			TPSpriteWithTrans spriteWithTrans = swtSprites[i];
			
			if(activesprcnt == activeSpriteCount)
				break;
			
			activesprcnt ++;
			
			TPSpriteManager.TPSprite sprite = spriteWithTrans.sprite;
			
			if(sprite == null)
				continue;
			if(sprite.info == null)
					continue;
			
			// Looks the frame up again by name in the current table; a name that is gone drops the
			// sprite.
			if(sprite.info.generation != generationidx) //sprite reference is out of date
			{
				//reaquire
				sprite.info = getSpriteInfo(sprite.info.name);
				
				if(sprite.info == null)
					continue;
			}
			
            //create offset that is like flash where pivot is assumed to be dead center  
            Vector2 offset = sprite.info.offset;
			offset.y *= -1; //negative y is up
			
			//colors are restricted to 256 values, so downselect to that 
			byte colalpha = (byte)((spriteWithTrans.masterAlpha * 255 * (useDoubleVertexColorShader ? 0.5f : 1f)));
			Color32 usetint = spriteWithTrans.tint;
			if(useDoubleVertexColorShader)
			usetint = Color.Lerp(usetint,Color.black,0.5f);
			usetint.a = colalpha; //masteralpha times alpha
			
			//init vertex info
			Vector2 v1 = new Vector2(-sprite.info.size.x/2,sprite.info.size.y/2) + offset;
			Vector2 v2 = new Vector2(sprite.info.size.x/2,sprite.info.size.y/2) + offset;
			Vector2 v3 = new Vector2(-sprite.info.size.x/2,-sprite.info.size.y/2) + offset;
			Vector2 v4 = new Vector2(sprite.info.size.x/2,-sprite.info.size.y/2) + offset;
			
			v1 = transformPoint(sprite,v1,spriteWithTrans.masterTrans2D);
			v2 = transformPoint(sprite,v2,spriteWithTrans.masterTrans2D);
			v3 = transformPoint(sprite,v3,spriteWithTrans.masterTrans2D);
			v4 = transformPoint(sprite,v4,spriteWithTrans.masterTrans2D);
			
			vertices[vidx] = v1;
			vertices[vidx+1] = v2;
			vertices[vidx+2] = v3;
			vertices[vidx+3] = v4;
			
		
			// Carries the corners from the master's local space into this object's local space; a
			// destroyed Transform tests false here.
			if(spriteWithTrans.masterTrans)
			{
				Vector3 tr1 = spriteWithTrans.masterTrans.TransformPoint(vertices[vidx]);
				Vector3 tr2 = spriteWithTrans.masterTrans.TransformPoint(vertices[vidx+1]);
				Vector3 tr3 = spriteWithTrans.masterTrans.TransformPoint(vertices[vidx+2]);
				Vector3 tr4 = spriteWithTrans.masterTrans.TransformPoint(vertices[vidx+3]);
				tr1= this.transform.InverseTransformPoint(tr1);
				tr2= this.transform.InverseTransformPoint(tr2);
				tr3= this.transform.InverseTransformPoint(tr3);
				tr4= this.transform.InverseTransformPoint(tr4);
				
				vertices[vidx] = tr1;
				vertices[vidx+1] = tr2;
				vertices[vidx+2] = tr3;
				vertices[vidx+3] = tr4;
			}
			
			if(lightDistributionMap == null || !spriteWithTrans.allowLightning)
			{
			    if(vidx + 3 < colors.Length)
				{
				colors[vidx] = usetint;
				colors[vidx+1] = usetint;
				colors[vidx+2] = usetint;
				colors[vidx+3] = usetint;
				}
				
			}else
			{

				// Sampled at each corner's world position, so one sprite can receive a gradient.
				colors[vidx] = lightDistributionMap.GetColorAtPosition(this.transform.TransformPoint(vertices[vidx]),usetint,useDoubleVertexColorShader);
				colors[vidx+1] = lightDistributionMap.GetColorAtPosition(this.transform.TransformPoint(vertices[vidx+1]),usetint,useDoubleVertexColorShader);
				colors[vidx+2] = lightDistributionMap.GetColorAtPosition(this.transform.TransformPoint(vertices[vidx+2]),usetint,useDoubleVertexColorShader);
				colors[vidx+3] = lightDistributionMap.GetColorAtPosition(this.transform.TransformPoint(vertices[vidx+3]),usetint,useDoubleVertexColorShader);
				
			}
			
			//orientation of corners is diff from flash, need to flip it back using u,v 
			if(sprite.info.rotated)
			{
				uvs[vidx].x = sprite.info.uvbr.x;
				uvs[vidx].y = sprite.info.uvtl.y;
				uvs[vidx+1].x = sprite.info.uvbr.x;
				uvs[vidx+1].y = sprite.info.uvbr.y;
				uvs[vidx+2].x = sprite.info.uvtl.x;
				uvs[vidx+2].y = sprite.info.uvtl.y;
				uvs[vidx+3].x = sprite.info.uvtl.x;
				uvs[vidx+3].y = sprite.info.uvbr.y;
				
			}else
			{
				uvs[vidx].x = sprite.info.uvtl.x;
				uvs[vidx].y = sprite.info.uvtl.y;
				uvs[vidx+1].x = sprite.info.uvbr.x;
				uvs[vidx+1].y = sprite.info.uvtl.y;
				uvs[vidx+2].x = sprite.info.uvtl.x;
				uvs[vidx+2].y = sprite.info.uvbr.y;
				uvs[vidx+3].x = sprite.info.uvbr.x;
				uvs[vidx+3].y = sprite.info.uvbr.y;
			}
			
			//generate mesh triangles, also preserve winding order, important for optimization to let unity know if sprite is front facing or not
			Vector3 xprod = Vector3.Cross(v3-v1,v2-v1);
			
			if(xprod.z < 0)
			{
				triangles[traidx+0] = vidx + 0;
				triangles[traidx+1] = vidx + 2;
				triangles[traidx+2] = vidx + 1;
	
				triangles[traidx+3] = vidx + 1;
				triangles[traidx+4] = vidx + 2;
				triangles[traidx+5] = vidx + 3;
			}else
			{
				triangles[traidx+0] = vidx + 0;
				triangles[traidx+1] = vidx + 1;
				triangles[traidx+2] = vidx + 2;
	
				triangles[traidx+3] = vidx + 1;
				triangles[traidx+4] = vidx + 3;
				triangles[traidx+5] = vidx + 2;
			}
			
			vidx+=4;
			traidx+=6;
			if(activesprcnt  > activeSpriteCount)
			{
				print ("ARG thjis is wrong "+activesprcnt+" "+activeSpriteCount);
				break;
			}
			
			if(curmanager)
				curmanager.nbSpritesDrawn ++;
		}
		
		// Unused indices all point at vertex 0, so leftover triangles are degenerate and draw
		// nothing.
		for(;traidx < triangles.Length;traidx++)
		{
			triangles[traidx] = 0;
		}
		//apply updated mesh data to mesh
		msh.vertices = vertices;
		msh.uv = uvs;
		msh.triangles = triangles;
		msh.colors32 = colors;
		
		msh.RecalculateBounds();
	}
	
	/// <summary>
	/// Drops characters with code 127 or above, e.g. "héro" becomes "hro".
	/// </summary>
	protected string makeNameValid(string nam)
	{
		string resname;
		resname = string.Empty;
		char[] carray = nam.ToCharArray();//split into chars, tring notation invalid for weird char formats
		for(int i = 0;i < carray.Length;i++)
		{
			if(carray[i] >= 127)
				continue;
			resname+=carray[i];
		}
		
		return(resname);
	}
	
	
}
