/*
 * Seeds PlayerPrefs with a career level of 5 and high scores equal to song numbers 1 to 16, then
 * shows them on a text mesh. The shown values stay zero until the "a" key or remote button 2 reads
 * them back, and the text is rebuilt every frame.
 */
using System;
using UnityEngine;

	public class SaveLoadScript:MonoBehaviour{
		private int[] high_scores;
		private int career_level;
		private bool has_saved;
		private TextMesh input_info;

         void Start(){
			TextMesh[] texts = (TextMesh[])FindObjectsOfType(typeof(TextMesh));  
        	for (int i=0;i<texts.Length;i++){
				if (texts[i].name.StartsWith("inp1", StringComparison.Ordinal)){
					input_info=texts[i];
					}              
            }
			has_saved=false;

			high_scores=new int[16];

		PlayerPrefs.SetInt("CareerLevel", 5);
		for (int i = 1; i <= 16; ++i)
		{
			PlayerPrefs.SetInt("HighScore" + i.ToString(), i);
		}
		}
		void Update () {
			if (Input.GetKeyDown("a")||WiiInput.GetRemote(0).GetButtonDown(WiiButton.Button2)){
				for (int i =1;i<=16;++i){
					// Song i is stored under HighScore plus i and lands at index i-1.
					high_scores[i-1]=PlayerPrefs.GetInt("HighScore"+i.ToString(),0);
				}
				career_level=PlayerPrefs.GetInt("CareerLevel",0);
			}

			input_info.text= "Career Level: "+career_level+"\n";
			for (int i =1;i<=16;++i){
				input_info.text = input_info.text+"Song "+(i).ToString()+" High Score: "+high_scores[i-1]+"\n";
			}
        }

	}
