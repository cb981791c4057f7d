using UnityEngine;
using net.cape.crosspromotion.controller;

public class TestSubScene : MonoBehaviour 
{
	public void GoToTestscene()
	{
		Application.LoadLevel("teststart");
	}
}
