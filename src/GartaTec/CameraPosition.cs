/*
 * Empty marker component; CameraPositionManager finds camera targets by its object name.
 */
using UnityEngine;


namespace GartaTec
{
	public class CameraPosition : MonoBehaviour
	{

		// Use this for initialization
		private void Start () {
	
		}
		
		// Update is called once per frame
		private void Update () {
	
		}
	}
}
