using UnityEngine;

/// <summary>
/// Flips a label between black and white on each toggle; any starting color other than black turns
/// black first.
/// </summary>
public class LabelToggleColor : MonoBehaviour {
	private UILabel label;
	
	public Color currentColor = Color.white;
	
	public void OnToggle()
	{
		label = transform.GetComponent<UILabel>();
		
		if(currentColor == Color.black){
			currentColor = Color.white;
		}else{
			currentColor = Color.black;
		}
		label.color = currentColor;
	}
}
