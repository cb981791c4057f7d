/*
 * Turns one frame of a named animation sequence into queued sprites on the animation manager,
 * recursing into nested subsequences. queueSpritesForManager picks a frame, hands plain sprites to
 * addSprite and nested clips to addSubsequence, then draws the owner's onTop children, then
 * descendants set to includeInParent in depth order. addSubsequence takes a scratch 6-float matrix
 * from a per-sequence pool, syncs the matching child clip with the frame's sprite, and recurses
 * with that matrix as the child's master. addSprite queues a sprite with the mother and applies
 * the owner's tint and alpha, blended toward the mother's master tint.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

/// <summary>
/// Animation sequence class. A named list of frames, each holding sprites and their transforms.
/// </summary>
public class FlashAnimationSequence {
	public string 						name;
	public FlashAnimationFrame[] 		frames;
	
	/// <summary>
	/// Not bounded on set; queueSpritesForManager wraps it by the frame count, so frame 12 of a
	/// 10-frame sequence draws frame 2, while getAnimFrame indexes frames directly.
	/// </summary>
	private int							curFrameNum;
	
	/// <summary>
	/// Pool of matrices reused between calls; masterStackId counts how many are taken, so each
	/// nesting level reuses the same buffer instead of allocating one per frame.
	/// </summary>
	private List<float[]>				masterStack = null;
	private int							masterStackId;

	/// <summary>
	/// When false, nested subsequences in the main sprite pass are skipped, but onTop clips are
	/// still drawn.
	/// </summary>
	public bool							includeChildren = true;
	
	
	public FlashAnimationSequence( FlashAnimationManager fa ) {

		
	} //constructor	
	
	static private int compareMCByZDepth( FlashDisplayObject x, FlashDisplayObject y ) {
		return x.transform.localPosition.z < y.transform.localPosition.z ? 1 : x.transform.localPosition.z > y.transform.localPosition.z ? -1 : 0;
	} // compareMCByZDepth
	/// <summary>
	/// Sorts by depth descending: depths 1, 5, 3 become 5, 3, 1.
	/// </summary>
	static private int compareMCByDepth( FlashDisplayObject x, FlashDisplayObject y ) {
		return x.depth < y.depth ? 1 : x.depth > y.depth ? -1 : 0;
	} // compareMCByDepth

	
	public void setFrame( int framenum ) {
		curFrameNum = framenum;
	} // setFrame
	public int getFrame() {
		return curFrameNum;
	} // getFrame
	/// <summary>
	/// Query animatioon at a particular frame, without making a change to the current frame.
	/// </summary>
	/// <returns>
	/// The animation frame, containing new transforms.
	/// </returns>
	/// <param name='framenum'>
	/// Framenum.
	/// </param>
	public FlashAnimationFrame getAnimFrame( int framenum ) {
		return frames[framenum];
	} // getAnimFrame
	
	/// <summary>
	/// Queues the sprites for manager.
	/// </summary>
	/// <param name='mcOwner'>
	/// Mc owner.
	/// </param>
	/// <param name='masterTrans'>
	/// Master trans.
	/// </param>
	public void queueSpritesForManager( FlashMovieClip mcOwner, float[] masterTrans2D = null, Transform masterTrans = null
																			, FlashAnimationManager mother = null ) {

		if( mcOwner && !mcOwner.visible ) return;		// no queueing if the movieclip should be invisible

		// Resolved once here so every nested call receives it instead of looking it up per sprite.
		if( !mother ) mother = (mcOwner != null) ? mcOwner.GetMother() : null;
		// With no parent matrix the frame is drawn in the identity space.
		if( masterTrans2D == null ) masterTrans2D = TPSpriteManager.getIdentity();

		// Returning before the modulo avoids dividing by zero on an empty frame list.
		if( frames.Length == 0 ) return;
		
		FlashAnimationFrame frame = frames[ curFrameNum % frames.Length ];
		
		bool callMCSpriteNotif = false;
		// Only owners with sprite children take the addSprite path that matches FlashSprite
		// components by instance name for visibility and tint.
		if( mcOwner != null && mcOwner.spriteChildren.Length > 0 ) callMCSpriteNotif = true;
		
		for( int i = 0; i < frame.sprites.Length; ++i ) {
			TPSpriteManager.TPSprite s = frame.sprites[i];
			
			// Sprites the owner keeps on top are skipped here and queued after this loop, so they
			// end up later in the draw order.
			if( mcOwner != null && mcOwner.isSpriteOnTop( s ) ) continue;
				
			if( s.subsequence != null ) {
				// FlashSubsequence handling...
				if( includeChildren ) addSubsequence( s, masterTrans2D, masterTrans, mcOwner, mother );
			} else {
				// Normal sprite
				addSprite( callMCSpriteNotif, s, masterTrans2D, masterTrans, mcOwner, mother );
			} // else
		} // for sprites
		
		
		// Handle onTop sprite children
		if( mcOwner != null ) {
			// Each onTop entry is matched to the frame's sprites by instance name; the exact type
			// checks mean only FlashMovieClip and FlashSprite entries are drawn.
			for( int i = 0; i < mcOwner.onTop.Count; ++i ) {
				FlashDisplayObject ft = mcOwner.onTop[i];
				
				if( ft.GetType() == typeof( FlashMovieClip ) ) {
					FlashMovieClip onTopMC = (FlashMovieClip) ft;
						
					for( int j = 0; j < frame.sprites.Length; ++j ) {
						TPSpriteManager.TPSprite s = frame.sprites[j];
						if( s.instanceName == onTopMC.instanceName ) {
							addSubsequence( s, masterTrans2D, masterTrans, mcOwner, mother );
						} // if
					} // for sprites
				} else if( ft.GetType() == typeof( FlashSprite ) ) {
					FlashSprite onTopSpr = (FlashSprite) ft;
						
					for( int j = 0; j < frame.sprites.Length; ++j ) {
						TPSpriteManager.TPSprite s = frame.sprites[j];
						if( s.instanceName == onTopSpr.instanceName ) {
							addSprite( callMCSpriteNotif, s, masterTrans2D, masterTrans, mcOwner, mother );
						} // if
					} // for sprites
				} // else
				
			} // for onTop
		} // if


		// Handle display objects that are not children, but have set meshGeneration to includeInParent
		if( mcOwner != null ) {
			List<FlashDisplayObject> orphanMcs = null;
	
			// Descendant components are fetched once and cached on the owner; Unity's
			// GetComponentsInChildren also returns the owner's own component.
			FlashDisplayObject[] cachedChildrenTmp = mcOwner.cachedChildren;
			if( cachedChildrenTmp == null )
				cachedChildrenTmp = mcOwner.cachedChildren = mcOwner.GetComponentsInChildren<FlashDisplayObject>();
			
			for( int i = 0; i < cachedChildrenTmp.Length; ++i ) {
				FlashDisplayObject ft = cachedChildrenTmp[i];
					
				if( ft.meshGeneration == FlashDisplayObject.eMeshGenerationType.includeInParent ) {

					if( orphanMcs == null ) {
						orphanMcs = new List<FlashDisplayObject>();
					} // if
					
					orphanMcs.Add( ft );
				} else {
					continue;
				}
			} // for
			
			if( orphanMcs != null ) {
				// sort draw order
				orphanMcs.Sort( compareMCByDepth );
			} // if
			
			if( orphanMcs != null ) {
				for( int i = 0; i < orphanMcs.Count; ++i ) {
					FlashDisplayObject ft = orphanMcs[i];
					if( !ft ) continue;
										
					FlashDisplayObject ftPlay = ft as FlashDisplayObject;

					if( ftPlay.meshGeneration == FlashDisplayObject.eMeshGenerationType.includeInParent ) {
						// make sure the mc we're being rendered into is the mc that is meant
						bool found = false;
						// Walking up from the parent, reaching the owner confirms it; meeting
						// another FlashMovieClip first clears displayInMovieclip so the nearest
						// clip is looked up again below.
						Transform checkTr = ft.transform.parent;
						while( !found && checkTr != null ) {
							if( mcOwner != null && ( checkTr == mcOwner.transform ) ) {
								found = true;
								break;
							} else {
								if( checkTr.gameObject.GetComponent<FlashMovieClip>() != null ) {
									ftPlay.displayInMovieclip = null;
									break;
								} // if
							} // else
							checkTr = checkTr.parent;
						} // while
						if( !ftPlay.displayInMovieclip ) {
							FindParentDisplayMC( ftPlay );
							if( !ftPlay.displayInMovieclip ) {
								Debug.LogWarning( "FlashMovieclip " + name + " with meshgeneration set to IncludeInParent, has no applicable parent with FlashMovieClip component." );
								continue;
							} // if
						} // if
						// Only objects whose nearest clip is this owner are drawn here; the rest
						// are drawn when their own clip queues.
						if( ftPlay.displayInMovieclip == mcOwner ) {
							Transform mTr;
							// A root clip with its own mesh is the drawing space; otherwise the
							// mother's transform is.
							if( mcOwner.mcparent == null && mcOwner.meshGeneration == FlashDisplayObject.eMeshGenerationType.ownMesh ) {
								mTr = mcOwner.transform;
							} else {
								mTr = ftPlay.GetMother().transform;
							} // else

							// The world position is brought into mTr's local space so the matrix
							// is in the same space as the frame's sprites.
							Vector3 cVec3 = ftPlay.transform.position;
				
							cVec3 = mTr.InverseTransformPoint( cVec3 );
							
							// The Z angle is negated to match the frame's rotation sign: a child
							// at 30 degrees under an unrotated mTr gives -30.
							float cRot = -ft.transform.rotation.eulerAngles.z + mTr.transform.rotation.eulerAngles.z;
							Vector2 cSca = ft.transform.lossyScale;
							cSca.x *= 1.0f / mTr.lossyScale.x;
							cSca.y *= 1.0f / mTr.lossyScale.y;
				
							float[] tMat = TPSpriteManager.createTransformMatrix( cVec3, cRot, cSca, new Vector2( 0, 0 ) );
							
							// update children of this mc
							if( ftPlay.GetType() == typeof( FlashMovieClip ) ) {
								FlashMovieClip mcC = (FlashMovieClip) ftPlay;
								// The sequence is looked up by instance name on first use and kept
								// on the clip; its frame and child flag are copied from the clip
								// before queueing with tMat.
								if( mcC.myseq == null ) mcC.myseq = mother.getSequence( ftPlay.instanceName );
								if( mcC.myseq != null ) {
									mcC.myseq.includeChildren = mcC.includeChildMovieclips;
									mcC.myseq.setFrame( (int) mcC.curFrame );
									mcC.myseq.queueSpritesForManager( mcC, tMat, null );
								} else {
									Debug.LogWarning( "Object " + ftPlay.name + " has no sequence. Should be: " + ftPlay.instanceName );
								}
							} else if( ftPlay.GetType() == typeof( FlashSprite ) ) {
								FlashSprite mSpr = (FlashSprite) ft;
								// The sprite is built lazily from the mother's sprite info by name
								// and then stays on the component.
								if( mSpr.sprite == null ) {
									mSpr.sprite = new TPSpriteManager.TPSprite();
									mSpr.sprite.info = mother.getSpriteInfo( mSpr.spriteInfoName );
								} // if
								addSprite( callMCSpriteNotif, mSpr.sprite, tMat, masterTrans, mcOwner, mother );
							} // if
						} //if
					} //if
				} // for

			} // if

		} // if
		
	} // queueSpritesForManager
	
	/// <summary>
	/// The nearest ancestor carrying a FlashMovieClip becomes displayInMovieclip; with none found
	/// the field is left as it was.
	/// </summary>
	private void FindParentDisplayMC( FlashDisplayObject mc ) {
		bool found = false;
		for( Transform tr = mc.transform.parent; !found && tr != null; tr = tr.parent ) {
			FlashMovieClip mb = tr.gameObject.GetComponent<FlashMovieClip>();
			
			if( mb != null ) {
				found = true;
				mc.displayInMovieclip = mb;
				break;
			} // if
		} // for
	} // FindParentDisplayMC
		
	
	
	/// <summary>
	/// With callMCSpriteNotif the owner may swap the sprite through spriteWasQueued, and a
	/// FlashSprite child with the same instance name can hide it or have its tint multiplied into
	/// the owner's.
	/// </summary>
	void addSprite( bool callMCSpriteNotif, TPSpriteManager.TPSprite s, float[] masterTrans2D
				  , Transform masterTrans, FlashMovieClip mcOwner, FlashAnimationManager mother ) {
					  
		if( !mother ) mother = mcOwner.GetMother();
		if( mother == null ) {
			Debug.LogWarning( "No mother for animation sequence: " + mcOwner.name );
			return;
		}
		if( s == null ) return;

		if( callMCSpriteNotif ) {
			FlashSprite spFlash = null;
			
			if( mcOwner != null && mcOwner.spriteChildren != null ) {
				for( int i = 0; i < mcOwner.spriteChildren.Length; ++i ) {
					FlashSprite sp = mcOwner.spriteChildren[i];
					if( !sp ) continue;
					// A hidden FlashSprite with this instance name drops the sprite entirely.
					if( sp.instanceName == s.instanceName && !sp.visible ) return; 
					if( sp.instanceName == s.instanceName ) {
						spFlash = sp;
						break;
					}
				}
			}

			TPSpriteManager.TPSprite sTmp = mcOwner.spriteWasQueued( s, masterTrans2D, masterTrans );
			TPSpriteManager.TPSpriteWithTrans pSprite = mother.putSpriteInList( sTmp, masterTrans, masterTrans2D );

			pSprite.allowLightning = s.allowLightning;
			
			if( mcOwner != null ) {
				if( spFlash != null ) pSprite.tint = multiplyColors( spFlash.tint, mcOwner.tint );
				else pSprite.tint = mcOwner.tint;
			} else
				if( spFlash != null ) pSprite.tint = spFlash.tint;
			
			if( mcOwner != null ) pSprite.masterAlpha *= mcOwner.alpha;
			if( mcOwner != null ) {
				// Tint alpha is 0 to 255, so it becomes a factor: owner alpha 0.5 with tint alpha
				// 255 halves masterAlpha.
				pSprite.masterAlpha *= pSprite.tint.a / 255.0f;
				FlashAnimationManager mcm = mcOwner.GetMother();
				if( mcm ) {
					float mma = mcm.masterTint.a / (float) 256;
					// Alpha is blended toward the master tint's alpha by masterTintFactor: with
					// factor 0.5, alpha 1 and master alpha 128, it becomes 0.5 × 1 + 0.5 × 0.5 =
					// 0.75.
					pSprite.masterAlpha = ( 1 - mcm.masterTintFactor ) * pSprite.masterAlpha + ( mcm.masterTintFactor * ( mma ) );
				}
			}
		} else {

			TPSpriteManager.TPSpriteWithTrans pSprite = mother.putSpriteInList( s, masterTrans, masterTrans2D );

			pSprite.allowLightning = s.allowLightning;
			

			if( mcOwner != null ) {
				pSprite.masterAlpha *= mcOwner.alpha;
				pSprite.tint = mcOwner.tint;
				
				FlashAnimationManager mcm = mcOwner.GetMother();
				if( mcm ) {
					// The tint moves toward the master tint by the same factor as alpha; factor 0
					// leaves it, 1 replaces it.
					pSprite.tint = Color32.Lerp( pSprite.tint, mcm.masterTint, mcm.masterTintFactor );
					float mma = mcm.masterTint.a / (float) 256;
					pSprite.masterAlpha = ( 1 - mcm.masterTintFactor ) * pSprite.masterAlpha + ( mcm.masterTintFactor * ( mma ) );
				} // if
			} // if
		} // else
	} // addSprite
	
	/// <summary>
	/// Channel-wise product of two 8-bit colours computed in float Color space and converted back
	/// to bytes.
	/// </summary>
	Color32 multiplyColors( Color32 a, Color32 b ) {
		Color fa = new Color( a.r / 256.0f, a.g / 256.0f, a.b / 256.0f, a.a / 256.0f );
		Color fb = new Color( b.r / 256.0f, b.g / 256.0f, b.b / 256.0f, b.a / 256.0f );		
		Color c = fa * fb;
		return new Color32( (byte) ( c.r * 255 ), (byte) ( c.g * 255 ), (byte) ( c.b * 255 ), (byte) ( c.a * 255 ) );
	} // multiColors
	
    /// <summary>
    /// Hands out the next buffer and grows the pool only when nesting exceeds every earlier depth;
    /// each call needs a matching PopMasterStack or later calls drift to fresh buffers.
    /// </summary>
    private float[] GetMasterFromStack()
    {
        if (masterStack == null) masterStack = new List<float[]>();

        if (masterStackId < masterStack.Count)
            return masterStack[masterStackId++];

        float[] ret = new float[6];
        masterStack.Add(ret);

        masterStackId++;

        return ret;
    }

    private void PopMasterStack()
    {
        masterStackId--;
    }

	void addSubsequence( TPSpriteManager.TPSprite s, float[] masterTrans2D, Transform masterTrans
						, FlashMovieClip mcOwner, FlashAnimationManager mother ) {
        
        // Taken before any early return, so every return path below pops it.
        float[] curMaster = GetMasterFromStack();

		if( !mother ) mother = mcOwner.GetMother();
		if( mother == null ) {
			Debug.LogWarning( "Mother lost for " + mcOwner.name );
			PopMasterStack();
			return;
		} // if
		
	    // Runs before matrixMult reads s.trans; the result is written into curMaster, which
	    // becomes the child's master.
	    if( mcOwner != null ) mcOwner.GetMother().calculateTransform( s );
		TPSpriteManager.matrixMult( curMaster, s.trans, masterTrans2D );


		
		FlashMovieClip lookChild = null;
		List<FlashMovieClip> children = null;
		if( mcOwner != null ) children = mcOwner.getChildren();
		
		if( children != null ) { 
			for( int i = 0; i < children.Count; ++i ) {
				FlashMovieClip sq = children[i];
				// The child clip must sit directly under the owner and carry the subsequence's
				// name as its instance name.
				if( sq.mcparent == mcOwner && sq.instanceName == s.subsequence.name ) {
					lookChild = sq;
					break;
				} // if
			} // for
		} // if
		
		// apply the child's transform if the subsequence is found
		
		if( lookChild != null && lookChild.mcparent == mcOwner ) {
			// An inactive child clip hides the whole subsequence.
			if( !lookChild.gameObject.activeInHierarchy ) {
				PopMasterStack();
				return;
			}
			// Locked: the scene object snaps back to the animation's original position when it
			// drifts more than 0.001. Unlocked: the scene position overrides the sprite and marks
			// it dirty, and since curMaster was built above, the change shows on a later pass.
			if( lookChild.lockPosition ) {
				Vector3 cPos1 = new Vector3( s.positionOrig.x, s.positionOrig.y, 0 );
				Vector3 cPosDiff = lookChild.transform.localPosition - cPos1;
				if( cPosDiff.magnitude > 0.001f ) 
					lookChild.transform.localPosition = new Vector3( s.positionOrig.x, s.positionOrig.y, 0 );
			} else {
				s.transIsDirty = true;
				s.position.x = lookChild.transform.localPosition.x;
				s.position.y = lookChild.transform.localPosition.y;
			} // else
			
			if( lookChild.lockRotation ) {
				float cRot1 = -s.rotationOrig;
				// Snapped back when more than 0.1 degree off the animation's original angle.
				if( Mathf.Abs( lookChild.transform.rotation.eulerAngles.z - cRot1 ) > 0.1f ) {
	 				lookChild.transform.localRotation = Quaternion.Euler( 0, 0, -s.rotationOrig );
				}
			} else {
				s.transIsDirty = true;
				s.rotation = -lookChild.transform.localRotation.eulerAngles.z;
			} // else
			
			if( lookChild.lockScale ) {
				Vector3 cSca1 = new Vector3( s.scaleOrig.x, s.scaleOrig.y, 1 );
				Vector3 cScaleDiff = lookChild.transform.localScale - cSca1;
				if( cScaleDiff.magnitude > 0.001f )
					lookChild.transform.localScale = new Vector3( s.scaleOrig.x, s.scaleOrig.y, 1 );
			} else {
				s.transIsDirty = true;
				s.scale = lookChild.transform.localScale;
			} // else
		
			// The subsequence takes the child clip's frame and child flag, so the clip controls
			// its playback.
			s.subsequence.includeChildren = lookChild.includeChildMovieclips;
			s.subsequence.setFrame( (int) lookChild.curFrame );
		} // if
		
		// With no matching child, lookChild is null and the subsequence plays whatever frame it
		// already holds.
		s.subsequence.queueSpritesForManager( lookChild, curMaster, masterTrans, mother );
        PopMasterStack();
	} // addSubsequence
	
} // class
