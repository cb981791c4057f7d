// Stands in for NGUI's UIScrollView: only the type is used (its object is the parent of the app tiles).
using UnityEngine;

public class UIScrollView : MonoBehaviour
{
}
