/*
 * In the crosspromotion scene, starts the controller and shows it once it is initialized. The
 * handler is attached before Init, because Show throws until initialization completes.
 */
using UnityEngine;
using System;
using net.cape.crosspromotion.model;

public class InitComponent : MonoBehaviour{
	[SerializeField] private Camera _nguiCamera;

	private CrossPromotionController 	_crossPromotionController;
	
	void Start() {
        if(Application.loadedLevelName != "crosspromotion")
        {
            return;
        }
		// Other scenes skip all of this.
		_nguiCamera.clearFlags = CameraClearFlags.Skybox;
		//Init PromoController
		_crossPromotionController = CrossPromotionController.Instance;
		_crossPromotionController.OnInitialized += OnControllerInitialized;
		_crossPromotionController.Init();
	}

	private void OnControllerInitialized(object sender, EventArgs args) {
		_crossPromotionController.Show();
	}

	void OnDestroy() {
		if(_crossPromotionController != null) {
			_crossPromotionController.OnInitialized -= OnControllerInitialized;
		}
	}




}
