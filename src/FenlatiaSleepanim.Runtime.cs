/*
 * Plays a frame-by-frame 2D animation by rebuilding one mesh out of textured quads, one quad per
 * sprite. Update moves a fractional frame counter by deltaTime times framerate, wraps it around
 * the frame count, and calls ShowFrame. When the whole frame number changes, ShowFrame resets the
 * pooled sprite list, adds that frame's sprites again, and calls refreshMesh. refreshMesh writes
 * four vertices, UVs and colours and six triangle indices per active sprite into cached arrays,
 * then assigns them to the MeshFilter. Transforms are six-float affine matrices [a,b,c,d,tx,ty].
 * They share static scratch arrays and one static identity array, so every user sees changes made
 * to either.
 */
using UnityEngine;
using System;
using System.Collections.Generic;


public partial class FenlatiaSleepanim : MonoBehaviour
{
	/// <summary>
	/// Returns a fixed count. ShowFrame and Update bound the frame index by frames.Length, not by
	/// this value.
	/// </summary>
	int numFrames
	{
		get
		{
			return 6666 ;
		}
	}

    void ShowFrame(int frame)
    {	
		if (frames == null)
		{
			return ;
		}
		// Clamps the request into [0, frames.Length-1]. For example, frame 12 with 10 frames
		// becomes 9.
		if (frame < 0)
		{
			frame = 0 ;
		}
		if (frame > frames.Length - 1)
		{
			frame = frames.Length - 1 ;
		}
		// The mesh is rebuilt only when the displayed frame changes, so an Update that stays on
		// the same frame costs nothing.
		if (frame == curDisplayFrame) 
		{
			return ;
		}
	
		curDisplayFrame = frame ;

		CFlashAnimationFrame framedata = frames [frame] ;
		
		// Only resets the active count. The wrapper objects stay in swtSprites, and
		// putSpriteInList reuses them below.
		clearAllSprites() ;

		// Every sprite in this frame gets the same shared identity array as its master matrix.
		float [] _ident = getIdentity() ;
		
		foreach (TPSprite spriteitm in framedata.sprites)
		{
			putSpriteInList(spriteitm,transform, _ident) ;
		}		
		// Receives the sprite capacity that refreshMesh computed, which this caller does not use.
		int _spc = 0 ;
		refreshMesh(this.gameObject, ref _spc); 
		return ;
    }
	
	void OnEnable()
	{
		return ;
		
	}
    /// <summary>
    /// Holds one animation frame. refreshMesh draws its sprites in array order; flashframenum and
    /// label are not read in this file.
    /// </summary>
    public class CFlashAnimationFrame
    {
        public int flashframenum;
        public TPSprite[] sprites;
        public string label;
    }

	/// <summary>
	/// Describes one atlas entry. size and offset place the quad, uvtl and uvbr are the UV corners,
	/// rotated selects the turned UV layout, and generation lets refreshMesh detect an out-of-date
	/// entry.
	/// </summary>
	public class TPSpriteInfo
	{
		public string name ;
		public Vector2 origin ;
		public Vector2 size ;
		public Vector2 uvtl ;
		public Vector2 uvbr ;
		public bool    rotated ;
		public Vector2 offset ;
		public int    generation ;
	}
	
    public string [] getSpriteNameList(bool sorted = false)
    {
        List<string> result = new List<string>();

        foreach (string key in spriteInfo.Keys)
        {
            result.Add(key);
        }

        if (sorted)
        {
            // string.CompareTo compares by the current culture, not by ordinal.
            result.Sort(delegate(string p1, string p2) { return p1.CompareTo(p2); });
        }
        return result.ToArray(); ;
    }
	
	
	public TPSpriteInfo getSpriteInfo(string name)
	{
        // refreshMesh relies on a null result here to skip a sprite whose name has no entry.
        TPSpriteInfo ret = (TPSpriteInfo)spriteInfo[name];
		// just return null if not found
		return ret ;
	}
		
	void deactivateSprite(TPSprite sprite)
	{
		// mayReuse keeps its default of true, so the sprite is also added to spritesInactive.
		removeSpriteFromList(sprite) ;
	}
		

    public TPSpriteWithTrans getSpriteWithTrans(TPSprite sprite,Transform masterTransform,float [] masterTransform2D)
    {
        TPSpriteWithTrans result = new TPSpriteWithTrans();
		result.sprite = sprite ;
		result.masterTrans = masterTransform ;
		result.masterTrans2D = masterTransform2D ;
		// Alpha is copied once at this point, so a later change to sprite.alpha reaches the mesh
		// only after the sprite is put in the list again.
		result.masterAlpha = sprite.alpha;
        return result;
    }

	/// <summary>
	/// swtSprites is a pool: slots below activeSpriteCount are live and slots above it are spare.
	/// This relies on activeSpriteCount never being larger than swtSprites.Count.
	/// </summary>
	public TPSpriteWithTrans putSpriteInList(TPSprite sprite,Transform masterTransform,float [] masterTransform2D)
    {
        TPSpriteWithTrans result = null;
		// The pool is full, so a new wrapper is appended at index activeSpriteCount.
		if (activeSpriteCount >= swtSprites.Count)
		{
			swtSprites.Add(getSpriteWithTrans(sprite,masterTransform,masterTransform2D)) ;
			result = swtSprites[activeSpriteCount] ;
			activeSpriteCount++ ;
 		}
		else
		{
			// A spare wrapper is reused and its fields are overwritten, but tint and flipNorm keep
			// whatever the earlier sprite left in them. For example, with a pool of 5 and 2
			// active, slot 2 is reused and the count becomes 3.
			result = swtSprites[activeSpriteCount] ;
			swtSprites[activeSpriteCount].sprite = sprite ;
			swtSprites[activeSpriteCount].masterTrans = masterTransform ;
			swtSprites[activeSpriteCount].masterTrans2D = masterTransform2D ;
			swtSprites[activeSpriteCount].masterAlpha = sprite.alpha;

			result = swtSprites[activeSpriteCount] ;
			activeSpriteCount++ ;
		}

        // Forces transformPoint to rebuild the sprite's cached matrix the next time it is drawn.
        result.sprite.transIsDirty = true;

        return result;
    }
	
	public void removeSpriteFromList(TPSprite sprite, bool mayReuse = true)
	{
		int tmpidx = 0 ;
		// Searches only the live slots, by reference.
		for (tmpidx = 0 ; tmpidx < activeSpriteCount ; tmpidx ++)
		{
			if (swtSprites[tmpidx].sprite == sprite)
			{
				break ;			
			}
		}		
		if (tmpidx == activeSpriteCount)
		{
			// cant find sprite..
			return ;
		}
		
		// copy down 
		TPSpriteWithTrans removed = swtSprites[tmpidx] ;
		// Shifts the later live slots down one place and parks the removed wrapper at the old last
		// live slot, so order is kept. For example, [A,B,C] with A removed becomes [B,C,A] with a
		// count of 2.
		for (int ii2 = tmpidx ; ii2 < activeSpriteCount - 1 ; ii2 ++)
		{
			swtSprites[ii2] = swtSprites[ii2 + 1] ; 
		}
		swtSprites[activeSpriteCount - 1] = removed ;
		activeSpriteCount -- ;

		if (mayReuse)
		{
			spritesInactive.Add(sprite) ;
		}
		
		return ;
	}

	public void clearAllSprites()
	{
		activeSpriteCount = 0 ;
	}

	/// <summary>
	/// The point it returns is discarded. The call matters only because it refreshes s.trans when
	/// that matrix is missing or dirty.
	/// </summary>
	public void calculateTransform(TPSprite sprite)
	{
		transformPoint(sprite, new Vector2(0, 0), getIdentity());
	}

	/////////////////////////////////////////////////
	
	protected void refreshMesh(GameObject mcTarget, ref int _spritesAllocated)
	{
		Mesh meshToUse = null ;
		MeshFilter mf = (MeshFilter)mcTarget.GetComponent(typeof(MeshFilter)) ;
		if (!mf)
		{
			return ;
		} 
		
		// In play mode mf.mesh gives this renderer its own mesh instance. Outside play mode the
		// shared mesh is edited directly.
		if (Application.isPlaying)
		{
			if (!mf.mesh)
			{
				meshToUse = new Mesh(); 
				meshToUse.name = "FlashMCMesh " +mcTarget.name ;
				meshcreatecount ++ ;
				
				meshToUse.Clear();
				
				mf.mesh=meshToUse ;
			}
			else
			{			
				meshToUse = mf.mesh ;
			}
		}
		else
		{
			if (!mf.sharedMesh)
			{
				meshToUse = new Mesh(); 		
				meshToUse.name = "FlashMCMesh " +mcTarget.name ;
				meshcreatecount ++ ;
				
				meshToUse.Clear();
				
				mf.sharedMesh=meshToUse ;
			}
			else
			{			
				meshToUse = mf.sharedMesh ;
			}					
		}
		
		// The arrays are read from the mesh only once. After that they are kept and reused on
		// every call.
		if (vertices == null)
		{
			vertices = meshToUse.vertices ;
			colors = meshToUse.colors32 ;	
			uv = meshToUse.uv ;	
			triangles = meshToUse.triangles ;
		}
		
		// Capacity is counted in sprites at four vertices each. It grows in steps of 20 until it
		// covers the whole pool, not only the live sprites. For example, capacity 0 with a pool of
		// 23 grows to 40, giving 160 vertices and 240 indices.
		int spritesAllocated = vertices.Length / 4 ;
		_spritesAllocated = spritesAllocated;
		if (swtSprites.Count > spritesAllocated)
		{
			while (swtSprites.Count > spritesAllocated)
			{
				spritesAllocated += 20 ;
			}
			_spritesAllocated = spritesAllocated;
			vertices = new Vector3[4 * spritesAllocated];			
			uv = new Vector2[4 * spritesAllocated];			
			triangles = new int[6 * spritesAllocated];			
			colors = new Color32[4 * spritesAllocated];		
			meshToUse.Clear() ;
		}
		int vertIdx = 0, triIdx = 0;
				
		int tmpcnt = 0 ;
		
		foreach (TPSpriteWithTrans swt in swtSprites)
		{
			// Only the live slots are drawn. Skipped sprites do not move vertIdx, so they take no
			// quad.
			if (tmpcnt == activeSpriteCount)
			{
				break ;				
			}
			tmpcnt ++ ;
			TPSprite s = swt.sprite ;
			
			
			if (s == null)
			{
				continue ;
			}
			if (s.info == null)
			{
				continue ;
			}
			
			// The atlas entry is out of date, so it is looked up again by name, and the sprite is
			// skipped if the name is gone.
			if (s.info.generation != generationidx)
			{
				s.info = getSpriteInfo(s.info.name) ;
				if (s.info == null)
				{
					continue ;					
				}
			}
			Color32 tmpcol = swt.tint ;
			
			Vector2 actualOffset = s.info.offset ;
			// Negating offset.y makes a positive offset move the quad down. For example, size
			// (10,4) with offset (2,1) gives v2 = (-3,1).
			actualOffset.y *= -1f ;
			
			// The tint's alpha is replaced by masterAlpha, which is expected to be in 0..1. For
			// example, 0.5 gives 127, because the cast truncates 127.5.
			byte alphadjust = (byte)(swt.masterAlpha * 255f * 1f) ;
			tmpcol.a = alphadjust ;
			
			Vector2 v2 = new Vector2(-s.info.size.x / 2, s.info.size.y / 2) + actualOffset ;
			Vector2 v3 = new Vector2(s.info.size.x / 2, s.info.size.y / 2) + actualOffset;
			Vector2 v0 = new Vector2(-s.info.size.x / 2, -s.info.size.y / 2)+ actualOffset;
			Vector2 v1 = new Vector2(s.info.size.x / 2, -s.info.size.y / 2) + actualOffset;
			
           
			v0 = transformPoint(s, v0, swt.masterTrans2D) ;
			v1 = transformPoint(s, v1, swt.masterTrans2D) ;
			v2 = transformPoint(s, v2, swt.masterTrans2D) ;
			v3 = transformPoint(s, v3, swt.masterTrans2D) ;
			
			// The order is top-left, top-right, bottom-left, bottom-right. The UV and triangle
			// tables below depend on this order.
			vertices[vertIdx] = v2;
			vertices[vertIdx + 1] = v3;
			vertices[vertIdx + 2] = v0 ;
			vertices[vertIdx + 3] = v1;
			
			// Maps the vertices from masterTrans space to world space and back into this object's
			// space. With this object's own transform, as ShowFrame passes, nothing changes.
			if (swt.masterTrans)
			{
				Vector3 vv0 = vertices[vertIdx] ;
				Vector3 vv1 = vertices[vertIdx + 1] ;
				Vector3 vv2 = vertices[vertIdx + 2] ;
				Vector3 vv3 = vertices[vertIdx + 3] ;

				vv0 = swt.masterTrans.TransformPoint(vv0) ;
				vv1 = swt.masterTrans.TransformPoint(vv1) ;
				vv2 = swt.masterTrans.TransformPoint(vv2) ;
				vv3 = swt.masterTrans.TransformPoint(vv3) ;
				
				vv0 = transform.InverseTransformPoint(vv0) ;
				vv1 = transform.InverseTransformPoint(vv1) ;
				vv2 = transform.InverseTransformPoint(vv2) ;
				vv3 = transform.InverseTransformPoint(vv3) ;

				vertices[vertIdx ] = vv0 ;
				vertices[vertIdx + 1] = vv1 ;
				vertices[vertIdx + 2] = vv2 ;
				vertices[vertIdx + 3] = vv3 ;
			}
			
			if (vertIdx + 3 < colors.Length)
			{
				colors[vertIdx] = tmpcol;
				colors[vertIdx + 1] = tmpcol;
				colors[vertIdx + 2] = tmpcol;
				colors[vertIdx + 3] = tmpcol; 
			}
			
			// uv mapping
			if (s.info.rotated)
			{
				// The atlas region is stored turned a quarter-turn, so each corner takes the UV of
				// its neighbour.
				uv[vertIdx].x = s.info.uvbr.x  ;
				uv[vertIdx].y = s.info.uvtl.y ;
				uv[vertIdx + 1].x = s.info.uvbr.x ;
				uv[vertIdx + 1].y = s.info.uvbr.y ;
				uv[vertIdx + 2].x = s.info.uvtl.x ;
				uv[vertIdx + 2].y = s.info.uvtl.y  ;
				uv[vertIdx + 3].x = s.info.uvtl.x  ;
				uv[vertIdx + 3].y = s.info.uvbr.y ;
			}
			else
			{
				uv[vertIdx ].x =  s.info.uvtl.x  ;
				uv[vertIdx ].y =  s.info.uvtl.y  ;
				uv[vertIdx+1].x =  s.info.uvbr.x ;
				uv[vertIdx+1].y =  s.info.uvtl.y  ;
				uv[vertIdx+2].x =  s.info.uvtl.x  ;
				uv[vertIdx+2].y =  s.info.uvbr.y ;
				uv[vertIdx+3].x =  s.info.uvbr.x  ;
				uv[vertIdx+3].y =  s.info.uvbr.y ;
				
			}

			// are we nornal or not,
			if (Vector3.Cross(v0 - v2, v3 - v2).z < 0f)
			{
				triangles[triIdx] = (vertIdx) ; 
				triangles[triIdx + 1] = (vertIdx + 2) ; 
				triangles[triIdx + 2] = (vertIdx + 1) ; 
				
				triangles[triIdx + 3] = (vertIdx + 1) ;
				triangles[triIdx + 4] = (vertIdx + 2) ; 
				triangles[triIdx + 5] = (vertIdx + 3) ;
			}
			else
			{				
				triangles[triIdx] = (vertIdx) ; 
				triangles[triIdx + 1] = (vertIdx + 1) ; 
				triangles[triIdx + 2] = (vertIdx + 2) ; 
				
				triangles[triIdx + 3] = (vertIdx + 1) ;
				triangles[triIdx + 4] = (vertIdx + 3) ; 
				triangles[triIdx + 5] = (vertIdx + 2) ;				
			}
			vertIdx += 4;
			triIdx += 6;
			
			if (tmpcnt > activeSpriteCount)
			{
				print("ARG thjis is wrong " +tmpcnt +" "+activeSpriteCount) ;
				break ;
			}
		}
		// Unused index capacity, and quads left over from earlier frames, collapse to vertex 0 and
		// draw nothing.
		while (triIdx < triangles.Length)
		{
			triangles[triIdx] = 0 ;
			triIdx ++ ;
		}
		meshToUse.vertices = vertices;
		meshToUse.uv = uv;
		meshToUse.triangles = triangles;
		meshToUse.colors32 = colors;
		
		// Bounds are recomputed because the vertices move every frame.
		meshToUse.RecalculateBounds();	
		
	}

    public static float[] createTransformMatrix(Vector2 position,float rotation,Vector2 scale,Vector2 skew)
	{
		// Uses the skew path when the two skews differ by more than 0.01 degrees, and rotation is
		// ignored there. Equal skews are treated as plain rotation.
		bool doskew = Mathf.Abs(skew.x - skew.y) > 0.01f;

		float [] outarray = new float[6] ;
		if (doskew)
		{
			// generate the skew matrix
			outarray = new float[6] ;
			
			float skewy = skew.y / 180f * Mathf.PI ;
			float parentskewY = 1f / Mathf.Cos(skewy);

			skewy = skew.x / 180f * Mathf.PI ;
			float mastXskewX = 1f / Mathf.Cos(skewy);

			// 1/parentskewY is cos(skew.y), so the scale is reduced by the cosine of the skew
			// angle.
			tmpscl[0] = scale.x * (1f / parentskewY) ; 
            tmpscl[1] = 0 ;
			tmpscl[2] = 0 ;
            tmpscl[3] = scale.y * (1f / mastXskewX) ;		

			tmpskw[0] = 1f ;
			tmpskw[1] = Mathf.Tan(skew.x / 180f * Mathf.PI) ;
			tmpskw[2] = Mathf.Tan(-skew.y / 180f * Mathf.PI) ;
			tmpskw[3] = 1f ;
			
			matrixMult(outarray,tmpskw,tmpscl) ;

			outarray[4] = position.x ;
			outarray[5] = position.y ;

		}
		else
		{		
			tmpscl[0] = scale.x ; 
			tmpscl[1] = 0 ;
			tmpscl[2] = 0 ;
			tmpscl[3] = scale.y ;		

			// For example, rotation 90 with scale (1,1) gives [0,1,-1,0], which sends the point
			// (1,0) to (0,-1).
			float rot = - rotation / 180 * Mathf.PI ; 

			tmprot[0] = Mathf.Cos(rot) ; 
			tmprot[1] = -Mathf.Sin(rot);// sin val is always relative to the ret matrix as a whole.
			tmprot[2] = Mathf.Sin(rot) ; 
			tmprot[3] = Mathf.Cos(rot) ;
			
			matrixMult(outarray, tmprot,tmpscl) ;
			
			outarray[4] = position.x ;
			outarray[5] = position.y ;
		}

		return outarray ;
	}

    /// <summary>
    /// Keeps each sprite's own matrix in s.trans and rebuilds it only when it is missing or
    /// transIsDirty is set. It then applies the master matrix on top.
    /// </summary>
    Vector2 transformPoint(TPSprite s,Vector2 v1,float [] masterTrans)
	{
		// bummer this is the most expensive op in the whole engine :( 
		// we are recalculating all the matrixes each time.
		
		bool doskew = Mathf.Abs(s.skew.x - s.skew.y) > 0.1f;
		// This method uses a 0.1-degree threshold, whereas createTransformMatrix uses 0.01.
		if (doskew)
		{
            if (s.trans == null || s.transIsDirty)
            {
                if (s.trans == null)
                {
                    s.trans = new float[6];
                }


                float skewy = s.skew.y / 180f * Mathf.PI;
                float parentskewY = 1f / Mathf.Cos(skewy);

                skewy = s.skew.x / 180f * Mathf.PI;
                float mastXskewX = 1f / Mathf.Cos(skewy);

                tmpscl[0] = s.scale.x * (1f / parentskewY);
                tmpscl[1] = 0;
                tmpscl[2] = 0;
                tmpscl[3] = s.scale.y * (1f / mastXskewX);

                tmpskw[0] = 1f;
                tmpskw[1] = Mathf.Tan(s.skew.x / 180f * Mathf.PI);
                tmpskw[2] = Mathf.Tan(-s.skew.y / 180f * Mathf.PI);
                tmpskw[3] = 1f;


                matrixMult(s.trans, tmpskw, tmpscl);

                s.trans[4] = s.position.x;
                s.trans[5] = s.position.y;

                s.transIsDirty = false;
            }
			// apply (your) matrix
			v1 = transformBy2DMatrix(v1, s.trans);
			
		}
        else
        {
            if (s.trans == null || s.transIsDirty)
            {
                if (s.trans == null)
                {
                    s.trans = new float[6];
                }

                tmpscl[0] = s.scale.x;
                tmpscl[1] = 0;
                tmpscl[2] = 0;
                tmpscl[3] = s.scale.y;

                float rot = -s.rotation / 180 * Mathf.PI;

                tmprot[0] = Mathf.Cos(rot);
                tmprot[1] = -Mathf.Sin(rot);
                tmprot[2] = Mathf.Sin(rot);
                tmprot[3] = Mathf.Cos(rot);

                matrixMult(s.trans, tmprot, tmpscl);

                s.trans[4] = s.position.x;
                s.trans[5] = s.position.y;

                s.transIsDirty = false;
            }

            // apply (your) matrix
            v1 = transformBy2DMatrix(v1, s.trans);
        }
		    
		// apply master matrix
        v1 = transformBy2DMatrix(v1,masterTrans) ;
		return v1 ;		
	}

	public static Vector2 transformBy2DMatrix(Vector2 vec,float [] matrix)
	{
		// A null matrix is treated as identity. For example, [2,0,0,3,5,1] maps (1,1) to (7,4).
		if (matrix == null)
		{
			matrix = getIdentity() ;
		}
		return new Vector2(matrix[0] * vec.x + matrix[1] * vec.y + matrix[4],
						   matrix[2] * vec.x + matrix[3] * vec.y + matrix[5]) ;
	}

	public static void matrixMult(float [] result, float [] ma,float [] mb )
	{
		float [] res = result ;
		if (result == null)
		{
			print("ITS WRONG!") ;
		}
		// The 2x2 parts are multiplied as ma times mb.
		res[0] = ma[0] * mb[0] + ma[1] * mb[2] ;
		res[1] = ma[0] * mb[1] + ma[1] * mb[3] ;
		res[2] = ma[2] * mb[0] + ma[3] * mb[2] ;
		res[3] = ma[2] * mb[1] + ma[3] * mb[3] ;

		// The translation is set only when both inputs carry one. In that case it is ma's
		// translation passed through mb.
		if (ma.Length > 4 && mb.Length > 4)
		{
			
			Vector2 otfv = new Vector2(ma[4] ,ma[5] ) ;
			otfv = transformBy2DMatrix(otfv,mb) ;
			
			result[4] = otfv.x ;
			result[5] = otfv.y ;
		}

	}


	public static float [] getIdentity()
	{
		// One static array is reset to identity on every call. Anything that writes into it
		// changes the matrix of every wrapper that holds it, until the next call resets it.
		if (sharedIdentityCreated == false)
		{
			sharedidentity = createIdentity() ;
			sharedIdentityCreated = true ;
		}
		float [] result = sharedidentity ;
		result[1] = result[2] = result[4] = result[5] = 0f ;
		result[0] = result[3] = 1f ;

		return result ;
	}

	public static float [] createIdentity()
	{
		float [] result = new float[6] ;
		result[0] = result[3] = 1f ;
		
		return result ;
	}
	
	void Update ()
	{
		// The frame is drawn before the counter moves. Truncation picks the frame, so for example
		// 3.9 shows frame 3.
		ShowFrame((int)curFrame) ;
		
		curFrame += Time.deltaTime * framerate ;
		if (framerate > 0f)
		{
			// For example, with 10 frames, framerate 24 and dt 0.1, a counter of 9.5 becomes 11.9
			// and then wraps to 1.9. A value of exactly frames.Length is not wrapped, and
			// ShowFrame clamps it to the last frame.
			while (curFrame > frames.Length)
			{
				curFrame -= frames.Length ;
			}
		}
		else
		{
			// A negative framerate plays backward and wraps upward. A framerate of 0 leaves the
			// counter as it is.
			while (curFrame < 0f)
			{
				curFrame += frames.Length ;
			}
		}
	}

	protected string makeNameValid(string nam)
	{
		char [] cc = nam.ToCharArray() ;
		string nn = string.Empty ;
		for (int ii = 0 ; ii < cc.Length ; ii ++)
		{
			// Keeps characters with codes below 127 and drops DEL and all non-ASCII characters.
			// For example, "café" becomes "caf".
			if (cc[ii] < 127)
			{
				nn += cc[ii] ;
			}
		}
		return nn ;
	}

    /// <summary>
    /// After changing position, rotation, scale or skew, transIsDirty must be set, or
    /// transformPoint keeps drawing from the stale s.trans.
    /// </summary>
    public class TPSprite
    {
        public enum eSpriteType
        {
            sprite,
            refpoint,
            subsequence
        }
        public eSpriteType spriteType;
        public TPSpriteInfo info;
        public string infoName;
        public string instanceName;
        public Vector2 position;
        public Vector2 positionOrig;
        public float rotation;
        public float rotationOrig;
        public Vector2 skew;
        public string refPointType;
        public Vector2 scale = new Vector2(1, 1);
        public Vector2 scaleOrig;
        public int framespan = 1;
        public int z = 0;
        public float alpha = 1f;
        public float[] trans = new float[6];
        public bool transIsDirty = true;
    }



    /// <summary>
    /// A pooled slot that pairs a sprite with its master matrix, master Transform, alpha and tint.
    /// The default tint is opaque white, and refreshMesh overwrites its alpha.
    /// </summary>
    public class TPSpriteWithTrans
    {
        public TPSpriteWithTrans()
        {
            masterTrans2D = FenlatiaSleepanim.getIdentity();
        }
        public TPSprite sprite;
        public float[] masterTrans2D;
        public Transform masterTrans;
        public bool flipNorm = false;
        public float masterAlpha = 1f;
        public Color32 tint = new Color32(255, 255, 255, 255);
    }
}
