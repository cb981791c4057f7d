/*
 * Holds a mesh's vertices, UVs, vertex colours and triangle indices as component data.
 */
using UnityEngine;

public class FlashTubeMeshCache : MonoBehaviour
{
	public Vector3[] vertices;
	public Vector2[] uv;
	public Color32[] colors;
	public int[] triangles;
}
