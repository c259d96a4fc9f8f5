/*
 * Each frame, writes remote 0's position and horizon readings into a TextMesh found at start by
 * the name prefix "inpu".
 */
using UnityEngine;

public class UserInputScript : MonoBehaviour {

	GameObject cursor;
	TextMesh input_info;
	Vector2 screen_scale;


	void Start () {


		//Find Text Obj
		TextMesh[] texts = (TextMesh[])FindObjectsOfType(typeof(TextMesh));
		for(int i = 0;i < texts.Length;i ++)
		{
			// The last matching TextMesh wins; if none matches, input_info stays null.
			if(texts[i].name.StartsWith("inpu", System.StringComparison.Ordinal))
			input_info = texts[i];
		}

	
	}
	
	// Update is called once per frame
	void Update () {

		Vector2 position = WiiInput.GetRemote(0).position;
		Vector2 horizon = WiiInput.GetRemote (0).horizon;
		
		input_info.text = "X: " + position.x + "  Y: " + position.y;
		input_info.text += "\n\nX: " + horizon.x + 
			"  Y: " + horizon.y;
		
		
	}
}
