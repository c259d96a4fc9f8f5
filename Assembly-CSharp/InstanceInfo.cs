/*
 * Holds one beat card's object, card index and step increment, with a motion timer that starts at
 * zero.
 */
using UnityEngine;

internal class InstanceInfo{
		public float increment;
		public GameObject beat_card;
		public int card_index;
		public float time_in_motion;
		
		public InstanceInfo(GameObject new_beat_card, float new_increment, int new_card_index){
			beat_card=new_beat_card;
			card_index=new_card_index;
			increment=new_increment;
			time_in_motion=0.0f;
		}
	}
