// This is the runtime editor component that will live in your scene.
// This will ensure your animation always displays in both edit and playmodes

using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

[ExecuteInEditMode] // this makes it work also in editmode
public partial class FenlatiaSleepanim : MonoBehaviour {
	/// <summary>
	/// Public, so Unity serializes it and shows it in the Inspector, but Start replaces it with a
	/// freshly allocated array, so any frames assigned in the Inspector are discarded once Start
	/// runs.
	/// </summary>
	public CFlashAnimationFrame[] frames;

	/// <summary>
	/// Public and serialized, so a value set in the Inspector replaces the default of 30.
	/// </summary>
	public float framerate = 30.0f;

	/// <summary>
	/// Declared without an initializer, so it stays null until something assigns it.
	/// </summary>
	private Hashtable atlasHash;
	/// <summary>
	/// Maps each sprite's name string to its TPSpriteInfo record; Start fills it, and it is created
	/// here rather than in Start so it already exists when Start begins adding entries.
	/// </summary>
	private Hashtable spriteInfo = new Hashtable();
	/// <summary>
	/// Both dimensions default to zero until assigned.
	/// </summary>
	private float _height;
	private float _width;
	/// <summary>
	/// Protected, so subclasses can read and change the count; it starts at zero.
	/// </summary>
	protected int spritesAllocated = 0;
	/// <summary>
	/// Public float, so it can hold fractional positions; Start passes it to ShowFrame cast to int,
	/// which truncates toward zero, so 12.7 becomes frame 12.
	/// </summary>
	public float curFrame = 0;
	/// <summary>
	/// Reports how many entries swtSprites holds; it reads the list directly, so it counts whatever
	/// is in the list at the time of the call.
	/// </summary>
	public int DbgGetSpriteListLen() { return swtSprites.Count; }

	// Fills the sprite info table from the atlas data
	// and builds all animation frames.
	private void Start()
	{
		// Starts as null, so TPSpriteInfo is a reference type, and every block below assigns a new
		// instance before filling it. Each table entry is therefore its own object, not a shared
		// one overwritten by later blocks.
		TPSpriteInfo thisSprite = null;

		// Allocates a new frames array on every Start; its slots are empty until the FillFrame
		// calls below populate them.
		frames = new CFlashAnimationFrame[99];

		// _red_mouth_a.png
		thisSprite = new TPSpriteInfo ();
		// The name is also the key used in spriteInfo, so lookups must use this exact string,
		// including case; Hashtable's default comparer is case-sensitive.
		thisSprite.name = "_red_mouth_a.png";

		// Origin, size and offset are whole-number pairs, while uvtl and uvbr lie between 0 and 1.
		thisSprite.origin = new Vector2 (950,395);
		thisSprite.size = new Vector2 (69,58);
		thisSprite.offset = new Vector2 (0,0);
		thisSprite.rotated = false;

		// Here uvtl.y (0.807) is larger than uvbr.y (0.779). The same holds in every entry below,
		// so V decreases from the top-left corner to the bottom-right one.
		thisSprite.uvtl = new Vector2 (0.9277344f,0.8071289f);
		thisSprite.uvbr = new Vector2 (0.9951172f,0.7788086f);
		// Hashtable.Add throws ArgumentException if the key is already present. All 34 names added
		// in this method are distinct, so any new entry needs a name not used here.
		spriteInfo.Add (thisSprite.name, thisSprite);
		// _BedBack.png
		thisSprite = new TPSpriteInfo ();
		thisSprite.name = "_BedBack.png";

		thisSprite.origin = new Vector2 (586,168);
		thisSprite.size = new Vector2 (509,362);
		thisSprite.offset = new Vector2 (0,0);
		// The rotated flag is stored per sprite; this entry sets it true while the previous one
		// set it false, so code reading the table cannot assume one orientation for the whole
		// atlas.
		thisSprite.rotated = true;

		thisSprite.uvtl = new Vector2 (0.5722656f,0.9179688f);
		thisSprite.uvbr = new Vector2 (0.9257813f,0.6694336f);
		spriteInfo.Add (thisSprite.name, thisSprite);
		// _red_mouth_a2.png
		thisSprite = new TPSpriteInfo ();
		thisSprite.name = "_red_mouth_a2.png";

		thisSprite.origin = new Vector2 (950,455);
		thisSprite.size = new Vector2 (69,53);
		thisSprite.offset = new Vector2 (0,0);
		thisSprite.rotated = false;

		thisSprite.uvtl = new Vector2 (0.9277344f,0.777832f);
		thisSprite.uvbr = new Vector2 (0.9951172f,0.7519531f);
		spriteInfo.Add (thisSprite.name, thisSprite);
		// _red_mouth_closed.png
		thisSprite = new TPSpriteInfo ();
		thisSprite.name = "_red_mouth_closed.png";

		thisSprite.origin = new Vector2 (979,2);
		thisSprite.size = new Vector2 (62,39);
		thisSprite.offset = new Vector2 (0,0);
		thisSprite.rotated = true;

		thisSprite.uvtl = new Vector2 (0.9560547f,0.9990234f);
		thisSprite.uvbr = new Vector2 (0.9941406f,0.96875f);
		spriteInfo.Add (thisSprite.name, thisSprite);
		// _red_Body1.png
		thisSprite = new TPSpriteInfo ();
		thisSprite.name = "_red_Body1.png";

		thisSprite.origin = new Vector2 (258,782);
		thisSprite.size = new Vector2 (206,239);
		// Offsets can be negative; this one is (-11, -38) and is stored exactly as written.
		thisSprite.offset = new Vector2 (-11,-38);
		thisSprite.rotated = true;

		thisSprite.uvtl = new Vector2 (0.2519531f,0.6181641f);
		thisSprite.uvbr = new Vector2 (0.4853516f,0.5175781f);
		spriteInfo.Add (thisSprite.name, thisSprite);
		// _Shadow.png
		thisSprite = new TPSpriteInfo ();
		thisSprite.name = "_Shadow.png";

		thisSprite.origin = new Vector2 (2,2);
		thisSprite.size = new Vector2 (975,164);
		thisSprite.offset = new Vector2 (0,0);
		thisSprite.rotated = false;

		thisSprite.uvtl = new Vector2 (0.001953125f,0.9990234f);
		thisSprite.uvbr = new Vector2 (0.9541016f,0.9189453f);
		spriteInfo.Add (thisSprite.name, thisSprite);
		// _Pillow.png
		thisSprite = new TPSpriteInfo ();
		thisSprite.name = "_Pillow.png";

		thisSprite.origin = new Vector2 (2,1819);
		thisSprite.size = new Vector2 (254,210);
		thisSprite.offset = new Vector2 (0,0);
		thisSprite.rotated = false;

		thisSprite.uvtl = new Vector2 (0.001953125f,0.1118164f);
		thisSprite.uvbr = new Vector2 (0.25f,0.009277344f);
		spriteInfo.Add (thisSprite.name, thisSprite);
		// _Red_Foot.png
		thisSprite = new TPSpriteInfo ();
		thisSprite.name = "_Red_Foot.png";

		thisSprite.origin = new Vector2 (826,831);
		thisSprite.size = new Vector2 (106,48);
		// Another negative offset, (-41, 11); the signs of x and y vary independently between
		// entries.
		thisSprite.offset = new Vector2 (-41,11);
		thisSprite.rotated = false;

		thisSprite.uvtl = new Vector2 (0.8066406f,0.5942383f);
		thisSprite.uvbr = new Vector2 (0.9101563f,0.5708008f);
		spriteInfo.Add (thisSprite.name, thisSprite);
		// _Stol.png
		thisSprite = new TPSpriteInfo ();
		thisSprite.name = "_Stol.png";

		thisSprite.origin = new Vector2 (552,679);
		thisSprite.size = new Vector2 (272,272);
		thisSprite.offset = new Vector2 (0,0);
		thisSprite.rotated = false;

		thisSprite.uvtl = new Vector2 (0.5390625f,0.668457f);
		thisSprite.uvbr = new Vector2 (0.8046875f,0.5356445f);
		spriteInfo.Add (thisSprite.name, thisSprite);
		// _red_leg4.png
		thisSprite = new TPSpriteInfo ();
		thisSprite.name = "_red_leg4.png";

		thisSprite.origin = new Vector2 (826,729);
		thisSprite.size = new Vector2 (116,100);
		thisSprite.offset = new Vector2 (0,0);
		thisSprite.rotated = false;

		thisSprite.uvtl = new Vector2 (0.8066406f,0.644043f);
		thisSprite.uvbr = new Vector2 (0.9199219f,0.5952148f);
		spriteInfo.Add (thisSprite.name, thisSprite);
		// _red_mouth8.png
		thisSprite = new TPSpriteInfo ();
		thisSprite.name = "_red_mouth8.png";

		thisSprite.origin = new Vector2 (675,953);
		thisSprite.size = new Vector2 (88,73);
		thisSprite.offset = new Vector2 (0,0);
		thisSprite.rotated = false;

		thisSprite.uvtl = new Vector2 (0.6591797f,0.534668f);
		thisSprite.uvbr = new Vector2 (0.7451172f,0.4990234f);
		spriteInfo.Add (thisSprite.name, thisSprite);
		// _BedFront.png
		thisSprite = new TPSpriteInfo ();
		thisSprite.name = "_BedFront.png";

		thisSprite.origin = new Vector2 (258,541);
		thisSprite.size = new Vector2 (292,239);
		thisSprite.offset = new Vector2 (0,0);
		thisSprite.rotated = false;

		thisSprite.uvtl = new Vector2 (0.2519531f,0.7358398f);
		thisSprite.uvbr = new Vector2 (0.5371094f,0.6191406f);
		spriteInfo.Add (thisSprite.name, thisSprite);
		// _red_ear2.png
		thisSprite = new TPSpriteInfo ();
		thisSprite.name = "_red_ear2.png";

		thisSprite.origin = new Vector2 (924,907);
		thisSprite.size = new Vector2 (162,89);
		// A mixed-sign offset, (58, -12), on a rotated sprite; offset and rotation are set
		// independently of each other.
		thisSprite.offset = new Vector2 (58,-12);
		thisSprite.rotated = true;

		thisSprite.uvtl = new Vector2 (0.9023438f,0.5571289f);
		thisSprite.uvbr = new Vector2 (0.9892578f,0.4780273f);
		spriteInfo.Add (thisSprite.name, thisSprite);
		// _red_earBack.png
		thisSprite = new TPSpriteInfo ();
		thisSprite.name = "_red_earBack.png";

		thisSprite.origin = new Vector2 (2,541);
		thisSprite.size = new Vector2 (149,105);
		thisSprite.offset = new Vector2 (73,51);
		thisSprite.rotated = true;

		thisSprite.uvtl = new Vector2 (0.001953125f,0.7358398f);
		thisSprite.uvbr = new Vector2 (0.1044922f,0.6630859f);
		spriteInfo.Add (thisSprite.name, thisSprite);
		// _nose.png
		thisSprite = new TPSpriteInfo ();
		thisSprite.name = "_nose.png";

		thisSprite.origin = new Vector2 (192,691);
		thisSprite.size = new Vector2 (60,45);
		thisSprite.offset = new Vector2 (0,0);
		thisSprite.rotated = false;

		thisSprite.uvtl = new Vector2 (0.1875f,0.6625977f);
		thisSprite.uvbr = new Vector2 (0.2460938f,0.640625f);
		spriteInfo.Add (thisSprite.name, thisSprite);
		// _red_mouth_u.png
		thisSprite = new TPSpriteInfo ();
		thisSprite.name = "_red_mouth_u.png";

		thisSprite.origin = new Vector2 (979,66);
		thisSprite.size = new Vector2 (33,50);
		// Even a one-unit offset is kept, so (0, 1) is a different value from the (0, 0) used by
		// most entries.
		thisSprite.offset = new Vector2 (0,1);
		thisSprite.rotated = false;

		thisSprite.uvtl = new Vector2 (0.9560547f,0.9677734f);
		thisSprite.uvbr = new Vector2 (0.9882813f,0.9433594f);
		spriteInfo.Add (thisSprite.name, thisSprite);
		// _red_Eye1Sleep.png
		thisSprite = new TPSpriteInfo ();
		thisSprite.name = "_red_Eye1Sleep.png";

		thisSprite.origin = new Vector2 (979,118);
		thisSprite.size = new Vector2 (47,28);
		thisSprite.offset = new Vector2 (0,0);
		thisSprite.rotated = true;

		thisSprite.uvtl = new Vector2 (0.9560547f,0.9423828f);
		thisSprite.uvbr = new Vector2 (0.9833984f,0.9194336f);
		spriteInfo.Add (thisSprite.name, thisSprite);
		// _BedMid.png
		thisSprite = new TPSpriteInfo ();
		thisSprite.name = "_BedMid.png";

		thisSprite.origin = new Vector2 (2,168);
		thisSprite.size = new Vector2 (582,371);
		// A small negative x offset of -1 with a zero y offset.
		thisSprite.offset = new Vector2 (-1,0);
		thisSprite.rotated = false;

		thisSprite.uvtl = new Vector2 (0.001953125f,0.9179688f);
		thisSprite.uvbr = new Vector2 (0.5703125f,0.7368164f);
		spriteInfo.Add (thisSprite.name, thisSprite);
		// _red_mouth4.png
		thisSprite = new TPSpriteInfo ();
		thisSprite.name = "_red_mouth4.png";

		thisSprite.origin = new Vector2 (765,975);
		thisSprite.size = new Vector2 (85,82);
		thisSprite.offset = new Vector2 (0,0);
		thisSprite.rotated = false;

		thisSprite.uvtl = new Vector2 (0.7470703f,0.5239258f);
		thisSprite.uvbr = new Vector2 (0.8300781f,0.4838867f);
		spriteInfo.Add (thisSprite.name, thisSprite);
		// _red_mouth7.png
		thisSprite = new TPSpriteInfo ();
		thisSprite.name = "_red_mouth7.png";

		thisSprite.origin = new Vector2 (944,804);
		thisSprite.size = new Vector2 (101,73);
		thisSprite.offset = new Vector2 (0,0);
		thisSprite.rotated = true;

		thisSprite.uvtl = new Vector2 (0.921875f,0.6074219f);
		thisSprite.uvbr = new Vector2 (0.9931641f,0.5581055f);
		spriteInfo.Add (thisSprite.name, thisSprite);
		// _Blanket2.png
		thisSprite = new TPSpriteInfo ();
		thisSprite.name = "_Blanket2.png";

		thisSprite.origin = new Vector2 (499,782);
		thisSprite.size = new Vector2 (132,46);
		thisSprite.offset = new Vector2 (0,0);
		thisSprite.rotated = true;

		thisSprite.uvtl = new Vector2 (0.4873047f,0.6181641f);
		thisSprite.uvbr = new Vector2 (0.5322266f,0.5537109f);
		spriteInfo.Add (thisSprite.name, thisSprite);
		// _BG.png
		thisSprite = new TPSpriteInfo ();
		thisSprite.name = "_BG.png";

		thisSprite.origin = new Vector2 (826,881);
		thisSprite.size = new Vector2 (96,92);
		thisSprite.offset = new Vector2 (0,0);
		thisSprite.rotated = false;

		thisSprite.uvtl = new Vector2 (0.8066406f,0.5698242f);
		thisSprite.uvbr = new Vector2 (0.9003906f,0.5249023f);
		spriteInfo.Add (thisSprite.name, thisSprite);
		// _red_arm5.png
		thisSprite = new TPSpriteInfo ();
		thisSprite.name = "_red_arm5.png";

		thisSprite.origin = new Vector2 (950,510);
		thisSprite.size = new Vector2 (64,119);
		thisSprite.offset = new Vector2 (0,0);
		thisSprite.rotated = false;

		thisSprite.uvtl = new Vector2 (0.9277344f,0.7509766f);
		thisSprite.uvbr = new Vector2 (0.9902344f,0.6928711f);
		spriteInfo.Add (thisSprite.name, thisSprite);
		// _red_mouth11.png
		thisSprite = new TPSpriteInfo ();
		thisSprite.name = "_red_mouth11.png";

		thisSprite.origin = new Vector2 (979,167);
		thisSprite.size = new Vector2 (25,47);
		thisSprite.offset = new Vector2 (0,0);
		thisSprite.rotated = false;

		thisSprite.uvtl = new Vector2 (0.9560547f,0.918457f);
		thisSprite.uvbr = new Vector2 (0.9804688f,0.8955078f);
		spriteInfo.Add (thisSprite.name, thisSprite);
		// _snoreZzz.png
		thisSprite = new TPSpriteInfo ();
		thisSprite.name = "_snoreZzz.png";

		thisSprite.origin = new Vector2 (950,631);
		thisSprite.size = new Vector2 (62,60);
		thisSprite.offset = new Vector2 (0,0);
		thisSprite.rotated = false;

		thisSprite.uvtl = new Vector2 (0.9277344f,0.6918945f);
		thisSprite.uvbr = new Vector2 (0.9882813f,0.6625977f);
		spriteInfo.Add (thisSprite.name, thisSprite);
		// _red_mouth5.png
		thisSprite = new TPSpriteInfo ();
		thisSprite.name = "_red_mouth5.png";

		thisSprite.origin = new Vector2 (950,216);
		thisSprite.size = new Vector2 (95,72);
		thisSprite.offset = new Vector2 (0,0);
		thisSprite.rotated = true;

		thisSprite.uvtl = new Vector2 (0.9277344f,0.8945313f);
		thisSprite.uvbr = new Vector2 (0.9980469f,0.8481445f);
		spriteInfo.Add (thisSprite.name, thisSprite);
		// _red_skull2.png
		thisSprite = new TPSpriteInfo ();
		thisSprite.name = "_red_skull2.png";

		thisSprite.origin = new Vector2 (109,541);
		thisSprite.size = new Vector2 (148,143);
		// The largest positive offset in the table, (92, 90), set on a rotated entry.
		thisSprite.offset = new Vector2 (92,90);
		thisSprite.rotated = true;

		thisSprite.uvtl = new Vector2 (0.1064453f,0.7358398f);
		thisSprite.uvbr = new Vector2 (0.2460938f,0.6635742f);
		spriteInfo.Add (thisSprite.name, thisSprite);
		// _SpotLight.png
		thisSprite = new TPSpriteInfo ();
		thisSprite.name = "_SpotLight.png";

		thisSprite.origin = new Vector2 (2,693);
		// The widest sprite in the table, 1124 by 188; it is also marked rotated.
		thisSprite.size = new Vector2 (1124,188);
		thisSprite.offset = new Vector2 (0,0);
		thisSprite.rotated = true;

		thisSprite.uvtl = new Vector2 (0.001953125f,0.6616211f);
		thisSprite.uvbr = new Vector2 (0.1855469f,0.112793f);
		spriteInfo.Add (thisSprite.name, thisSprite);
		// _Red_Foot2.png
		thisSprite = new TPSpriteInfo ();
		thisSprite.name = "_Red_Foot2.png";

		thisSprite.origin = new Vector2 (826,679);
		thisSprite.size = new Vector2 (118,48);
		// This entry differs from _Red_Foot.png in origin, size and offset (-50 against -41), so
		// the two names are not interchangeable.
		thisSprite.offset = new Vector2 (-50,11);
		thisSprite.rotated = false;

		thisSprite.uvtl = new Vector2 (0.8066406f,0.668457f);
		thisSprite.uvbr = new Vector2 (0.921875f,0.6450195f);
		spriteInfo.Add (thisSprite.name, thisSprite);
		// _red_mouth6.png
		thisSprite = new TPSpriteInfo ();
		thisSprite.name = "_red_mouth6.png";

		thisSprite.origin = new Vector2 (946,693);
		thisSprite.size = new Vector2 (109,74);
		thisSprite.offset = new Vector2 (0,0);
		thisSprite.rotated = true;

		thisSprite.uvtl = new Vector2 (0.9238281f,0.6616211f);
		thisSprite.uvbr = new Vector2 (0.9960938f,0.6083984f);
		spriteInfo.Add (thisSprite.name, thisSprite);
		// _red_mouth9.png
		thisSprite = new TPSpriteInfo ();
		thisSprite.name = "_red_mouth9.png";

		thisSprite.origin = new Vector2 (675,1028);
		thisSprite.size = new Vector2 (79,73);
		thisSprite.offset = new Vector2 (0,0);
		thisSprite.rotated = false;

		thisSprite.uvtl = new Vector2 (0.6591797f,0.4980469f);
		thisSprite.uvbr = new Vector2 (0.7363281f,0.4624023f);
		spriteInfo.Add (thisSprite.name, thisSprite);
		// _Blanket1.png
		thisSprite = new TPSpriteInfo ();
		thisSprite.name = "_Blanket1.png";

		thisSprite.origin = new Vector2 (499,953);
		thisSprite.size = new Vector2 (174,146);
		thisSprite.offset = new Vector2 (0,0);
		thisSprite.rotated = false;

		thisSprite.uvtl = new Vector2 (0.4873047f,0.534668f);
		thisSprite.uvbr = new Vector2 (0.6572266f,0.4633789f);
		spriteInfo.Add (thisSprite.name, thisSprite);
		// _red_arm4.png
		thisSprite = new TPSpriteInfo ();
		thisSprite.name = "_red_arm4.png";

		thisSprite.origin = new Vector2 (192,738);
		thisSprite.size = new Vector2 (54,87);
		thisSprite.offset = new Vector2 (0,0);
		thisSprite.rotated = false;

		thisSprite.uvtl = new Vector2 (0.1875f,0.6396484f);
		thisSprite.uvbr = new Vector2 (0.2402344f,0.597168f);
		spriteInfo.Add (thisSprite.name, thisSprite);
		// _red_Tail.png
		thisSprite = new TPSpriteInfo ();
		thisSprite.name = "_red_Tail.png";

		thisSprite.origin = new Vector2 (950,313);
		thisSprite.size = new Vector2 (72,80);
		// The last entry; once this Add returns, spriteInfo holds all 34 records and the
		// frame-filling loop below starts.
		thisSprite.offset = new Vector2 (34,2);
		thisSprite.rotated = false;

		thisSprite.uvtl = new Vector2 (0.9277344f,0.847168f);
		thisSprite.uvbr = new Vector2 (0.9980469f,0.8081055f);
		spriteInfo.Add (thisSprite.name, thisSprite);


		// Frames are built only after the sprite table is complete. Each index from 0 to 99 is
		// routed to one of ten fill methods by its tens digit.
		for (int i = 0; i < 100; i++)
		{
			// Integer division drops the ones digit, so i = 37 gives t = 3 and calls
			// FillFrame3(37). Each FillFrameN receives the absolute frame numbers 10N through
			// 10N+9, not a 0 to 9 offset.
			int t = (i / 10);

			// The ten tests are separate ifs rather than an else-if chain, but t only ranges from
			// 0 to 9, so exactly one of them matches on each pass.
			if (t == 0)
				FillFrame0 (i);
			if (t == 1)
				FillFrame1 (i);
			if (t == 2)
				FillFrame2 (i);
			if (t == 3)
				FillFrame3 (i);
			if (t == 4)
				FillFrame4 (i);
			if (t == 5)
				FillFrame5 (i);
			if (t == 6)
				FillFrame6 (i);
			if (t == 7)
				FillFrame7 (i);
			if (t == 8)
				FillFrame8 (i);
			if (t == 9)
				FillFrame9 (i);

		}
		// Runs last, after the sprite table and the frames have been built; the starting frame
		// comes from curFrame, truncated to an int.
		ShowFrame((int)curFrame);
	}

	void FillFrame(int framenum)
	{
	}

	private int generationidx = 0;
	/// <summary>
	/// Starts at -1, which is outside every index of the frames array.
	/// </summary>
	private int curDisplayFrame = -1;
	/// <summary>
	/// Starts at zero.
	/// </summary>
	private int activeSpriteCount = 0;
	/// <summary>
	/// The vertices, colors, uv and triangles buffers use the element types of Unity's Mesh arrays.
	/// They are declared without initializers, so each is null until assigned.
	/// </summary>
	private Vector3[] vertices;
	private Color32[] colors;
	private Vector2[] uv;
	private int[] triangles;
	/// <summary>
	/// Holds the sprite entries whose count DbgGetSpriteListLen reports; it is created empty with
	/// the component.
	/// </summary>
	private List<TPSpriteWithTrans> swtSprites = new List<TPSpriteWithTrans>();
	/// <summary>
	/// A separate list from swtSprites, holding TPSprite rather than TPSpriteWithTrans entries; it
	/// also starts empty.
	/// </summary>
	private List<TPSprite> spritesInactive = new List<TPSprite>();
	/// <summary>
	/// Public counter starting at zero; being a public field, Unity serializes it and shows it in
	/// the Inspector.
	/// </summary>
	public int dbgNumTransformsBy2DMatrix = 0;

	/// <summary>
	/// Static, so one count is shared by every FenlatiaSleepanim in the scene, not kept per
	/// component.
	/// </summary>
	private static int meshcreatecount = 0;
	/// <summary>
	/// The tmpscl, tmprot and tmpskw arrays are static four-element scratch buffers allocated once.
	/// Every instance shares the same three arrays, so code that writes them must finish with the
	/// values before another instance writes them.
	/// </summary>
	private static float[] tmpscl = new float[4];
	private static float[] tmprot = new float[4];
	private static float[] tmpskw = new float[4];
	/// <summary>
	/// Static and null until assigned, with sharedIdentityCreated on the next line as its companion
	/// flag; both are shared by all instances.
	/// </summary>
	private static float[] sharedidentity = null;
	static bool sharedIdentityCreated = false;
}
