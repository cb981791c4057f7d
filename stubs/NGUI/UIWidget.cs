// Stands in for NGUI's UIWidget: a rectangle of width x height centred on its transform, with a colour
// whose a is the widget's alpha. Nothing is drawn; the values are held for whoever reports the screen.
using UnityEngine;

public class UIWidget : UIRect
{
	[SerializeField] protected Color mColor = Color.white;
	[SerializeField] protected int mWidth = 100;
	[SerializeField] protected int mHeight = 100;

	public Color color
	{
		get { return mColor; }
		set { mColor = value; }
	}

	public override float alpha
	{
		get { return mColor.a; }
		set { mColor.a = value; }
	}

	public int width
	{
		set { mWidth = value; }
	}

	public int height
	{
		set { mHeight = value; }
	}

	/// <summary>
	/// The rectangle's corners in world space: bottom-left, top-left, top-right, bottom-right.
	/// </summary>

	public Vector3[] worldCorners
	{
		get
		{
			float x = mWidth * 0.5f;
			float y = mHeight * 0.5f;
			Transform t = transform;
			return new Vector3[]
			{
				t.TransformPoint(new Vector3(-x, -y, 0f)),
				t.TransformPoint(new Vector3(-x, y, 0f)),
				t.TransformPoint(new Vector3(x, y, 0f)),
				t.TransformPoint(new Vector3(x, -y, 0f)),
			};
		}
	}
}
