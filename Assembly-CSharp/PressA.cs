/*
 * Runs a front-end menu state machine for one Unity scene, driven mainly by the first Wii remote's
 * pointer and buttons, with keyboard keys as alternatives. Start wires up scene objects, audio
 * clips and the persistent GlobalDataScript by matching name fragments, and sorts the lists that
 * are later read by index. Update runs every frame and branches on menu_index: 0 is splash and
 * save check, 1 a four-item menu, 2 song selection, 3 options, 4 and 5 credits, 7 reset
 * confirmation and 8 player joining. Screens change by swapping positions, translating objects or
 * negating y scales, each with a camera clip and a background fade. Latch flags make a held button
 * act once, and confirming joined players loads the Loading scene.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class PressA : MonoBehaviour 
{
	private const int menu_count = 2;
	/// <summary>
	/// State of the screen machine in Update: 0 is splash, title and save check, 1 the four-item
	/// menu, 2 song selection, 3 options, 4 credits setup, 5 credits scrolling, 7 reset
	/// confirmation and 8 joining. A song pick writes 6 and then 8 within the same block, so no
	/// later frame sees 6.
	/// </summary>
	private int menu_index;
	
	/// <summary>
	/// Set whenever an A press (or the V key) is acted on, so later handlers in the same Update
	/// skip that press. The reset near the end of Update clears it on any frame with no new A
	/// press, normally the next one.
	/// </summary>
	private bool A_pressed;
	/// <summary>
	/// The same latch for B and the B key. It is cleared only on a frame where a B release is seen,
	/// so holding B does not repeat the back action.
	/// </summary>
	private bool B_pressed;
	/// <summary>
	/// Per-remote latches for the joining screen. Each is cleared when that remote's A toggles its
	/// ready marker and set again at the end of Update on a frame without a new A press from that
	/// remote. A1_up also covers the V key.
	/// </summary>
	private bool A1_up;
	private bool A2_up;
	private bool A3_up;
	private bool A4_up;
	
	/// <summary>
	/// Set once joining is confirmed. From then on the pointer stops updating. When the sound
	/// source is silent and joining_to_loading has stopped, the top of Update loads the Loading
	/// scene.
	/// </summary>
	private bool trigger_scene_switch;
	/// <summary>
	/// Step of the timed splash chain on menu 0. Start sets -1 on a cold start, and each step moves
	/// it through -2, -11, -3, -4, -5 and -6, then to 0 at the title. It keeps its default of 0
	/// when Start jumps straight into a menu. The save check needs it at 0 and the Home button
	/// needs it at 0 or above.
	/// </summary>
	private int pre_menu_count;
	/// <summary>
	/// Menu (1 or 2) that led to the joining screen. B on that screen returns there with the
	/// matching clip and colour.
	/// </summary>
	private int previous_menu;
	private GameObject credits_camera;
	private GameObject one_to_ten;
	private GameObject main_camera;
	private GameObject[] cursor;
	private GameObject title_screen;
	private GameObject[] rip;
	private GameObject nand_02;
	private GameObject nand_03;
	private GameObject nand_buttons;
	private GameObject nand_07;
	/// <summary>
	/// Save file status from g_d_s.FileExists, read by the save check on menu 0: 0 loads the
	/// existing file, 1 shows the nand_07 prompt and 2 inspects the data with GetCheckedData. The
	/// initial 2 stays when Start takes a jump_to_menu branch.
	/// </summary>
	private int save_file_exists = 2;
	private GameObject ready_1;
	private GameObject ready_2;
	private GameObject ready_3;
	private GameObject ready_4;
	private GameObject sound_effects_source;
	private AudioClip main_career_carlos;
	private AudioClip main_career_james;
	private AudioClip main_career_kendall;
	private AudioClip main_career_logan;		
	private AudioClip main_credits_carlos;
	private AudioClip main_credits_james;
	private AudioClip main_credits_kendall;
	private AudioClip main_credits_logan;	
	private AudioClip main_free_play_carlos;
	private AudioClip main_free_play_james;
	private AudioClip main_free_play_kendall;
	private AudioClip main_free_play_logan;
	private AudioClip main_options_carlos;
	private AudioClip main_options_james;
	private AudioClip main_options_kendall;
	private AudioClip main_options_logan;	
	private TextMesh input_info;
	/// <summary>
	/// Camera x and z, copied on each frame the pointer is steered. The cursor target is measured
	/// from wherever the camera clip has left the camera.
	/// </summary>
	private float cursor_base_x;
	private float cursor_base_y;
	private GameObject[] highlights;
	private List<GameObject> songs_on;
	private List<GameObject> songs_off;	
	/// <summary>
	/// Positions of the 17 song entries, captured in Start before any swap. Song-selection hit
	/// tests use these fixed centres because highlighting a song swaps its on and off objects,
	/// which moves the live positions.
	/// </summary>
	private Vector3[] songs_original;
	private List<GameObject> numbers;
	private GameObject song_star;
	private List<GameObject> star_clones;
	private List<GameObject> number_clones;
	private GameObject hard;
	private GameObject medium;
	private GameObject easy;
	private GameObject paint_swipe;
	private GameObject heart_on;
	private GameObject heart_off;
	private GameObject cards_no_on;
	private GameObject cards_yes_on;	
	private GameObject cards_no_off;
	private GameObject cards_yes_off;
	private GameObject lyrics_no_on;
	private GameObject lyrics_yes_on;	
	private GameObject lyrics_no_off;
	private GameObject lyrics_yes_off;	
	private GameObject reset_career_on;
	private GameObject reset_career_off;
	private GameObject confirm_yes;
	private GameObject confirm_no;
	private GameObject confirm_career;
	private Vector3 confirm_location;
	/// <summary>
	/// True while heart_on and heart_off have swapped positions to show the hover look. When it is
	/// false, the volume handlers swap the pair for a moment so that they can move heart_on in
	/// either state.
	/// </summary>
	private bool heart_highlighted;
	private GameObject big_time_concert;
	private GameObject gustavos_mansion;
	private GameObject palm_woods;
	private GameObject rocque_records;	
	private GameObject the_beach_concert;
	/// <summary>
	/// Hit-box centres for the options toggles. Start takes them from the off objects before the
	/// saved settings swap any pair, so the boxes stay put however the pairs are swapped later.
	/// </summary>
	private Vector3 cards_yes_location;
	private Vector3 cards_no_location;
	private Vector3 lyrics_yes_location;
	private Vector3 lyrics_no_location;
	/// <summary>
	/// Centre of the volume heart's hit box. Unlike the toggle centres, it is rewritten whenever
	/// the heart moves, so the box follows the heart.
	/// </summary>
	private Vector3 heart_location;
	private Vector3 reset_location;
	/// <summary>
	/// Slot for the difficulty marker of the highlighted song, taken from medium's start position.
	/// difficulty_off_position comes from easy's start position, and the two markers not in use are
	/// parked there.
	/// </summary>
	private Vector3 difficulty_on_position;
	private Vector3 difficulty_off_position;
	private Vector3 star_position;
	private Vector3 number_position;
	private Vector3 swipe_off_position;
	private int selected_difficulty;	
	private int selected_high_stars;
	private int selected_high_score;
	/// <summary>
	/// True while the confirm yes object is moved in and no is moved out because the pointer is on
	/// the yes box. The ±10 moves in menu 7 happen only when this flips, so staying on the box does
	/// not move the objects again.
	/// </summary>
	private bool prev_confirm;
	/// <summary>
	/// Splash timing. splash_timer counts only while splash_time_limit is above 0, and once the
	/// timer exceeds the limit, Update advances the splash chain just as an A press would. With
	/// both at 0 the timer stays idle, since 0 &gt; 0 is false.
	/// </summary>
	private float splash_timer;
	private float splash_time_limit;
	/// <summary>
	/// Fade state shared with FadeColor by ref: elapsed_time grows by deltaTime until it reaches
	/// full_time. Each transition copies new_color into old_color, sets a new target and zeroes
	/// elapsed_time. If the earlier fade had not finished, the new fade therefore starts from the
	/// old target, not from the colour on screen.
	/// </summary>
	private float elapsed_time;
	private float full_time;
	private Color old_color;
	private Color new_color;
	/// <summary>
	/// Script on the data object that Start keeps across scene loads. It holds the settings,
	/// scores, chosen song, venue and joined players that the next scene reads.
	/// </summary>
	private GlobalDataScript g_d_s;
	/// <summary>
	/// Venue string chosen with the song. It decides which venue object and polaroids are swapped,
	/// and it is copied to g_d_s.venue_name just before the Loading scene loads.
	/// </summary>
	private string venue;
	/// <summary>
	/// Per-remote D-pad latches. Each is set when a press moves the selection and cleared when that
	/// direction is released, so a held direction moves one step. Left and right are latched only
	/// when the press actually moved something.
	/// </summary>
	private bool[] dpad_down_used;
	private bool[] dpad_up_used;
	private bool[] dpad_right_used;
	private bool[] dpad_left_used;
	/// <summary>
	/// Per remote, the menu 1 item (1 to 4) whose highlight it holds, or 0 for none. Several
	/// remotes may hold one item; the shared highlight is shown once and hidden only when the last
	/// holder leaves.
	/// </summary>
	private int[] currently_highlighted;
	/// <summary>
	/// Per song, whether its on/off pair is swapped to the highlighted look. It makes the swap run
	/// once on entry and once on exit.
	/// </summary>
	private bool[] song_highlighted;
	/// <summary>
	/// Per remote, the options item touched on the previous frame (0 for none). It is compared with
	/// this frame's touch to detect entering and leaving items.
	/// </summary>
	private int[] options_highlighted;
	private GameObject global_data;
	/// <summary>
	/// 1-based number of the song the paint swipe was last moved to.
	/// </summary>
	private int paint_swipe_index;
	/// <summary>
	/// Per remote, the song (1 to 17) chosen with the D-pad on song selection, or 0 for none.
	/// Touching any song with the pointer clears it for every remote, so the pointer takes over.
	/// </summary>
	private int[] dpad_highlighted;
	/// <summary>
	/// Glyph clones built by ShowCredits and then moved by MoveCredits.
	/// </summary>
	private List<GameObject> credit_lines;
	/// <summary>
	/// Vertical offset added to the credits start position. ShowCredits resets it to 0.01 once it
	/// passes the full text height.
	/// </summary>
	private Vector3 line_movement;
	/// <summary>
	/// Scroll speed factor: 1 normally, 3 while A or V is held during the credits.
	/// </summary>
	private float credits_speed_multiplier;
	/// <summary>
	/// Glyph templates sorted by name in Start. They are indexed by the position found in
	/// CreditsList.letter_ascii_array. letters is the small set; big_letters is the large set, used
	/// for lines that do not start with a space.
	/// </summary>
	private List<GameObject> letters;
	private List<GameObject> big_letters;
	/// <summary>
	/// Sorted by name so that indices 0 to 14 form five groups of three, one group per venue.
	/// Picking a venue negates the y scale of its group, and backing out negates it again.
	/// </summary>
	private List<GameObject> polaroids;
	
	/// <summary>
	/// Tests whether a cursor box touches a rect. All coordinates are centres, and sizes are full
	/// widths and heights. An axis passes when either edge of the cursor box lies inside the rect's
	/// span, and both axes must pass. Example: a cursor at x 0 with width 0.2 against a rect at x
	/// 0.1 with width 0.1 has its right edge at 0.1, inside 0.05 to 0.15, so x passes. A cursor box
	/// wider than the rect, with both edges outside it, fails because only edges are tested.
	/// </summary>
	bool IsInRect(float cursor_x, float cursor_y, float cursor_width, float cursor_height, float rect_x, float rect_y, float rect_width, float rect_height)
	{
		bool is_in_rect = false;
		
		if((((cursor_x+cursor_width/2f)>=(rect_x-rect_width/2f))&&((cursor_x+cursor_width/2f)<=(rect_x+rect_width/2f)))
			||(((cursor_x-cursor_width/2f)>=(rect_x-rect_width/2f))&&((cursor_x-cursor_width/2f)<=(rect_x+rect_width/2f))))
		{
			if((((cursor_y+cursor_height/2f)>=(rect_y-rect_height/2f))&&((cursor_y+cursor_height/2f)<=(rect_y+rect_height/2f)))
				||(((cursor_y-cursor_height/2f)>=(rect_y-rect_height/2f))&&((cursor_y-cursor_height/2f)<=(rect_y+rect_height/2f))))
			{
				is_in_rect = true;
			}
		}
		
		return is_in_rect;
	}
	
	/// <summary>
	/// Loads a clip from Resources by name and plays it on the shared sound source. Mode 1 or 2 in
	/// the menu_index parameter, which hides the field of the same name, adds a random character
	/// suffix. Mode 3 uses the name as given, and any other value plays nothing. Playing replaces
	/// whatever clip the source held, and the trigger_scene_switch check in Update waits for this
	/// source to fall silent.
	/// </summary>
	private void PlaySoundEffect(string effect, int menu_index)
	{
		AudioClip SFX_clip = null;
		
		if((menu_index==1)||(menu_index==2))
		{
			// Range with int bounds excludes the maximum, so 0 to 3 each pick one of four
			// character suffixes with equal chance. The name then becomes effect, an underscore
			// and that suffix.
			int random_character = UnityEngine.Random.Range(0,4);
			string character_name;
			if(random_character==3)
				character_name = "logan";
			else if(random_character==2)
				character_name = "kendall";
			else if(random_character==1)
				character_name = "james";
			else
				character_name = "carlos";
			
      SFX_clip = (AudioClip)Resources.Load(effect + "_" + character_name);
		}
		else if(menu_index==3)
			SFX_clip = (AudioClip)Resources.Load(effect);
		
		// A resource that is not found loads as null and is skipped, so a bad name leaves the
		// source untouched.
		if(SFX_clip!=null)
		{
			sound_effects_source.audio.clip = SFX_clip;
			// SFX_volume is on a 0 to 10 scale; dividing by 10 gives Unity's 0 to 1 volume, so 7
			// becomes 0.7.
			sound_effects_source.audio.volume = g_d_s.SFX_volume/10f;
			sound_effects_source.audio.Play();
		}
	}
	
	//position is the position of the middle digit
	private void ShowNumber(int number, Vector3 position)
	{
		// Replaces earlier digit clones with new clones from numbers, with the whole number
		// roughly centred on position. numbers[0] to numbers[9] serve as digits 0 to 9 and
		// numbers[10] as the comma; that order rests on the name sort in Start. Digits are taken
		// least significant first. The first digit sits half the total width to the positive x
		// side, and each later digit steps toward negative x. number must be 0 or more, because a
		// negative remainder would be used as a list index.
		const float SCORE_DIGIT_WIDTH = 0.225f;
		const float COMMA_WIDTH = 0.165f;
		float score_x_shift = 0;
		int digits;
		
		// Clones from the previous call are destroyed first, so only one number is on screen at a
		// time.
		for(digits=0;digits<number_clones.Count;digits++)
			Destroy(number_clones[digits]);
		number_clones.Clear();
		
		int temporary_score = number;
		int score_digit_count = 0;
		// Counts the digits. The do-while counts 0 as one digit, so 0 still gets a width and is
		// drawn.
		do
		{
			score_digit_count++;
			temporary_score /= 10;
		}
		while(temporary_score>0);
		// One comma for each full group of three digits beyond the first: 999 gives 0, 1000 gives
		// 1 and 1000000 gives 2.
		int score_comma_count = (score_digit_count-1)/3;
		
		// Half the span from the first to the last digit centre, plus half the comma widths.
		// Example 1234: 0.225·3/2 + 0.165·1/2 = 0.42. The ones digit lands at +0.42, tens at
		// +0.195, hundreds at -0.03, the comma at -0.21375 and the thousands at -0.37875.
		float width_of_displayed_score = SCORE_DIGIT_WIDTH*(score_digit_count-1.0f)/2+COMMA_WIDTH*score_comma_count/2;
		
		int digit = 0;
		int digit_count = 0;
		// The digit_count==0 test forces one pass when number is 0, which draws a single 0.
		while((number>0)||(digit_count==0))
		{
			digit_count++;
			digit = number % 10;
			number /= 10;
			GameObject number_instantiated = (GameObject) Instantiate(numbers[digit], position-new Vector3(score_x_shift-width_of_displayed_score,0,0), Quaternion.AngleAxis(180, new Vector3(0,0,1)));
			number_clones.Add(number_instantiated);
			score_x_shift += SCORE_DIGIT_WIDTH;
			
			// A comma follows every third digit only while higher digits remain, so 123 gets none.
			// The shift steps back a quarter of COMMA_WIDTH before placing the comma and forward a
			// full width after it, a net advance of 0.75 of COMMA_WIDTH.
			if(((digit_count%3)==0)&&(number>0))
			{
				score_x_shift -= COMMA_WIDTH/4;
				GameObject comma_instantiated = (GameObject) Instantiate(numbers[10], position-new Vector3(score_x_shift-width_of_displayed_score,0,0), Quaternion.AngleAxis(180, new Vector3(0,0,1)));
				number_clones.Add(comma_instantiated);
				score_x_shift += COMMA_WIDTH;
			}
		}
	}
	
	/// <summary>
	/// Replaces earlier star clones with number copies of song_star, 0.25 apart and centred on
	/// position. Example with 3 stars: the half width is 0.25, so the stars sit at +0.25, 0 and
	/// -0.25 from position along x. A count of 0 or less clears the old stars and draws none.
	/// </summary>
	private void ShowStars(int number, Vector3 position)
	{
		const float STAR_WIDTH = 0.25f;
		float star_x_shift = 0;
		int stars;
		
		for(stars=0;stars<star_clones.Count;stars++)
			Destroy(star_clones[stars]);
		star_clones.Clear();
		
		float width_of_displayed_stars = STAR_WIDTH*(number-1.0f)/2;
		
		for(int star=0; star<number; star++)
		{
			GameObject star_instantiated = (GameObject) Instantiate(song_star, position-new Vector3(star_x_shift-width_of_displayed_stars,0,0), Quaternion.AngleAxis(270, new Vector3(1,0,0)));
			star_clones.Add(star_instantiated);
			star_x_shift += STAR_WIDTH;
		}
	}
	
	/// <summary>
	/// Moves every credit glyph up by 5 units per second times credits_speed_multiplier. The
	/// credits end once the first glyph created has risen past 2.7 units per line (counting at
	/// least 20 lines) plus 40: 30 lines end at y 121, and 10 lines end at y 94. On ending it
	/// starts the fade and the credits_to_main clip, turns off the credits camera and sets
	/// menu_index to 1. The glyphs are left in place.
	/// </summary>
	void MoveCredits()
	{
		const float height_of_line = 2.7f;
		float credit_speed = 5.0f*credits_speed_multiplier;
		
		// The step scales with frame time: at 60 frames per second it is about 0.083 units per
		// frame, or 0.25 with the multiplier at 3.
		float height_offset_to_move = credit_speed*Time.deltaTime;
		
		float number_of_lines_for_motion = CreditsList.number_of_lines;
		if(number_of_lines_for_motion<20.0f)
			number_of_lines_for_motion = 20.0f;
		
		if(credit_lines[0].transform.position.y>=height_of_line*number_of_lines_for_motion+40f)
		{
			old_color = new_color;
			new_color = new Color(0.45098039215f,0.76470588235f,0.92941176470f);
			full_time = 0.5f;
			elapsed_time = 0;
			credits_speed_multiplier = 1;
			
			// Switching the menu here stops Update from calling this method again, and the credits
			// camera is turned off before the main camera clip starts.
			credits_camera.camera.enabled = false;
			main_camera.animation.Play("credits_to_main");
			menu_index = 1;
			return;
		}
		
		line_movement = new Vector3(0,height_offset_to_move,0);
		
		for(int i=0;i<credit_lines.Count;i++)
		{
			credit_lines[i].transform.position += line_movement;
		}
	}
	
	//called when the credits are first displayed
	void ShowCredits()
	{
		// Builds the credit text as glyph clones, one line per CreditsList entry. Lines start at
		// -85 in x plus line_movement and step 2.7 units lower each. Earlier glyphs are destroyed
		// first, so a second call rebuilds rather than duplicates. Update calls it once when the
		// credits start, after setting line_movement.y to 0.01; MoveCredits then moves the clones
		// themselves.
		int i = 0;
		
		const float height_of_line = 2.7f;
		float credit_speed = 5.0f*credits_speed_multiplier;
		Vector3 initial_offset = new Vector3(-85,0,0);
		
		// Only a positive offset advances. With 0.01 from Update, one frame's travel at the
		// current speed is added before layout.
		if(line_movement.y>0)
			line_movement.y += credit_speed*Time.deltaTime;
		
		float number_of_lines_for_motion = CreditsList.number_of_lines;
		if(number_of_lines_for_motion<20.0f)
			number_of_lines_for_motion = 20.0f;
		
		// An offset beyond the full text height falls back to the 0.01 start. The height is 2.7
		// per line, with a floor of 20 lines (54 units).
		if(line_movement.y>=height_of_line*number_of_lines_for_motion)
			line_movement = new Vector3(0,0.01f,0);
		
		for(int line=0;line<credit_lines.Count;line++)
			Destroy(credit_lines[line]);
		
		credit_lines.Clear();
		
		Vector3 overall_offset = initial_offset + line_movement;
		
		// i is incremented before use, so entries 0 to number_of_lines-1 are each laid out once. A
		// count of 0 draws nothing.
		while(i<=CreditsList.number_of_lines-1)
		{			
			i++;
			
			
			ShowLine(credit_lines, CreditsList.credits_list[i-1], overall_offset);
			
			overall_offset += new Vector3(0,-height_of_line,0);
		}
	}
	
	/// <summary>
	/// Spawns one glyph clone per non-space character of line, starting at position and advancing
	/// along x by each glyph's stored width times the line scale. It returns the total advance.
	/// Each character is matched to a glyph index by searching CreditsList.letter_ascii_array. The
	/// same index chooses the template from letters or big_letters and the width from
	/// letter_width_array, so all three arrays must share one order.
	/// </summary>
	float ShowLine(List<GameObject> credits, string line, Vector3 position)
	{
		bool large_font = false;
		const float LARGE_SCALE = 7;
		const float SMALL_SCALE = 6;
		float line_scale = SMALL_SCALE;
		float LED_shift = 0;
		
		char[] chars = line.ToCharArray();
		int line_length = line.Length;
		if(line_length>0)
		{
			// The first character picks the font for the whole line: a leading space gives small
			// glyphs at scale 6, and anything else gives big glyphs at scale 7. An empty line
			// keeps the small defaults, spawns nothing and returns 0.
			if(chars[0]==' ')
			{
				large_font = false;
				line_scale = SMALL_SCALE;
			}
			else
			{
				large_font = true;
				line_scale = LARGE_SCALE;
			}
		}
		
		for(int j=0;j<line_length;j++)
		{			
			int ascii_value = chars[j];
			
			int letter = 0;
			
			// Linear search for the glyph index. A character with no entry keeps index 0, so it is
			// drawn as glyph 0 with glyph 0's width.
			for(int i=0;i<CreditsList.number_of_letters;i++)
			{
				if(CreditsList.letter_ascii_array[i]==ascii_value)
				{
					letter = i;
					// Setting i to the limit ends the loop at the first match, as a break would.
					i = CreditsList.number_of_letters;
				}
			}
			
			// A space (code 32) spawns nothing but still advances by the width stored for its
			// index.
			if(ascii_value!=32)
			{
				GameObject credit_text;
				
				if(large_font==true)
					credit_text = (GameObject) Instantiate(big_letters[letter], position+new Vector3(LED_shift,0,0), Quaternion.AngleAxis(180, new Vector3(0,1,0)));
				else
					credit_text = (GameObject) Instantiate(letters[letter], position+new Vector3(LED_shift,0,0), Quaternion.AngleAxis(180, new Vector3(0,1,0)));
				
				credits.Add(credit_text);
			}
			
			// The advance is the scale times the stored width. For example, width 0.5 at the large
			// scale 7 moves 3.5 units, so a large line comes out 7/6 as wide as the same line in
			// small glyphs.
			LED_shift += line_scale*CreditsList.letter_width_array[letter];
		}
		
		// ShowCredits ignores this total width.
		return LED_shift;
	}
	
	/// <summary>
	/// True while any clip in the list is playing on the main camera. Nearly every input handler in
	/// Update checks this, so presses are ignored during a camera transition. A clip missing from
	/// the list does not block input.
	/// </summary>
	bool MainCameraIsAnimating()
	{
		string[] animations = {
			"aaa_coruption_test",
			"black_reminder",
			"black_to_reminder",
			"career_to_joining",
			"credits_to_main",
			"gamemill_to_tinderbox",
			"joining_to_career",
			"joining_to_loading",
			"joining_to_song",
			"main_to_credits",
			"main_to_options",
			"main_to_song_selection",
			"main_to_title",
			"nick_to_white",
			"options_to_main",
			"reminder_to_title",
			"safety_to_nick",
			"song_selection_to_main",
			"song_to_joining",
			"tinderbox_to_black",
			"title_to_main",
			"white_to_gamemill",
		};
			
		// Checks each name in turn and returns at the first clip that is playing.
		for(int i=0;i<animations.Length;i++)
			if(main_camera.animation.IsPlaying(animations[i]))
				return true;
			
		return false;
	}
	
	/// <summary>
	/// Builds every reference by scanning all active GameObjects once and matching name prefixes
	/// and suffixes. Renaming a scene object therefore leaves its field null. Lists that later code
	/// indexes by position are kept sorted by name as they fill. Start then resolves the persistent
	/// data object, caches the original positions used as hit boxes, hides the menu highlights, and
	/// chooses between a cold start and a direct jump from g_d_s.jump_to_menu.
	/// </summary>
	void Start()
	{
		// Four slots match the four remotes, and 17 matches the number of songs handled on song
		// selection.
		cursor = new GameObject[4];
		rip = new GameObject[4];
		highlights = new GameObject[4];
		songs_on = new List<GameObject>();
		songs_off = new List<GameObject>();
		songs_original = new Vector3[17];
		song_highlighted = new bool[17];
		numbers = new List<GameObject>();
		star_clones = new List<GameObject>();
		number_clones = new List<GameObject>();
		letters = new List<GameObject>();
		big_letters = new List<GameObject>();
		credit_lines = new List<GameObject>();
		dpad_down_used = new bool[4];
		dpad_up_used = new bool[4];
		dpad_right_used = new bool[4];
		dpad_left_used = new bool[4];
		dpad_highlighted = new int[4];
		polaroids = new List<GameObject>();
		
		// FindObjectsOfType gives no guaranteed order, so every list that is read by index later
		// is sorted as it fills. When two objects match the same test, the one seen later replaces
		// the earlier.
		GameObject [] all = (GameObject [])GameObject.FindObjectsOfType(typeof(GameObject));
		
		for(int i=0;i<all.Length;i++)
		{
			// Save prompt panels and their buttons. The save check flips the sign of their y scale
			// to show or hide them.
			if(all[i].name.StartsWith("NAND") && all[i].name.EndsWith("D_02"))
				nand_02 = all[i];
			if(all[i].name.StartsWith("NAND") && all[i].name.EndsWith("D_03"))
				nand_03 = all[i];
			if(all[i].name.StartsWith("NAND") && all[i].name.EndsWith("tons"))
				nand_buttons = all[i];
			if(all[i].name.StartsWith("NAND") && all[i].name.EndsWith("D_07"))
				nand_07 = all[i];
			
			// Ready markers for the four players on the joining screen. The sign of each marker's
			// y scale records whether that player has joined.
			if(all[i].name.StartsWith("read") && all[i].name.EndsWith("dy_1"))
				ready_1 = all[i];
			if(all[i].name.StartsWith("read") && all[i].name.EndsWith("dy_2"))
				ready_2 = all[i];
			if(all[i].name.StartsWith("read") && all[i].name.EndsWith("dy_3"))
				ready_3 = all[i];
			if(all[i].name.StartsWith("read") && all[i].name.EndsWith("dy_4"))
				ready_4 = all[i];
			
			if(all[i].name.StartsWith("0_to")&&all[i].name.EndsWith("o_10"))
				one_to_ten = all[i];
			
		    // Only the suffix is tested, so any object whose name ends in Main becomes
		    // main_camera.
		    if(all[i].name.EndsWith("Main"))
				main_camera = all[i];
			if(all[i].name.StartsWith("Main")&&all[i].name.EndsWith("mera"))
				credits_camera = all[i];
			if(all[i].name.StartsWith("Soun")&&all[i].name.EndsWith("urce"))
				sound_effects_source = all[i];
		    
			// One pointer cursor per remote; Update steers only cursor[0].
			if(all[i].name.EndsWith("cur1"))
		    	cursor[0] = all[i];
		    if(all[i].name.EndsWith("cur2"))
		   	   	cursor[1] = all[i];
		    if(all[i].name.EndsWith("cur3"))
		   	    cursor[2] = all[i];
		    if(all[i].name.EndsWith("cur4"))
		   	    cursor[3] = all[i];
		
		    if(all[i].name.StartsWith("titl"))
		   	   	title_screen = all[i];
		    
			// Each rip and highlights entry shares an index with one menu 1 item, 0 to 3, and the
			// two are hidden and shown together.
			if(all[i].name.EndsWith("rip1"))
		   	   	rip[0] = all[i];
		    if(all[i].name.EndsWith("rip2"))
		   	   	rip[1] = all[i];
		   	if(all[i].name.EndsWith("rip3"))
		   	   	rip[2] = all[i];
		   	if(all[i].name.EndsWith("rip4"))
		   	   	rip[3] = all[i];
		
		   	if(all[i].name.EndsWith("car1"))
		   	   	highlights[0] = all[i];
		   	if(all[i].name.EndsWith("fre1"))
		   	   	highlights[1] = all[i];
		   	if(all[i].name.EndsWith("opt1"))
		   	   	highlights[2] = all[i];
		   	if(all[i].name.EndsWith("cre1"))
		   	   	highlights[3] = all[i];
			
			// Insertion sort by name: the item just appended moves in front of the first entry
			// that String.Compare places after it. Example: in a list a, c with b appended, b
			// compares below c at j 1, so b moves to index 1, giving a, b, c. The list was sorted
			// before, so the item now last is its largest and no second move happens while the
			// loop finishes.
			if(all[i].name.StartsWith("kara"))
			{
				letters.Add(all[i]);
				
				for(int j=0;j<letters.Count;j++)
				{
					if(String.Compare(letters[letters.Count-1].name, letters[j].name)<0)
					{
						GameObject temp_letter = letters[letters.Count-1];
						letters.RemoveAt(letters.Count-1);
						letters.Insert(j,temp_letter);
					}
				}
			}
			
			// Names with this prefix that end in cert belong to a venue object picked up further
			// down, so they are kept out of the glyph list.
			if(all[i].name.StartsWith("big_")&&(!all[i].name.EndsWith("cert")))
			{
				big_letters.Add(all[i]);
				
				for(int j=0;j<big_letters.Count;j++)
				{
					if(String.Compare(big_letters[big_letters.Count-1].name, big_letters[j].name)<0)
					{
						GameObject temp_letter = big_letters[big_letters.Count-1];
						big_letters.RemoveAt(big_letters.Count-1);
						big_letters.Insert(j,temp_letter);
					}
				}
			}
			
			// The first data object seen is kept: it is marked to survive scene loads, and its
			// GlobalDataScript becomes g_d_s. If a second data object turns up in the same scan
			// and song_number is above 0, the newcomer is destroyed. Otherwise the earlier object
			// is destroyed and the newcomer's script is used. Either way, global_data ends up
			// pointing at the last one found.
			if(all[i].name.EndsWith("data"))
			{
				global_data = all[i];
		   	   	if(g_d_s == null)
				{
					DontDestroyOnLoad(global_data);
		   	   		g_d_s = (GlobalDataScript) global_data.GetComponent(typeof(GlobalDataScript));
				}
				else if(g_d_s.song_number>0)
					Destroy(all[i]);
				else
				{
					Destroy(g_d_s.gameObject);
					g_d_s = (GlobalDataScript) global_data.GetComponent(typeof(GlobalDataScript));
				}
			}
			// The confirm dialog parts start moved 10 units along local x; menu 7 moves them +10
			// to show and -10 to hide. confirm_location is read before the move, so the yes hit
			// box sits where the button appears when shown.
			if(all[i].name.StartsWith("conf")&&all[i].name.EndsWith("m_no"))
			{
				confirm_no = all[i];
				confirm_no.transform.Translate(-10,0,0);
			}
			if(all[i].name.StartsWith("conf")&&all[i].name.EndsWith("_yes"))
			{
				confirm_yes = all[i];
				confirm_location = confirm_yes.transform.position;
				confirm_yes.transform.Translate(-10,0,0);
			}
			if(all[i].name.StartsWith("conf")&&all[i].name.EndsWith("reer"))
			{
				confirm_career = all[i];
				confirm_career.transform.Translate(-10,0,0);
			}
			// Volume heart pair: the on and off looks trade positions, and Update moves heart_on
			// to set the volume.
			if(all[i].name.StartsWith("hear")&&all[i].name.EndsWith("t_on"))
				heart_on = all[i];
			if(all[i].name.StartsWith("hear")&&all[i].name.EndsWith("_off"))
				heart_off = all[i];
			if(all[i].name.StartsWith("rest")&&all[i].name.EndsWith("r_on"))
				reset_career_on = all[i];
			if(all[i].name.StartsWith("rest")&&all[i].name.EndsWith("_off"))
				reset_career_off = all[i];
			// Lyrics and cards toggle pairs, each with an on object and an off object. The
			// displayed state comes from swapping an object's position with its partner's.
			if(all[i].name.EndsWith("cyon"))
		   	   	cards_yes_on = all[i];
		   	if(all[i].name.EndsWith("cnon"))
		   	   	cards_no_on = all[i];
			if(all[i].name.EndsWith("cyof"))
		   	   	cards_yes_off = all[i];
		   	if(all[i].name.EndsWith("cnof"))
		   	   	cards_no_off = all[i];
			if(all[i].name.EndsWith("lyon"))
		   	   	lyrics_yes_on = all[i];
		   	if(all[i].name.EndsWith("lnon"))
		   	   	lyrics_no_on = all[i];
			if(all[i].name.EndsWith("lyof"))
		   	   	lyrics_yes_off = all[i];
		   	if(all[i].name.EndsWith("lnof"))
		   	   	lyrics_no_off = all[i];
			// Five venue objects. Picking a song swaps the chosen one into the position of the
			// object used by the first three songs.
			if(all[i].name.StartsWith("big_")&&all[i].name.EndsWith("cert"))
				big_time_concert = all[i];
			if(all[i].name.StartsWith("gust")&&all[i].name.EndsWith("sion"))
				gustavos_mansion = all[i];
			if(all[i].name.StartsWith("palm")&&all[i].name.EndsWith("oods"))
				palm_woods = all[i];
			if(all[i].name.StartsWith("rocq")&&all[i].name.EndsWith("ords"))
				rocque_records = all[i];
			if(all[i].name.StartsWith("the_")&&all[i].name.EndsWith("cert"))
				the_beach_concert = all[i];
			// An object matched here also passes the scor prefix test further down, so it is added
			// to numbers as well. star_position is captured before Start moves the template.
			if(all[i].name.StartsWith("scor")&&all[i].name.EndsWith("star"))
			{
				song_star = all[i];
				star_position = song_star.transform.position;
			}
			// easy supplies the off slot and medium supplies the on slot, both read before either
			// object is moved.
			if(all[i].name.EndsWith("easy"))
			{
				easy = all[i];
				difficulty_off_position = easy.transform.position;
			}
			if(all[i].name.EndsWith("dium"))
			{
				medium = all[i];
				difficulty_on_position = medium.transform.position;
			}
			if(all[i].name.EndsWith("hard"))
			{
				hard = all[i];
			}
			
			if(all[i].name.EndsWith("wipe"))
			{
				paint_swipe = all[i];
				swipe_off_position = paint_swipe.transform.position;
			}
			
			// Song entries come as on objects and off objects. After sorting, index i in each list
			// is song i+1.
			if(all[i].name.StartsWith("song")&&all[i].name.EndsWith("on"))
		   	   	songs_on.Add(all[i]);
			if(all[i].name.StartsWith("song")&&all[i].name.EndsWith("off"))
		   	   	songs_off.Add(all[i]);
			// Digit templates and the comma, sorted by name. ShowNumber reads indices 0 to 10.
			if(all[i].name.StartsWith("scor"))
		   	   	numbers.Add(all[i]);
			
			// Polaroids, excluding names that end in roid or oids. They are sorted by name so
			// Update can address each venue's group of three by index.
			if(all[i].name.StartsWith("pola")&&(!all[i].name.EndsWith("roid")&&!all[i].name.EndsWith("oids")))
			{
				polaroids.Add(all[i]);
				
				for(int j=0;j<polaroids.Count;j++)
				{
					if(String.Compare(polaroids[polaroids.Count-1].name, polaroids[j].name)<0)
					{
						GameObject temp_polaroid = polaroids[polaroids.Count-1];
						polaroids.RemoveAt(polaroids.Count-1);
						polaroids.Insert(j,temp_polaroid);
					}
				}
			}
			
			// These sorts run for every scanned object. When nothing was added, the last item is
			// already the largest, so nothing moves.
			for(int j=0;j<numbers.Count;j++)
			{
				if(String.Compare(numbers[numbers.Count-1].name, numbers[j].name)<0)
				{
					GameObject temp_number = numbers[numbers.Count-1];
					numbers.RemoveAt(numbers.Count-1);
					numbers.Insert(j,temp_number);
				}
			}
				
			for(int j=0;j<songs_on.Count;j++)
			{
				if(String.Compare(songs_on[songs_on.Count-1].name, songs_on[j].name)<0)
				{
					GameObject temp_song = songs_on[songs_on.Count-1];
					songs_on.RemoveAt(songs_on.Count-1);
					songs_on.Insert(j,temp_song);
				}
			}
			
			for(int j=0;j<songs_off.Count;j++)
			{
				if(String.Compare(songs_off[songs_off.Count-1].name, songs_off[j].name)<0)
				{
					GameObject temp_song = songs_off[songs_off.Count-1];
					songs_off.RemoveAt(songs_off.Count-1);
					songs_off.Insert(j,temp_song);
				}
			}
		}
			
		// Fills one slot per off entry; songs_original has 17 slots.
		for(int i=0;i<songs_off.Count;i++)
			songs_original[i] = songs_off[i].transform.position;
		
		// A new array starts all false, so nobody has joined when this scene starts.
		g_d_s.is_active_player = new bool[4];
		heart_highlighted = false;
		prev_confirm = false;
		
		// The text mesh whose name ends in inp1 is kept as input_info.
		TextMesh[] texts = (TextMesh[])GameObject.FindObjectsOfType(typeof(TextMesh));
		
		for(int i=0;i<texts.Length;i++)
		{
			if(texts[i].name.EndsWith("inp1"))
				input_info = texts[i];
		}
		
		// Clips are searched among loaded assets as well as the scene and picked out by
		// four-letter name suffixes.
		AudioClip[] sounds = (AudioClip[])UnityEngine.Object.FindObjectsOfTypeIncludingAssets(typeof(AudioClip));
		
		for(int i=0;i<sounds.Length;i++)
		{
			if(sounds[i].name.EndsWith("mcac"))
				main_career_carlos = sounds[i];
			if(sounds[i].name.EndsWith("mcaj"))
				main_career_james = sounds[i];
			if(sounds[i].name.EndsWith("mcak"))
				main_career_kendall = sounds[i];
			if(sounds[i].name.EndsWith("mcal"))
				main_career_logan = sounds[i];
			
			if(sounds[i].name.EndsWith("mcrc"))
				main_credits_carlos = sounds[i];
			if(sounds[i].name.EndsWith("mcrj"))
				main_credits_james = sounds[i];
			if(sounds[i].name.EndsWith("mcrk"))
				main_credits_kendall = sounds[i];
			if(sounds[i].name.EndsWith("mcrl"))
				main_credits_logan = sounds[i];
			
			if(sounds[i].name.EndsWith("mfrc"))
				main_free_play_carlos = sounds[i];
			if(sounds[i].name.EndsWith("mfrj"))
				main_free_play_james = sounds[i];
			if(sounds[i].name.EndsWith("mfrk"))
				main_free_play_kendall = sounds[i];
			if(sounds[i].name.EndsWith("mfrl"))
				main_free_play_logan = sounds[i];
			
			if(sounds[i].name.EndsWith("mopc"))
				main_options_carlos = sounds[i];
			if(sounds[i].name.EndsWith("mopj"))
				main_options_james = sounds[i];
			if(sounds[i].name.EndsWith("mopk"))
				main_options_kendall = sounds[i];
			if(sounds[i].name.EndsWith("mopl"))
				main_options_logan = sounds[i];
		}
		
		// The first colour change uses a 0.5 second fade.
		elapsed_time = 0;
		full_time = 0.5f;
	
		cursor_base_x = 0;
		cursor_base_y = 0;
		
		currently_highlighted = new int[4];
		options_highlighted = new int[4];
		
		// Remote 0 starts on the first item unless it is not found. In that case every
		// highlight starts hidden.
		if(WiiInput.GetRemote(0).deviceType!=WiiDeviceType.NotFound)
			currently_highlighted[0] = 1;
		else
		{
			// The hide offsets (-10 for a highlight, +20 for its rip) are exactly reversed by the
			// show step in menu 1. Each hide must pair with one show, or the objects drift.
			highlights[0].transform.Translate(0,-10,0);
			rip[0].transform.Translate(0,20,0);
		}
		
		// Items 2 to 4 start hidden whatever remote 0's state.
		highlights[1].transform.Translate(0,-10,0);
		highlights[2].transform.Translate(0,-10,0);
		highlights[3].transform.Translate(0,-10,0);
		rip[1].transform.Translate(0,20,0);
		rip[2].transform.Translate(0,20,0);
		rip[3].transform.Translate(0,20,0);
		
		for(int i=0;i<4;i++)
			g_d_s.is_active_player[i] = false;
		
		// These hit-box centres are captured before the settings swaps further down, which move
		// the off objects.
		cards_yes_location = cards_yes_off.transform.position;
		cards_no_location = cards_no_off.transform.position;
		lyrics_yes_location = lyrics_yes_off.transform.position;
		lyrics_no_location = lyrics_no_off.transform.position;
		reset_location = reset_career_off.transform.position;
		
		// The first digit template's position becomes the score anchor before the template itself
		// is moved to x -46.
		number_position = numbers[0].transform.position;
		numbers[0].transform.position = new Vector3(-46,numbers[0].transform.position.y,numbers[0].transform.position.z);
		
		// Both medium and song_star go to the off slot, which leaves the on slot empty until a
		// song is highlighted. Star clones are spawned at star_position, captured earlier.
		medium.transform.position = difficulty_off_position;
		song_star.transform.position = difficulty_off_position;
		
		// Zero limits keep the splash timer idle; only the cold-start branch below sets other
		// values.
		splash_timer = 0;
		splash_time_limit = 0;
		
		Resources.UnloadUnusedAssets();
		
		// jump_to_menu 1 or 2 drops straight into that menu with its background colour and camera
		// position, skipping the splash chain. All three branches reset it to -1, so a jump
		// happens once.
		if(g_d_s.jump_to_menu==1)
		{
			menu_index = 1;
			old_color = new Color(0.42745098039f,0.81176470589f,0.96470588235f);
			new_color = old_color;
			main_camera.camera.backgroundColor = old_color;
			main_camera.transform.position = new Vector3(-20,15,0);
			g_d_s.jump_to_menu = -1;
			
		}
		else if(g_d_s.jump_to_menu==2)
		{
			menu_index = 2;
			old_color = new Color(0.14117647058f,0.12156862745f,0.12549019607f);
			new_color = old_color;
			main_camera.camera.backgroundColor = old_color;
			main_camera.transform.position = new Vector3(-40,15,0);
			g_d_s.jump_to_menu = -1;
		}
		else
		{
			// Cold start: splash_timer 4 already exceeds limit 3, so the splash chain takes its
			// first step on the first frame with no listed camera clip playing. The save check is
			// cleared here, and the file status is read once for the title screen.
			old_color = Color.black;
			new_color = Color.white;
			main_camera.camera.backgroundColor = Color.black;
			splash_timer = 4;
			splash_time_limit = 3;
			pre_menu_count = -1;
			g_d_s.jump_to_menu = -1;
			
			g_d_s.save_check_done = false;
			save_file_exists = g_d_s.FileExists("savedata");
		}
		
		// When the save check is already done, the stored settings are shown at once. The heart's
		// x is placed at -18.53 + 1.04·volume/10, so volume 0 sits at -18.53 and volume 5 at
		// -18.01.
		if(g_d_s.save_check_done)
		{
			heart_off.transform.position = new Vector3(-18.53f+1.04f*g_d_s.SFX_volume/10.0f,heart_off.transform.position.y,heart_off.transform.position.z);
			heart_location = heart_off.transform.position;
			
			// For each setting exactly one pair is swapped: lyrics_on 1 swaps the yes pair and any
			// other value swaps the no pair. Cards work the same way.
			if(g_d_s.lyrics_on==1)
			{
				Vector3 temp = lyrics_yes_off.transform.position;
				lyrics_yes_off.transform.position = lyrics_yes_on.transform.position;
				lyrics_yes_on.transform.position = temp;
			}
			else
			{
				Vector3 temp = lyrics_no_off.transform.position;
				lyrics_no_off.transform.position = lyrics_no_on.transform.position;
				lyrics_no_on.transform.position = temp;
			}
			
			if(g_d_s.cards_on==1)
			{
				Vector3 temp = cards_yes_off.transform.position;
				cards_yes_off.transform.position = cards_yes_on.transform.position;
				cards_yes_on.transform.position = temp;
			}
			else
			{
				Vector3 temp = cards_no_off.transform.position;
				cards_no_off.transform.position = cards_no_on.transform.position;
				cards_no_on.transform.position = temp;
			}
		}
		
		// A second unload after the setup above.
		Resources.UnloadUnusedAssets();
		
		// Each texture whose name starts with one of the listed prefixes is released with
		// Resources.UnloadAsset. A texture matching none of them stays loaded.
		UnityEngine.Texture[] other_textures = (UnityEngine.Texture[])UnityEngine.Object.FindObjectsOfTypeIncludingAssets(typeof(UnityEngine.Texture));
        for (int i = 0; i < other_textures.Length; i++)
        {
			if(other_textures[i].name.StartsWith("rocq"))
				Resources.UnloadAsset(other_textures[i]);
			if(other_textures[i].name.StartsWith("beac"))
				Resources.UnloadAsset(other_textures[i]);
			if(other_textures[i].name.StartsWith("gras"))
				Resources.UnloadAsset(other_textures[i]);
			if(other_textures[i].name.StartsWith("sand"))
				Resources.UnloadAsset(other_textures[i]);
			if(other_textures[i].name.StartsWith("palm"))
				Resources.UnloadAsset(other_textures[i]);
			if(other_textures[i].name.StartsWith("pool"))
				Resources.UnloadAsset(other_textures[i]);
			if(other_textures[i].name.StartsWith("back"))
				Resources.UnloadAsset(other_textures[i]);
			if(other_textures[i].name.StartsWith("alph"))
				Resources.UnloadAsset(other_textures[i]);
			if(other_textures[i].name.StartsWith("benc"))
				Resources.UnloadAsset(other_textures[i]);
			if(other_textures[i].name.StartsWith("envi"))
				Resources.UnloadAsset(other_textures[i]);
			if(other_textures[i].name.StartsWith("mans"))
				Resources.UnloadAsset(other_textures[i]);
			if(other_textures[i].name.StartsWith("pian"))
				Resources.UnloadAsset(other_textures[i]);
			if(other_textures[i].name.StartsWith("wind"))
				Resources.UnloadAsset(other_textures[i]);
			if(other_textures[i].name.StartsWith("card"))
				Resources.UnloadAsset(other_textures[i]);
			if(other_textures[i].name.StartsWith("play"))
				Resources.UnloadAsset(other_textures[i]);
			if(other_textures[i].name.StartsWith("lett"))
				Resources.UnloadAsset(other_textures[i]);
			if(other_textures[i].name.StartsWith("ligh"))
				Resources.UnloadAsset(other_textures[i]);
			if(other_textures[i].name.StartsWith("stag"))
				Resources.UnloadAsset(other_textures[i]);
			if(other_textures[i].name.StartsWith("stre"))
				Resources.UnloadAsset(other_textures[i]);
			if(other_textures[i].name.StartsWith("carl"))
				Resources.UnloadAsset(other_textures[i]);
			if(other_textures[i].name.StartsWith("jame"))
				Resources.UnloadAsset(other_textures[i]);
			if(other_textures[i].name.StartsWith("kend"))
				Resources.UnloadAsset(other_textures[i]);
			if(other_textures[i].name.StartsWith("loga"))
				Resources.UnloadAsset(other_textures[i]);
			if(other_textures[i].name.StartsWith("gust"))
				Resources.UnloadAsset(other_textures[i]);
			if(other_textures[i].name.StartsWith("the_"))
				Resources.UnloadAsset(other_textures[i]);
        }
		
		// Enables pointer data for all four remotes; Update keeps re-enabling remote 0.
		for(int i=0; i<4; i++)
			WiiInput.EnableDPD((uint)i);
        }
	
	/// <summary>
	/// Advances the shared fade by this frame's deltaTime and returns the linear mix of the two
	/// colours, alpha included. Once elapsed reaches full_time, it clamps and returns color_2
	/// exactly, so a finished fade keeps returning the target. Example: with full 0.5 and elapsed
	/// 0.25, the blend is 0.5, halfway between the colours. A full_time of 0 returns color_2 on the
	/// first call before any division.
	/// </summary>
	Color FadeColor(Color color_1, Color color_2, float full_time, ref float elapsed_time)
	{
		elapsed_time += Time.deltaTime;
        if (elapsed_time >= full_time)
		{
            elapsed_time = full_time;
            return color_2;
        }
		
        float blend = elapsed_time / full_time;
		
		return new Color(color_1.r+blend*(color_2.r-color_1.r),
						 color_1.g+blend*(color_2.g-color_1.g),
						 color_1.b+blend*(color_2.b-color_1.b),
						 color_1.a+blend*(color_2.a-color_1.a));
	}
	
	/// <summary>
	/// True when any remote other than cursor_number holds the value menu_number+1, meaning the
	/// item is still claimed by someone else. Example: if remotes 0 and 2 both hold item 3 (value
	/// 3), then OtherHighlighted(h, 0, 2) is true because of remote 2. Menu 1 passes the highlight
	/// array and options passes this frame's touches.
	/// </summary>
	bool OtherHighlighted(int[] currently_highlighted, int cursor_number, int menu_number)
	{
		for(int i=0; i<4; i++)
			if((i!=cursor_number)&&(currently_highlighted[i]==(menu_number+1)))
				return true;
			
		return false;
	}
	
	/// <summary>
	/// Runs in a fixed order each frame: the splash timer, the pending scene load, the background
	/// fade, steering remote 0's cursor and clearing D-pad latches. Then come the branch for
	/// menu_index, the shared A handlers for the splash, title and menu 1, the B back handler and
	/// the Home menu. Latch resets come last. A state change made earlier in the frame can change
	/// which later blocks run; A_pressed and B_pressed keep one press from acting twice.
	/// </summary>
	void Update () 
	{
		if (splash_time_limit > 0)
			splash_timer += Time.deltaTime;
		
		// The scene is left only after the last sound effect and the joining_to_loading clip have
		// both finished, so the selection sound is not cut off. The menu music clip is stopped and
		// unloaded, and the venue string is handed to the data object that survives the load.
		if(trigger_scene_switch&&!sound_effects_source.audio.isPlaying&&!main_camera.animation.IsPlaying("joining_to_loading"))
		{
			main_camera.audio.Stop();
			Resources.UnloadAsset(main_camera.audio.clip);
			g_d_s.venue_name = venue;
			Application.LoadLevel("Loading");
		}
		
		// Called on every frame, even with no fade running; once elapsed_time reaches full_time it
		// keeps returning new_color.
		main_camera.camera.backgroundColor = FadeColor(old_color, new_color, full_time, ref elapsed_time);
	
		int current_cursor;
		
		// The pointer cursor is steered only on menus 1, 2, 3 and 7. It is not steered during the
		// title, credits, joining, a pending load or the title_to_main clip.
		if(!trigger_scene_switch&&menu_index!=8&&menu_index!=4&&menu_index!=5&&menu_index!=0&&!main_camera.animation.IsPlaying("title_to_main"))
		{
			cursor_base_x = main_camera.camera.transform.position.x;
			cursor_base_y = main_camera.camera.transform.position.z;
			
			// Pointer data for remote 0 is re-enabled every frame.
			WiiInput.EnableDPD(0);
				
			//update cursors
			for( current_cursor=0; current_cursor<1; current_cursor++)
			{
				// When remote 0 is not found, the cursor is parked and its main-menu
				// highlight is withdrawn. A highlight is only hidden when no other remote holds
				// the same item.
				if(WiiInput.GetRemote(current_cursor).deviceType==WiiDeviceType.NotFound)
				{
					cursor[current_cursor].transform.position = new Vector3(0,10,-6);
					
					// The -1 turns the stored item number into an index. The item is hidden only
					// if OtherHighlighted finds no other holder, and then this remote's claim is
					// dropped.
					if(currently_highlighted[current_cursor]>0)
					{
						if(!OtherHighlighted(currently_highlighted,current_cursor,currently_highlighted[current_cursor]-1))
						{
							highlights[currently_highlighted[current_cursor]-1].transform.Translate(0,-10,0);
							rip[currently_highlighted[current_cursor]-1].transform.Translate(0,20,0);
						}
						
						currently_highlighted[current_cursor] = 0;
					}
				}
				else
				{
					// After both axes are negated, the target is x = camera x + 2·px and z =
					// camera z - 1.3 - 2·py, where px and py are the raw pointer values.
					// Translating by the target minus the current position puts the cursor there
					// and leaves its y alone. Example: raw (0.5, 0.25) with the camera at x -20, z
					// 0 gives x -19, z -1.8.
					Vector2 position = WiiInput.GetRemote(current_cursor).position;
					position.y = -position.y;
					position.x = -position.x;
					Vector3 difference = cursor[current_cursor].transform.position;
					float x_difference = cursor_base_x+(-2.0f)*position.x-difference.x;
					float y_difference = (-1.3f)+cursor_base_y+(2.0f)*position.y-difference.z;
					cursor[current_cursor].transform.Translate(x_difference,0,y_difference,Space.World);
				}
			}
		}
		
		// Fresh each frame: the item each remote's cursor touches this frame, or 0 for none. Only
		// entry 0 of current_cursor_position is filled; the others stay at the zero vector.
		int[] currently_touching = new int[4];
		Vector3[] current_cursor_position = new Vector3[4];
		current_cursor_position[0] = cursor[0].transform.position;
		// D-pad latches are released for all four remotes every frame, whatever menu is active.
		for(current_cursor=0; current_cursor<4; current_cursor++)
		{
			if(WiiInput.GetRemote(current_cursor).GetButtonUp(WiiButton.DPAD_DOWN))
				dpad_down_used[current_cursor] = false;
			
			if(WiiInput.GetRemote(current_cursor).GetButtonUp(WiiButton.DPAD_UP))
				dpad_up_used[current_cursor] = false;
			
			if(WiiInput.GetRemote(current_cursor).GetButtonUp(WiiButton.DPAD_RIGHT))
				dpad_right_used[current_cursor] = false;
			
			if(WiiInput.GetRemote(current_cursor).GetButtonUp(WiiButton.DPAD_LEFT))
				dpad_left_used[current_cursor] = false;
		}
			
		// The save check runs on the title once the splash chain reaches 0 and repeats each frame
		// until save_check_done is set. Entering menu 1 from the title waits for it.
		if(menu_index==0&&pre_menu_count==0&&!g_d_s.save_check_done)
		{
			// Status 0: run LoadEverything, load the stored file, write banner data and finish the
			// check.
			if(save_file_exists==0)
			{
				g_d_s.LoadEverything();
				g_d_s.LoadData("savedata");
				g_d_s.SaveBannerData();
				g_d_s.save_check_done = true;
			}
			else if(save_file_exists==2)
			{
				// Status 2 asks GetCheckedData. A result of 0 writes a new save after
				// LoadEverything. Results 2 and 3 show the matching panel and its buttons by
				// making their y scale positive, then wait for key 1 or ONE, which continues with
				// bypass_saves set, or key 2 or TWO, which goes to the data manager. Other results
				// show no panel but accept the same two choices.
				int checked_data = g_d_s.GetCheckedData();
				//if file valid but there are no saves with this game
				if(checked_data==0)
				{
					g_d_s.LoadEverything();
					g_d_s.SaveData("savedata");
					g_d_s.SaveBannerData();
					g_d_s.save_check_done = true;
				}
				else if(!g_d_s.bypass_saves)
				{
					if(checked_data==2)
					{
						if(nand_02.transform.localScale.y<0)
							nand_02.transform.localScale = new Vector3(nand_02.transform.localScale.x,-nand_02.transform.localScale.y,nand_02.transform.localScale.z);
						if(nand_buttons.transform.localScale.y<0)
							nand_buttons.transform.localScale = new Vector3(nand_buttons.transform.localScale.x,-nand_buttons.transform.localScale.y,nand_buttons.transform.localScale.z);
					}
					else if(checked_data==3)
					{
						if(nand_03.transform.localScale.y<0)
							nand_03.transform.localScale = new Vector3(nand_03.transform.localScale.x,-nand_03.transform.localScale.y,nand_03.transform.localScale.z);
						if(nand_buttons.transform.localScale.y<0)
							nand_buttons.transform.localScale = new Vector3(nand_buttons.transform.localScale.x,-nand_buttons.transform.localScale.y,nand_buttons.transform.localScale.z);
					}
					
					if(!MainCameraIsAnimating())
					{
						// Continuing sets bypass_saves, makes the panels' y scale negative again
						// and completes the check with LoadEverything, without writing a save.
						if(Input.GetKeyDown(KeyCode.Alpha1)||WiiInput.GetRemote(0).GetButtonDown(WiiButton.ONE))
						{
							g_d_s.bypass_saves = true;
							
							if(nand_02.transform.localScale.y>0)
								nand_02.transform.localScale = new Vector3(nand_02.transform.localScale.x,-nand_02.transform.localScale.y,nand_02.transform.localScale.z);
							if(nand_03.transform.localScale.y>0)
								nand_03.transform.localScale = new Vector3(nand_03.transform.localScale.x,-nand_03.transform.localScale.y,nand_03.transform.localScale.z);
							if(nand_buttons.transform.localScale.y>0)
								nand_buttons.transform.localScale = new Vector3(nand_buttons.transform.localScale.x,-nand_buttons.transform.localScale.y,nand_buttons.transform.localScale.z);
							
							g_d_s.LoadEverything();
							g_d_s.save_check_done = true;
						}
					}
					
					if(!MainCameraIsAnimating())
					{
						if(Input.GetKeyDown(KeyCode.Alpha2)||WiiInput.GetRemote(0).GetButtonDown(WiiButton.TWO))
							WiiOS.ReturnToDataManager();
					}
				}
			}
			else if(save_file_exists==1)
			{
				// Status 1 shows the nand_07 panel. Key 1 or ONE continues with bypass_saves set.
				// Key 2 or TWO deletes the save and sets the status to 2 with the check still
				// pending, so the next frame goes through GetCheckedData.
				if(nand_07.transform.localScale.y<0)
					nand_07.transform.localScale = new Vector3(nand_07.transform.localScale.x,-nand_07.transform.localScale.y,nand_07.transform.localScale.z);
				
				if(!MainCameraIsAnimating())
				{
					if(Input.GetKeyDown(KeyCode.Alpha1)||WiiInput.GetRemote(0).GetButtonDown(WiiButton.ONE))
					{
						g_d_s.bypass_saves = true;
						g_d_s.LoadEverything();
						g_d_s.save_check_done = true;
						
						if(nand_07.transform.localScale.y>0)
							nand_07.transform.localScale = new Vector3(nand_07.transform.localScale.x,-nand_07.transform.localScale.y,nand_07.transform.localScale.z);
					}
				}
				
				if(!MainCameraIsAnimating())
				{
					if(Input.GetKeyDown(KeyCode.Alpha2)||WiiInput.GetRemote(0).GetButtonDown(WiiButton.TWO))
					{
						g_d_s.DeleteSave("savedata");
						save_file_exists = 2;
						g_d_s.save_check_done = false;
						
						if(nand_07.transform.localScale.y>0)
							nand_07.transform.localScale = new Vector3(nand_07.transform.localScale.x,-nand_07.transform.localScale.y,nand_07.transform.localScale.z);
					}
				}
			}
			
			// Applied in the frame the check completes, matching what Start does when the check
			// was already done. This block stops running once save_check_done is true, so the
			// swaps happen once per scene.
			if(g_d_s.save_check_done)
			{
				heart_off.transform.position = new Vector3(-18.53f+1.04f*g_d_s.SFX_volume/10.0f,heart_off.transform.position.y,heart_off.transform.position.z);
			heart_location = heart_off.transform.position;
			}
			
			if(g_d_s.save_check_done)
			{
				if(g_d_s.lyrics_on==1)
				{
					Vector3 temp = lyrics_yes_off.transform.position;
					lyrics_yes_off.transform.position = lyrics_yes_on.transform.position;
					lyrics_yes_on.transform.position = temp;
				}
				else
				{
					Vector3 temp = lyrics_no_off.transform.position;
					lyrics_no_off.transform.position = lyrics_no_on.transform.position;
					lyrics_no_on.transform.position = temp;
				}
				
				if(g_d_s.cards_on==1)
				{
					Vector3 temp = cards_yes_off.transform.position;
					cards_yes_off.transform.position = cards_yes_on.transform.position;
					cards_yes_on.transform.position = temp;
				}
				else
				{
					Vector3 temp = cards_no_off.transform.position;
					cards_no_off.transform.position = cards_no_on.transform.position;
					cards_no_on.transform.position = temp;
				}
			}
		}
		else if(menu_index==1)
		{
			
			for( current_cursor=0; current_cursor<1; current_cursor++)
			{
				// The hit point is 0.4 units ahead of the cursor along its y rotation: x +
				// 0.4·sin(yaw), z + 0.4·cos(yaw). At yaw 90° the point is 0.4 further along x. The
				// boxes are tested in order, so where two overlap the later item wins.
				Vector3 cursor_dimensions = cursor[current_cursor].transform.eulerAngles;
				
				//check 4 letters
				if(IsInRect(
					current_cursor_position[current_cursor].x+0.4f*Mathf.Sin(Mathf.Deg2Rad*cursor_dimensions.y),
					current_cursor_position[current_cursor].z+0.4f*Mathf.Cos(Mathf.Deg2Rad*cursor_dimensions.y),
					0.2f,0.2f,
					highlights[0].transform.position.x,
					highlights[0].transform.position.z,
					4.3f,0.7f))
					currently_touching[current_cursor] = 1;
				if(IsInRect(
					current_cursor_position[current_cursor].x+0.4f*Mathf.Sin(Mathf.Deg2Rad*cursor_dimensions.y),
					current_cursor_position[current_cursor].z+0.4f*Mathf.Cos(Mathf.Deg2Rad*cursor_dimensions.y),
					0.2f,0.2f,
					highlights[1].transform.position.x,
					highlights[1].transform.position.z,
					4.3f,0.93f))
					currently_touching[current_cursor] = 2;
				if(IsInRect(
					current_cursor_position[current_cursor].x+0.4f*Mathf.Sin(Mathf.Deg2Rad*cursor_dimensions.y),
					current_cursor_position[current_cursor].z+0.4f*Mathf.Cos(Mathf.Deg2Rad*cursor_dimensions.y),
					0.2f,0.2f,
					highlights[2].transform.position.x,
					highlights[2].transform.position.z,
					4.3f,0.5f))
					currently_touching[current_cursor] = 3;
				if(IsInRect(
					current_cursor_position[current_cursor].x+0.4f*Mathf.Sin(Mathf.Deg2Rad*cursor_dimensions.y),
					current_cursor_position[current_cursor].z+0.4f*Mathf.Cos(Mathf.Deg2Rad*cursor_dimensions.y),
					0.2f,0.2f,
					highlights[3].transform.position.x,
					highlights[3].transform.position.z,
					4.3f,0.5f))
					currently_touching[current_cursor] = 4;
			}
			
			// Only remote 0's touch is considered. The D-pad is read only when that pointer
			// touches nothing.
			bool none_active = true;
			for(int i=0; i<1;i++)
				if(currently_touching[i]!=0)
					none_active = false;
			
			
			if(none_active)
			{
				for(current_cursor=0; current_cursor<1; current_cursor++)
				{
					// Down cycles the highlight 1, 2, 3, 4, 1, and from no highlight (0) it goes
					// to 1. Up from 1 or from 0 wraps to 4.
					if(!MainCameraIsAnimating()&&!dpad_down_used[current_cursor]&&WiiInput.GetRemote(current_cursor).GetButtonDown(WiiButton.DPAD_DOWN))
					{
						currently_touching[current_cursor] = currently_highlighted[current_cursor]+1;

						if(currently_touching[current_cursor]>4)
							currently_touching[current_cursor] = 1;
						
						dpad_down_used[current_cursor] = true;
					}
					if(!MainCameraIsAnimating()&&!dpad_up_used[current_cursor]&&WiiInput.GetRemote(current_cursor).GetButtonDown(WiiButton.DPAD_UP))
					{
						currently_touching[current_cursor] = currently_highlighted[current_cursor]-1;

						if(currently_touching[current_cursor]<1)
							currently_touching[current_cursor] = 4;
						
						dpad_up_used[current_cursor] = true;
					}
				}
			}
			
			// Applies the changes for every remote, though only remote 0 has input here. A touch
			// value of 0 matches no item, so moving the pointer off all items keeps the last
			// highlight.
			for(int i=0;i<4;i++) //cursors
			{
				for(int j=0;j<4;j++) //rip letters
				{
					if(currently_touching[i]==(j+1)&&currently_highlighted[i]!=(j+1)) //changed
					{
						// Hides the old item unless another remote still holds it; the offsets
						// mirror the hide done in Start.
						if((currently_highlighted[i]>0)&&!OtherHighlighted(currently_highlighted,i,currently_highlighted[i]-1))
						{
							highlights[currently_highlighted[i]-1].transform.Translate(0,-10,0);
							rip[currently_highlighted[i]-1].transform.Translate(0,20,0);
						}
						
						// Shows the new item unless another remote already shows it, so a shared
						// highlight is moved only once.
						if(!OtherHighlighted(currently_highlighted,i,j))
						{
							highlights[j].transform.Translate(0,10,0);
							rip[j].transform.Translate(0,-20,0);
						}
						
						currently_highlighted[i] = j+1;
					}
				}
			}
		}
		else if(menu_index==2)
		{
			for(current_cursor=0; current_cursor<1; current_cursor++)
			{
				// Uses the same forward hit point as menu 1 against 17 boxes, each 3 by 0.3 and
				// centred on the stored song positions. Where boxes overlap, the later one wins.
				Vector3 cursor_dimensions = cursor[current_cursor].transform.eulerAngles;
				
				const float cursor_width = 0.1f;
				const float cursor_height = 0.1f;
				const float box_width = 3;
				const float box_height = 0.3f;
				
				//check 17 songs for song selection
				if(IsInRect(
					current_cursor_position[current_cursor].x+0.4f*Mathf.Sin(Mathf.Deg2Rad*cursor_dimensions.y),
					current_cursor_position[current_cursor].z+0.4f*Mathf.Cos(Mathf.Deg2Rad*cursor_dimensions.y),
					cursor_width, cursor_height,
					songs_original[0].x,
					songs_original[0].z,
					box_width, box_height))
					currently_touching[current_cursor] = 1;
				if(IsInRect(
					current_cursor_position[current_cursor].x+0.4f*Mathf.Sin(Mathf.Deg2Rad*cursor_dimensions.y),
					current_cursor_position[current_cursor].z+0.4f*Mathf.Cos(Mathf.Deg2Rad*cursor_dimensions.y),
					cursor_width, cursor_height,
					songs_original[1].x,
					songs_original[1].z,
					box_width, box_height))
					currently_touching[current_cursor] = 2;
				if(IsInRect(
					current_cursor_position[current_cursor].x+0.4f*Mathf.Sin(Mathf.Deg2Rad*cursor_dimensions.y),
					current_cursor_position[current_cursor].z+0.4f*Mathf.Cos(Mathf.Deg2Rad*cursor_dimensions.y),
					cursor_width, cursor_height,
					songs_original[2].x,
					songs_original[2].z,
					box_width, box_height))
					currently_touching[current_cursor] = 3;
				if(IsInRect(
					current_cursor_position[current_cursor].x+0.4f*Mathf.Sin(Mathf.Deg2Rad*cursor_dimensions.y),
					current_cursor_position[current_cursor].z+0.4f*Mathf.Cos(Mathf.Deg2Rad*cursor_dimensions.y),
					cursor_width, cursor_height,
					songs_original[3].x,
					songs_original[3].z,
					box_width, box_height))
					currently_touching[current_cursor] = 4;
				if(IsInRect(
					current_cursor_position[current_cursor].x+0.4f*Mathf.Sin(Mathf.Deg2Rad*cursor_dimensions.y),
					current_cursor_position[current_cursor].z+0.4f*Mathf.Cos(Mathf.Deg2Rad*cursor_dimensions.y),
					cursor_width, cursor_height,
					songs_original[4].x,
					songs_original[4].z,
					box_width, box_height))
					currently_touching[current_cursor] = 5;
				if(IsInRect(
					current_cursor_position[current_cursor].x+0.4f*Mathf.Sin(Mathf.Deg2Rad*cursor_dimensions.y),
					current_cursor_position[current_cursor].z+0.4f*Mathf.Cos(Mathf.Deg2Rad*cursor_dimensions.y),
					cursor_width, cursor_height,
					songs_original[5].x,
					songs_original[5].z,
					box_width, box_height))
					currently_touching[current_cursor] = 6;
				if(IsInRect(
					current_cursor_position[current_cursor].x+0.4f*Mathf.Sin(Mathf.Deg2Rad*cursor_dimensions.y),
					current_cursor_position[current_cursor].z+0.4f*Mathf.Cos(Mathf.Deg2Rad*cursor_dimensions.y),
					cursor_width, cursor_height,
					songs_original[6].x,
					songs_original[6].z,
					box_width, box_height))
					currently_touching[current_cursor] = 7;
				if(IsInRect(
					current_cursor_position[current_cursor].x+0.4f*Mathf.Sin(Mathf.Deg2Rad*cursor_dimensions.y),
					current_cursor_position[current_cursor].z+0.4f*Mathf.Cos(Mathf.Deg2Rad*cursor_dimensions.y),
					cursor_width, cursor_height,
					songs_original[7].x,
					songs_original[7].z,
					box_width, box_height))
					currently_touching[current_cursor] = 8;
				if(IsInRect(
					current_cursor_position[current_cursor].x+0.4f*Mathf.Sin(Mathf.Deg2Rad*cursor_dimensions.y),
					current_cursor_position[current_cursor].z+0.4f*Mathf.Cos(Mathf.Deg2Rad*cursor_dimensions.y),
					cursor_width, cursor_height,
					songs_original[8].x,
					songs_original[8].z,
					box_width, box_height))
					currently_touching[current_cursor] = 9;
				if(IsInRect(
					current_cursor_position[current_cursor].x+0.4f*Mathf.Sin(Mathf.Deg2Rad*cursor_dimensions.y),
					current_cursor_position[current_cursor].z+0.4f*Mathf.Cos(Mathf.Deg2Rad*cursor_dimensions.y),
					cursor_width, cursor_height,
					songs_original[9].x,
					songs_original[9].z,
					box_width, box_height))
					currently_touching[current_cursor] = 10;
				if(IsInRect(
					current_cursor_position[current_cursor].x+0.4f*Mathf.Sin(Mathf.Deg2Rad*cursor_dimensions.y),
					current_cursor_position[current_cursor].z+0.4f*Mathf.Cos(Mathf.Deg2Rad*cursor_dimensions.y),
					cursor_width, cursor_height,
					songs_original[10].x,
					songs_original[10].z,
					box_width, box_height))
					currently_touching[current_cursor] = 11;
				if(IsInRect(
					current_cursor_position[current_cursor].x+0.4f*Mathf.Sin(Mathf.Deg2Rad*cursor_dimensions.y),
					current_cursor_position[current_cursor].z+0.4f*Mathf.Cos(Mathf.Deg2Rad*cursor_dimensions.y),
					cursor_width, cursor_height,
					songs_original[11].x,
					songs_original[11].z,
					box_width, box_height))
					currently_touching[current_cursor] = 12;
				if(IsInRect(
					current_cursor_position[current_cursor].x+0.4f*Mathf.Sin(Mathf.Deg2Rad*cursor_dimensions.y),
					current_cursor_position[current_cursor].z+0.4f*Mathf.Cos(Mathf.Deg2Rad*cursor_dimensions.y),
					cursor_width, cursor_height,
					songs_original[12].x,
					songs_original[12].z,
					box_width, box_height))
					currently_touching[current_cursor] = 13;
				if(IsInRect(
					current_cursor_position[current_cursor].x+0.4f*Mathf.Sin(Mathf.Deg2Rad*cursor_dimensions.y),
					current_cursor_position[current_cursor].z+0.4f*Mathf.Cos(Mathf.Deg2Rad*cursor_dimensions.y),
					cursor_width, cursor_height,
					songs_original[13].x,
					songs_original[13].z,
					box_width, box_height))
					currently_touching[current_cursor] = 14;
				if(IsInRect(
					current_cursor_position[current_cursor].x+0.4f*Mathf.Sin(Mathf.Deg2Rad*cursor_dimensions.y),
					current_cursor_position[current_cursor].z+0.4f*Mathf.Cos(Mathf.Deg2Rad*cursor_dimensions.y),
					cursor_width, cursor_height,
					songs_original[14].x,
					songs_original[14].z,
					box_width, box_height))
					currently_touching[current_cursor] = 15;
				if(IsInRect(
					current_cursor_position[current_cursor].x+0.4f*Mathf.Sin(Mathf.Deg2Rad*cursor_dimensions.y),
					current_cursor_position[current_cursor].z+0.4f*Mathf.Cos(Mathf.Deg2Rad*cursor_dimensions.y),
					cursor_width, cursor_height,
					songs_original[15].x,
					songs_original[15].z,
					box_width, box_height))
					currently_touching[current_cursor] = 16;
				if(IsInRect(
					current_cursor_position[current_cursor].x+0.4f*Mathf.Sin(Mathf.Deg2Rad*cursor_dimensions.y),
					current_cursor_position[current_cursor].z+0.4f*Mathf.Cos(Mathf.Deg2Rad*cursor_dimensions.y),
					cursor_width, cursor_height,
					songs_original[16].x,
					songs_original[16].z,
					box_width, box_height))
					currently_touching[current_cursor] = 17;
			}
			
			// A pointer touch clears every remote's D-pad selection, so D-pad navigation restarts
			// from 0 after the pointer has been used.
			bool none_active = true;
			for(int i=0; i<1;i++)
				if(currently_touching[i]!=0)
				{
					none_active = false;
					
					//resetting this way is better
					for(int j=0; j<4; j++)
						dpad_highlighted[j] = 0;
				}
			
			
			if(none_active)
			{
				for(current_cursor=0; current_cursor<1; current_cursor++)
				{
					// Down order runs 1 to 9, then 17, then 10 to 16, then back to 1; from 0 it
					// starts at 1. The checks go in this order: from 9 the raw 10 becomes 17, from
					// 17 the raw 18 becomes 10, and from 16 the raw 17 wraps to 1.
					if(!MainCameraIsAnimating()&&!dpad_down_used[current_cursor]&&WiiInput.GetRemote(current_cursor).GetButtonDown(WiiButton.DPAD_DOWN))
					{
						dpad_down_used[current_cursor] = true;
						currently_touching[current_cursor] = dpad_highlighted[current_cursor]+1;

						if(currently_touching[current_cursor]==10)
							currently_touching[current_cursor] = 17;
						else if(currently_touching[current_cursor]==18)
							currently_touching[current_cursor] = 10;
						else if(currently_touching[current_cursor]>16)
							currently_touching[current_cursor] = 1;
						
						dpad_highlighted[current_cursor] = currently_touching[current_cursor];
					}
					
					// Up is the reverse order. From 10 the raw 9 becomes 17, from 17 the raw 16
					// becomes 9, and from 1 or 0 the result wraps to 16.
					if(!MainCameraIsAnimating()&&!dpad_up_used[current_cursor]&&WiiInput.GetRemote(current_cursor).GetButtonDown(WiiButton.DPAD_UP))
					{
						dpad_up_used[current_cursor] = true;
						currently_touching[current_cursor] = dpad_highlighted[current_cursor]-1;

						if(currently_touching[current_cursor]==9)
							currently_touching[current_cursor] = 17;
						else if(currently_touching[current_cursor]==16)
							currently_touching[current_cursor] = 9;
						else if(currently_touching[current_cursor]<1)
							currently_touching[current_cursor] = 16;

						dpad_highlighted[current_cursor] = currently_touching[current_cursor];
					}
					
					// Right jumps across columns: 0 goes to 1, 2 to 17, and 3 to 9 go to 10 to 16
					// by adding 7. From 1 or from 10 upward nothing moves and the latch stays
					// open.
					if(!MainCameraIsAnimating()&&!dpad_right_used[current_cursor]&&WiiInput.GetRemote(current_cursor).GetButtonDown(WiiButton.DPAD_RIGHT))
					{
						if(dpad_highlighted[current_cursor]==0)
						{
							dpad_right_used[current_cursor] = true;
							currently_touching[current_cursor] = dpad_highlighted[current_cursor]+1;
							dpad_highlighted[current_cursor] = currently_touching[current_cursor];
						}
						else if(dpad_highlighted[current_cursor]==2)
						{
							dpad_right_used[current_cursor] = true;
							currently_touching[current_cursor] = dpad_highlighted[current_cursor]+15;
							dpad_highlighted[current_cursor] = currently_touching[current_cursor];
						}
						else if(dpad_highlighted[current_cursor]<=9&&dpad_highlighted[current_cursor]>2)
						{
							dpad_right_used[current_cursor] = true;
							currently_touching[current_cursor] = dpad_highlighted[current_cursor]+7;
							dpad_highlighted[current_cursor] = currently_touching[current_cursor];
						}
					}
					
					// Left is the inverse: 0 goes to 16, 17 to 2, and 10 to 16 go to 3 to 9. 17 is
					// checked before the 10-or-above case, so it goes to 2 rather than 10. From 1
					// to 9 nothing moves.
					if(!MainCameraIsAnimating()&&!dpad_left_used[current_cursor]&&WiiInput.GetRemote(current_cursor).GetButtonDown(WiiButton.DPAD_LEFT))
					{
						if(dpad_highlighted[current_cursor]==0)
						{
							dpad_left_used[current_cursor] = true;
							currently_touching[current_cursor] = dpad_highlighted[current_cursor]+16;
							dpad_highlighted[current_cursor] = currently_touching[current_cursor];
						}
						else if(dpad_highlighted[current_cursor]==17)
						{
							dpad_left_used[current_cursor] = true;
							currently_touching[current_cursor] = dpad_highlighted[current_cursor]-15;
							dpad_highlighted[current_cursor] = currently_touching[current_cursor];
						}
						else if(dpad_highlighted[current_cursor]>=10)
						{
							dpad_left_used[current_cursor] = true;
							currently_touching[current_cursor] = dpad_highlighted[current_cursor]-7;
							dpad_highlighted[current_cursor] = currently_touching[current_cursor];
						}
					}
				}
			}
			
			// A song counts as selected when the pointer touches it or the D-pad holds it. Through
			// song_highlighted, the swap runs once on entering and once on leaving rather than on
			// every frame.
			for(int i=0;i<17;i++) //song selection songs
			{
				if((currently_touching[0]==(i+1))||(dpad_highlighted[0]==(i+1)))
				{
					if(song_highlighted[i]==false)
					{
						song_highlighted[i] = true;
						
						// temp is the off object's place before the swap, where the on object now
						// sits. The paint swipe goes 0.4 units to its negative x side and keeps
						// its own y.
						Vector3 temp = songs_off[i].transform.position;
						songs_off[i].transform.position = songs_on[i].transform.position;
						songs_on[i].transform.position = temp;
						
				     	//swipe
				     	paint_swipe.transform.position = new Vector3(temp.x-0.4f,paint_swipe.transform.position.y,temp.z);
						paint_swipe_index = i+1;
				     	
				     	// Difficulty 3 puts hard in the on slot, 2 puts medium there, and any
				     	// other value shows easy. The other two markers go to the off slot.
				     	selected_difficulty = SongDataScript.song_difficulty_array[i];
						
						if(selected_difficulty==3)
						{
							hard.transform.position = difficulty_on_position;
							easy.transform.position = difficulty_off_position;
							medium.transform.position = difficulty_off_position;
						}
						else if(selected_difficulty==2)
						{
							medium.transform.position = difficulty_on_position;
							easy.transform.position = difficulty_off_position;
							hard.transform.position = difficulty_off_position;
						}
						else
						{
							easy.transform.position = difficulty_on_position;
							medium.transform.position = difficulty_off_position;
							hard.transform.position = difficulty_off_position;
						}
						
				     	// Score and stars come from g_d_s arrays indexed by song, and each call
				     	// replaces the previous song's clones.
				     	selected_high_score = g_d_s.high_score[i];
				     	ShowNumber(selected_high_score,number_position);
				     	
				     	selected_high_stars = g_d_s.high_stars[i];
						ShowStars(selected_high_stars,star_position);
					}
				}
				else
				{
					// Leaving swaps the pair back. The swipe, markers, score and stars stay until
					// another song is entered.
					if(song_highlighted[i]==true)
					{
						song_highlighted[i] = false;
						
						Vector3 temp = songs_off[i].transform.position;
						songs_off[i].transform.position = songs_on[i].transform.position;
						songs_on[i].transform.position = temp;
					}
				}
				
				// Starts the pick. The V key needs a pointer touch, while remote A also accepts
				// the D-pad selection. menu_index==2 is part of the test, so once a song is
				// chosen, later passes of this loop cannot choose another in the same frame.
				if(!MainCameraIsAnimating()&&!A_pressed&&menu_index==2&&
				   ((Input.GetKeyDown(KeyCode.V)&&(currently_touching[0]==(i+1)))||
				    (WiiInput.GetRemote(0).GetButtonDown(WiiButton.A)&&((currently_touching[0]==(i+1))||(dpad_highlighted[0]==(i+1))))	
				   ))
				{
					// Each index sets the song title passed on through g_d_s.song_name and one of
					// five venue strings. Songs 1–3, 4–6 and 7–9 each share a venue, 10–12 share
					// one with 17, and 13–16 share another.
					if(i==0)
					{
						g_d_s.song_name = "01 - Big Night";
						venue = "RocqueRecords";
					}
					else if(i==1)
					{
						g_d_s.song_name = "02 - I Know You Know";
						venue = "RocqueRecords";
					}
					else if(i==2)
					{
						g_d_s.song_name = "03 - Cover Girl";
						venue = "RocqueRecords";
					}
					else if(i==3)
					{
						g_d_s.song_name = "04 - Count On You";
						venue = "PalmWoods";
					}
					else if(i==4)
					{
						g_d_s.song_name = "05 - Boyfriend";
						venue = "PalmWoods";
					}
					else if(i==5)
					{
						g_d_s.song_name = "06 - Oh Yeah";
						venue = "PalmWoods";
					}
					else if(i==6)
					{
						g_d_s.song_name = "07 - Elevate";
						venue = "GustavosMansion";
					}
					else if(i==7)
					{
						g_d_s.song_name = "08 - Til I Forget About You";
						venue = "GustavosMansion";
					}
					else if(i==8)
					{
						g_d_s.song_name = "09 - Time Of Our Life";
						venue = "GustavosMansion";
					}
					else if(i==9)
					{
						g_d_s.song_name = "10 - Superstar";
						venue = "SmallConcert";
					}
					else if(i==10)
					{
						g_d_s.song_name = "11 - You're Not Alone";
						venue = "SmallConcert";
					}
					else if(i==11)
					{
						g_d_s.song_name = "12 - Love Me Love Me";
						venue = "SmallConcert";
					}
					else if(i==12)
					{
						g_d_s.song_name = "13 - All Over Again";
						venue = "BigConcert";
					}
					else if(i==13)
					{
						g_d_s.song_name = "14 - Worldwide";
						venue = "BigConcert";
					}
					else if(i==14)
					{
						g_d_s.song_name = "15 - No Idea";
						venue = "BigConcert";
					}
					else if(i==15)
					{
						g_d_s.song_name = "16 - If I Ruled The World (Featuring Iyaz)";
						venue = "BigConcert";
					}
					else if(i==16)
					{
						g_d_s.song_name = "17 - Windows Down";
						venue = "SmallConcert";
					}
					
					// The 6 is replaced by 8 further down in this block, before Update ends.
					A_pressed = true;
					menu_index = 6; //for song
					
					// song_number is 1-based, so index 0 is song 1. This path clears
					// is_career_mode; the menu 1 career handler sets it.
					g_d_s.song_number = i+1;
					g_d_s.is_career_mode = false;
					
					old_color = new_color;
					new_color = new Color(0.14117647058f,0.12156862745f,0.12549019607f);
					full_time = 0.5f;
					elapsed_time = 0;
					
					// For four of the venue strings, the chosen venue object trades positions with
					// the object used by the first three songs. That venue's three polaroids are
					// mirrored by negating their y scale: groups 12–14, 6–8, 3–5 and 9–11, and 0–2
					// for the first venue, which has no swap. Each swap and negation is its own
					// inverse, so B on the joining screen undoes this by repeating the same steps.
					if(venue=="BigConcert")
					{
						Vector3 temp = big_time_concert.transform.position;
						big_time_concert.transform.position = rocque_records.transform.position;
				     	rocque_records.transform.position = temp;
				     	polaroids[12].transform.localScale = new Vector3(polaroids[12].transform.localScale.x,-polaroids[12].transform.localScale.y,polaroids[12].transform.localScale.z);
				     	polaroids[13].transform.localScale = new Vector3(polaroids[13].transform.localScale.x,-polaroids[13].transform.localScale.y,polaroids[13].transform.localScale.z);
				     	polaroids[14].transform.localScale = new Vector3(polaroids[14].transform.localScale.x,-polaroids[14].transform.localScale.y,polaroids[14].transform.localScale.z);
					}
					if(venue=="GustavosMansion")
					{
						Vector3 temp = gustavos_mansion.transform.position;
						gustavos_mansion.transform.position = rocque_records.transform.position;
				     	rocque_records.transform.position = temp;
						polaroids[6].transform.localScale = new Vector3(polaroids[6].transform.localScale.x,-polaroids[6].transform.localScale.y,polaroids[6].transform.localScale.z);
						polaroids[7].transform.localScale = new Vector3(polaroids[7].transform.localScale.x,-polaroids[7].transform.localScale.y,polaroids[7].transform.localScale.z);
						polaroids[8].transform.localScale = new Vector3(polaroids[8].transform.localScale.x,-polaroids[8].transform.localScale.y,polaroids[8].transform.localScale.z);
					}
					if(venue=="PalmWoods")
					{
						Vector3 temp = palm_woods.transform.position;
						palm_woods.transform.position = rocque_records.transform.position;
				     	rocque_records.transform.position = temp;
				     	polaroids[3].transform.localScale = new Vector3(polaroids[3].transform.localScale.x,-polaroids[3].transform.localScale.y,polaroids[3].transform.localScale.z);
				     	polaroids[4].transform.localScale = new Vector3(polaroids[4].transform.localScale.x,-polaroids[4].transform.localScale.y,polaroids[4].transform.localScale.z);
				     	polaroids[5].transform.localScale = new Vector3(polaroids[5].transform.localScale.x,-polaroids[5].transform.localScale.y,polaroids[5].transform.localScale.z);
					}
					if(venue=="SmallConcert")
					{
						Vector3 temp = the_beach_concert.transform.position;
						the_beach_concert.transform.position = rocque_records.transform.position;
				     	rocque_records.transform.position = temp;
				     	polaroids[9].transform.localScale = new Vector3(polaroids[9].transform.localScale.x,-polaroids[9].transform.localScale.y,polaroids[9].transform.localScale.z);
				     	polaroids[10].transform.localScale = new Vector3(polaroids[10].transform.localScale.x,-polaroids[10].transform.localScale.y,polaroids[10].transform.localScale.z);
				     	polaroids[11].transform.localScale = new Vector3(polaroids[11].transform.localScale.x,-polaroids[11].transform.localScale.y,polaroids[11].transform.localScale.z);
					}
					if(venue=="RocqueRecords")
					{
						polaroids[0].transform.localScale = new Vector3(polaroids[0].transform.localScale.x,-polaroids[0].transform.localScale.y,polaroids[0].transform.localScale.z);
						polaroids[1].transform.localScale = new Vector3(polaroids[1].transform.localScale.x,-polaroids[1].transform.localScale.y,polaroids[1].transform.localScale.z);
						polaroids[2].transform.localScale = new Vector3(polaroids[2].transform.localScale.x,-polaroids[2].transform.localScale.y,polaroids[2].transform.localScale.z);
					}
					
					// Builds a two-digit clip name: song_0 with 1–9 gives song_01 to song_09, and
					// song_ with 10–16 gives song_10 to song_16. Mode 2 then appends a random
					// character suffix. Song 17 uses a fixed clip name with mode 3, which adds no
					// suffix.
					string song_string = "song_0";
					
					if(i+1 == 17)
						PlaySoundEffect("song_17_woo_hoo",3);
					else
					{
						if(i+1 > 9)
							song_string = "song_";
						
						PlaySoundEffect(song_string+(i+1),2);
					}
					
					// previous_menu records where B on the joining screen should return.
					main_camera.animation.Play("song_to_joining");
					previous_menu = 2;
					menu_index = 8; //joining song
				}
			}
		}
		else if(menu_index==3) //options
		{
			// Six hit boxes from the cached centres: 1 lyrics no, 2 lyrics yes, 3 cards no, 4
			// cards yes, 5 reset career (1.4 by 0.9) and 6 the volume heart (0.3 wide, following
			// the heart). Where boxes overlap, the later one wins.
			for(current_cursor=0; current_cursor<1; current_cursor++)
			{
				Vector3 cursor_dimensions = cursor[current_cursor].transform.eulerAngles;
					
				const float cursor_width = 0.1f;
				const float cursor_height = 0.1f;
				const float box_width = 0.45f;
				const float box_height = 0.3f;
				
				if(IsInRect(current_cursor_position[current_cursor].x+0.4f*Mathf.Sin(Mathf.Deg2Rad*cursor_dimensions.y),
					current_cursor_position[current_cursor].z+0.4f*Mathf.Cos(Mathf.Deg2Rad*cursor_dimensions.y),
					cursor_width, cursor_height, lyrics_no_location.x, lyrics_no_location.z, box_width, box_height))
					currently_touching[current_cursor] = 1;
				if(IsInRect(current_cursor_position[current_cursor].x+0.4f*Mathf.Sin(Mathf.Deg2Rad*cursor_dimensions.y),
					current_cursor_position[current_cursor].z+0.4f*Mathf.Cos(Mathf.Deg2Rad*cursor_dimensions.y),
					cursor_width, cursor_height, lyrics_yes_location.x, lyrics_yes_location.z, box_width, box_height))
					currently_touching[current_cursor] = 2;
				if(IsInRect(current_cursor_position[current_cursor].x+0.4f*Mathf.Sin(Mathf.Deg2Rad*cursor_dimensions.y),
					current_cursor_position[current_cursor].z+0.4f*Mathf.Cos(Mathf.Deg2Rad*cursor_dimensions.y),
					cursor_width, cursor_height, cards_no_location.x, cards_no_location.z, box_width, box_height))
					currently_touching[current_cursor] = 3;
				if(IsInRect(current_cursor_position[current_cursor].x+0.4f*Mathf.Sin(Mathf.Deg2Rad*cursor_dimensions.y),
					current_cursor_position[current_cursor].z+0.4f*Mathf.Cos(Mathf.Deg2Rad*cursor_dimensions.y),
					cursor_width, cursor_height, cards_yes_location.x, cards_yes_location.z, box_width, box_height))
					currently_touching[current_cursor] = 4;
				if(IsInRect(current_cursor_position[current_cursor].x+0.4f*Mathf.Sin(Mathf.Deg2Rad*cursor_dimensions.y),
					current_cursor_position[current_cursor].z+0.4f*Mathf.Cos(Mathf.Deg2Rad*cursor_dimensions.y),
					cursor_width, cursor_height, reset_location.x, reset_location.z, 1.4f, 0.9f))
					currently_touching[current_cursor] = 5;
				if(IsInRect(current_cursor_position[current_cursor].x+0.4f*Mathf.Sin(Mathf.Deg2Rad*cursor_dimensions.y),
					current_cursor_position[current_cursor].z+0.4f*Mathf.Cos(Mathf.Deg2Rad*cursor_dimensions.y),
					cursor_width, cursor_height, heart_location.x, heart_location.z, 0.3f, box_height))
					currently_touching[current_cursor] = 6;
			}
			
			// Per-item guard so that the leave pass and the enter pass below cannot both swap the
			// same pair in one frame, which would cancel the swap.
			bool[] already_pressed = new bool[6];
			
			for(current_cursor=0; current_cursor<1; current_cursor++)
			{
				// Leave pass: when the touched item has changed, the hover preview of the item
				// just left is undone, unless another remote now touches it. Hovering the choice
				// that is not active swaps both pairs of that setting as a preview, and leaving
				// swaps them back. Reset and heart swap unconditionally.
				if(options_highlighted[current_cursor]!=currently_touching[current_cursor])
				{
					if(options_highlighted[current_cursor]==1&&!OtherHighlighted(currently_touching,current_cursor,0)) //not yet highlighted item
					{
						if(g_d_s.lyrics_on==1&&!already_pressed[0])
						{
							already_pressed[0] = true;
							Vector3 temp = lyrics_no_off.transform.position;
							lyrics_no_off.transform.position = lyrics_no_on.transform.position;
							lyrics_no_on.transform.position = temp;

							temp = lyrics_yes_off.transform.position;
							lyrics_yes_off.transform.position = lyrics_yes_on.transform.position;
							lyrics_yes_on.transform.position = temp;
						}
					}
					if(options_highlighted[current_cursor]==2&&!OtherHighlighted(currently_touching,current_cursor,1)) //not yet highlighted item
					{
						if(g_d_s.lyrics_on==0&&!already_pressed[1])
						{
							already_pressed[1] = true;
							Vector3 temp = lyrics_no_off.transform.position;
							lyrics_no_off.transform.position = lyrics_no_on.transform.position;
							lyrics_no_on.transform.position = temp;

							temp = lyrics_yes_off.transform.position;
							lyrics_yes_off.transform.position = lyrics_yes_on.transform.position;
							lyrics_yes_on.transform.position = temp;
						}
					}
					if(options_highlighted[current_cursor]==3&&!OtherHighlighted(currently_touching,current_cursor,2)) //not yet highlighted item
					{
						if(g_d_s.cards_on==1&&!already_pressed[2])
						{
							already_pressed[2] = true;
							Vector3 temp = cards_yes_off.transform.position;
							cards_yes_off.transform.position = cards_yes_on.transform.position;
							cards_yes_on.transform.position = temp;

							temp = cards_no_off.transform.position;
							cards_no_off.transform.position = cards_no_on.transform.position;
							cards_no_on.transform.position = temp;
						}
					}
					if(options_highlighted[current_cursor]==4&&!OtherHighlighted(currently_touching,current_cursor,3)) //not yet highlighted item
					{
						if(g_d_s.cards_on==0&&!already_pressed[3])
						{
							already_pressed[3] = true;
							Vector3 temp = cards_yes_off.transform.position;
							cards_yes_off.transform.position = cards_yes_on.transform.position;
							cards_yes_on.transform.position = temp;

							temp = cards_no_off.transform.position;
							cards_no_off.transform.position = cards_no_on.transform.position;
							cards_no_on.transform.position = temp;
						}
					}
					if(options_highlighted[current_cursor]==5&&!OtherHighlighted(currently_touching,current_cursor,4)) //not yet highlighted item
					{
						Vector3 temp = reset_career_off.transform.position;
						reset_career_off.transform.position = reset_career_on.transform.position;
						reset_career_on.transform.position = temp;
					}
					if(options_highlighted[current_cursor]==6&&!OtherHighlighted(currently_touching,current_cursor,5)) //not yet highlighted item
					{
						Vector3 temp = heart_off.transform.position;
						heart_off.transform.position = heart_on.transform.position;
						heart_on.transform.position = temp;

						heart_highlighted = !heart_highlighted;
					}
				}
			}
			
			// Enter pass: previews a newly touched item. Example: with lyrics on (1), the pointer
			// moves onto item 1 (no) and both lyrics pairs swap so that no looks selected. If A is
			// not pressed, leaving item 1 on a later frame swaps them back.
			for(current_cursor=0; current_cursor<1; current_cursor++)
			{
				if(options_highlighted[current_cursor]!=1&&currently_touching[current_cursor]==1&&!already_pressed[0]) //not yet highlighted item
				{
					if(g_d_s.lyrics_on==1)
					{
						already_pressed[0] = true;
						Vector3 temp = lyrics_no_off.transform.position;
						lyrics_no_off.transform.position = lyrics_no_on.transform.position;
						lyrics_no_on.transform.position = temp;

						temp = lyrics_yes_off.transform.position;
						lyrics_yes_off.transform.position = lyrics_yes_on.transform.position;
						lyrics_yes_on.transform.position = temp;
					}
				}
				else if(options_highlighted[current_cursor]!=2&&currently_touching[current_cursor]==2&&!already_pressed[1]) //not yet highlighted item
				{
					if(g_d_s.lyrics_on==0)
					{
						already_pressed[1] = true;
						Vector3 temp = lyrics_no_off.transform.position;
						lyrics_no_off.transform.position = lyrics_no_on.transform.position;
						lyrics_no_on.transform.position = temp;

						temp = lyrics_yes_off.transform.position;
						lyrics_yes_off.transform.position = lyrics_yes_on.transform.position;
						lyrics_yes_on.transform.position = temp;
					}
				}
				else if(options_highlighted[current_cursor]!=3&&currently_touching[current_cursor]==3&&!already_pressed[2]) //not yet highlighted item
				{
					if(g_d_s.cards_on==1)
					{
						already_pressed[2] = true;
						Vector3 temp = cards_no_off.transform.position;
						cards_no_off.transform.position = cards_no_on.transform.position;
						cards_no_on.transform.position = temp;

						temp = cards_yes_off.transform.position;
						cards_yes_off.transform.position = cards_yes_on.transform.position;
						cards_yes_on.transform.position = temp;
					}
				}
				else if(options_highlighted[current_cursor]!=4&&currently_touching[current_cursor]==4&&!already_pressed[3]) //not yet highlighted item
				{
					if(g_d_s.cards_on==0)
					{
						already_pressed[3] = true;
						Vector3 temp = cards_no_off.transform.position;
						cards_no_off.transform.position = cards_no_on.transform.position;
						cards_no_on.transform.position = temp;

						temp = cards_yes_off.transform.position;
						cards_yes_off.transform.position = cards_yes_on.transform.position;
						cards_yes_on.transform.position = temp;
					}
				}
				else if(options_highlighted[current_cursor]!=5&&currently_touching[current_cursor]==5&&!already_pressed[4]) //not yet highlighted item
				{
					already_pressed[4] = true;
					Vector3 temp = reset_career_off.transform.position;
					reset_career_off.transform.position = reset_career_on.transform.position;
					reset_career_on.transform.position = temp;
				}
				else if(options_highlighted[current_cursor]!=6&&currently_touching[current_cursor]==6&&!already_pressed[5]) //not yet highlighted item
				{
					already_pressed[5] = true;
					Vector3 temp = heart_off.transform.position;
					heart_off.transform.position = heart_on.transform.position;
					heart_on.transform.position = temp;
					
					heart_highlighted = !heart_highlighted;
				}
				
			}
			
			// Fresh guards for the A press. The preview has already swapped the pairs, so setting
			// the value only makes it stick: after SetLyricsOn(0) on item 1, lyrics_on is 0 and
			// leaving item 1 no longer swaps back.
			already_pressed = new bool[6];
			for(current_cursor=0; current_cursor<1; current_cursor++)
			{
				if(!MainCameraIsAnimating()&&!A_pressed) 
				{
					if(WiiInput.GetRemote(current_cursor).GetButtonDown(WiiButton.A)||(Input.GetKeyDown(KeyCode.V)&&current_cursor==0))
					{
						A_pressed = true;
						
						if(currently_touching[current_cursor]==1&&g_d_s.lyrics_on==1&&!already_pressed[1])
						{
							already_pressed[0] = true;
							g_d_s.SetLyricsOn(0);
						}
						if(currently_touching[current_cursor]==2&&g_d_s.lyrics_on==0&&!already_pressed[0])
						{
							already_pressed[1] = true;
							g_d_s.SetLyricsOn(1);
						}
						if(currently_touching[current_cursor]==3&&g_d_s.cards_on==1&&!already_pressed[3])
						{
							already_pressed[2] = true;
							g_d_s.SetCardsOn(0);
						}
						if(currently_touching[current_cursor]==4&&g_d_s.cards_on==0&&!already_pressed[2])
						{
							already_pressed[3] = true;
							g_d_s.SetCardsOn(1);
						}
						// Reset opens the confirmation (menu 7): the title and the no button move
						// back in, and yes stays out until the pointer is on it.
						if(currently_touching[current_cursor]==5&&menu_index!=7)
						{
							menu_index = 7;
							confirm_career.transform.Translate(10,0,0);
							confirm_no.transform.Translate(10,0,0);
						}
					}
				}
			}
			for(current_cursor=0; current_cursor<1; current_cursor++)
			{
				if(!MainCameraIsAnimating())
				{
					// PLUS or L nudges the volume heart 0.02 units to the right. If the hover look
					// is off, the pair is swapped so heart_on can be moved, then swapped back
					// afterwards, so the look is unchanged while the visible heart has moved.
					if(WiiInput.GetRemote(current_cursor).GetButtonDown(WiiButton.PLUS)||Input.GetKeyDown(KeyCode.L))
					{
						bool is_highlighted = heart_highlighted;
						
						if(!is_highlighted)
						{
							Vector3 temp = heart_off.transform.position;
							heart_off.transform.position = heart_on.transform.position;
							heart_on.transform.position = temp;

							heart_highlighted = !heart_highlighted;
						}
						
						PlaySoundEffect("hover_3",3);
						
						float x_offset = 0.02f;
						heart_location = new Vector3(heart_on.transform.position.x+x_offset,heart_on.transform.position.y,heart_on.transform.position.z);
						
						float heart_volume = 0;
						
						// Clamps x to -18.53 … -17.47 and converts it to a 0–10 volume by 10·(x +
						// 18.53)/1.04, written as x+20-1.47. Example: x -18.01 gives 10·0.52/1.04
						// = 5. This undoes the placement -18.53 + 1.04·volume/10 used in Start.
						if(heart_location.x<(-18.53f))
						{
							heart_location.x = -18.53f;
							heart_volume = 0;
						}
						else if(heart_location.x>(-17.47f))
						{
							heart_location.x = -17.47f;
							heart_volume = 10;
						}
						else
							heart_volume = 10*(heart_location.x+20-1.47f)/1.04f;
						
						heart_on.transform.position = heart_location;

						if(!is_highlighted)
						{
							Vector3 temp = heart_off.transform.position;
							heart_off.transform.position = heart_on.transform.position;
							heart_on.transform.position = temp;

							heart_highlighted = !heart_highlighted;
						}
						
						// The hover sound above plays before the new volume is stored, so it uses
						// the previous level.
						g_d_s.SetSFXVolume(heart_volume);
						
						options_highlighted[current_cursor] = currently_touching[current_cursor];
						// break leaves the cursor loop, so the MINUS handler, the drag handler and
						// the final options_highlighted update are skipped this frame; the line
						// above records the touch instead.
						break;
					}
				}
				if(!MainCameraIsAnimating())
				{
					if(WiiInput.GetRemote(current_cursor).GetButtonDown(WiiButton.MINUS)||Input.GetKeyDown(KeyCode.Minus))
					{
						bool is_highlighted = heart_highlighted;
						
						if(!is_highlighted)
						{
							Vector3 temp = heart_off.transform.position;
							heart_off.transform.position = heart_on.transform.position;
							heart_on.transform.position = temp;

							heart_highlighted = !heart_highlighted;
						}
						
						PlaySoundEffect("hover_3",3);
						
						// MINUS or the minus key does the same with a 0.02 step to the left.
						float x_offset = -0.02f;
						heart_location = new Vector3(heart_on.transform.position.x+x_offset,heart_on.transform.position.y,heart_on.transform.position.z);
						
						float heart_volume = 0;
						
						if(heart_location.x<(-18.53f))
						{
							heart_location.x = -18.53f;
							heart_volume = 0;
						}
						else if(heart_location.x>(-17.47f))
						{
							heart_location.x = -17.47f;
							heart_volume = 10;
						}
						else
							heart_volume = 10*(heart_location.x+20-1.47f)/1.04f;
						
						heart_on.transform.position = heart_location;

						if(!is_highlighted)
						{
							Vector3 temp = heart_off.transform.position;
							heart_off.transform.position = heart_on.transform.position;
							heart_on.transform.position = temp;

							heart_highlighted = !heart_highlighted;
						}
						
						g_d_s.SetSFXVolume(heart_volume);
						
						options_highlighted[current_cursor] = currently_touching[current_cursor];
						break;
					}
				}
				if(!MainCameraIsAnimating())
				{
					// Holding A or V on the heart drags it: heart_location.x becomes the cursor's
					// own x, not the forward hit point, and is then clamped and converted as
					// above. The hover sound plays only when the computed volume differs from the
					// stored one.
					if(WiiInput.GetRemote(current_cursor).GetButton(WiiButton.A)||(Input.GetKey(KeyCode.V)&&current_cursor==0))
					{
						if(currently_touching[current_cursor]==6)
						{
							if(!heart_highlighted)
							{
								Vector3 temp = heart_off.transform.position;
								heart_off.transform.position = heart_on.transform.position;
								heart_on.transform.position = temp;

								heart_highlighted = !heart_highlighted;
							}
							
							Vector3 current_position = cursor[current_cursor].transform.position;
							float x_offset = current_position.x-heart_on.transform.position.x;
							heart_location = new Vector3(heart_on.transform.position.x+x_offset,heart_on.transform.position.y,heart_on.transform.position.z);
							
							float heart_volume = 0;
							
							if(heart_location.x<(-18.53f))
							{
								heart_location.x = -18.53f;
								heart_volume = 0;
							}
							else if(heart_location.x>(-17.47f))
							{
								heart_location.x = -17.47f;
								heart_volume = 10;
							}
							else
								heart_volume = 10*(heart_location.x+20-1.47f)/1.04f;
							
							if(heart_volume!=g_d_s.SFX_volume)
								PlaySoundEffect("hover_3",3);
							
							heart_on.transform.position = heart_location;
							g_d_s.SetSFXVolume(heart_volume);
						}
					}
				}
				
				// Remembers this frame's touch for the leave and enter passes on the next frame.
				options_highlighted[current_cursor] = currently_touching[current_cursor];
			}
		}
		else if(menu_index==4 && !main_camera.animation.IsPlaying("main_to_credits"))
		{
			credits_camera.camera.enabled = true;
			
			credits_speed_multiplier = 1;
			line_movement.y = 0.01f;
			
			menu_index = 5;
			
			ShowCredits();
		}
		else if(menu_index==5)
		{
			// The multiplier is reset each frame, so speed 3 lasts only while A or V is held.
			// Holding during a camera clip keeps speed 1.
			credits_speed_multiplier = 1;
			if(WiiInput.GetRemote(0).GetButton(WiiButton.A)||Input.GetKey(KeyCode.V))
			{
				if(!MainCameraIsAnimating())
					credits_speed_multiplier = 3;
			}

			MoveCredits();
		}
		else if(menu_index==7) //are you sure?
		{
			// Tests the 0.8-square yes box against each of the four entries of
			// current_cursor_position. Entries 1 to 3 are the zero vector set at the top of
			// Update.
			bool touching_yes = false;
			for( current_cursor=0; current_cursor<4; current_cursor++)
			{
				Vector3 cursor_dimensions = cursor[current_cursor].transform.eulerAngles;
				if(IsInRect(current_cursor_position[current_cursor].x+0.4f*Mathf.Sin(Mathf.Deg2Rad*cursor_dimensions.y),
					current_cursor_position[current_cursor].z+0.4f*Mathf.Cos(Mathf.Deg2Rad*cursor_dimensions.y),
					0.1f, 0.1f, confirm_location.x, confirm_location.z, 0.8f, 0.8f))
					touching_yes = true;
			}
			
			// Swaps which confirm button is moved in only when the touch state changes: on the yes
			// box, yes moves in and no moves out; off it, the reverse.
			if(!touching_yes)
			{
				if(prev_confirm)
				{
					confirm_yes.transform.Translate(-10,0,0);
					confirm_no.transform.Translate(10,0,0);
					prev_confirm = false;
				}
			}
			else if(!prev_confirm)
			{
				confirm_yes.transform.Translate(10,0,0);
				confirm_no.transform.Translate(-10,0,0);
				prev_confirm = true;
			}
			
			// The hover step above runs first, so on a press exactly one of yes or no is in, and
			// each outcome moves the title and that button back out. No returns to options. Yes
			// sets the career level to 0, saves, and returns to menu 1 with the options_to_main
			// clip.
			if(!A_pressed&&!MainCameraIsAnimating())
			{
				if(Input.GetKeyDown(KeyCode.V)||WiiInput.GetRemote(0).GetButtonDown(WiiButton.A))
				{
					A_pressed = true;
					
					if(!touching_yes)
					{
						confirm_career.transform.Translate(-10,0,0);
						confirm_no.transform.Translate(-10,0,0);
						menu_index = 3;
						prev_confirm = false;
					}
					else
					{
						g_d_s.SetCareerLevel(0);
						
						confirm_career.transform.Translate(-10,0,0);
						confirm_yes.transform.Translate(-10,0,0);
						old_color = new_color;
						new_color = new Color(0.45098039215f,0.76470588235f,0.92941176470f);
						full_time = 0.5f;
						elapsed_time = 0;
						menu_index = 1;
						prev_confirm = false;
						
						g_d_s.SaveData("savedata");
						
						main_camera.animation.Play("options_to_main");
					}
				}
			}
		}
		else if(menu_index==8) //joining a game
		{
			// Remote 0 or V toggles player 1's ready marker by negating its y scale. The flag
			// comes from the sign before the flip, with negative meaning the player joins, so the
			// flag follows the marker rather than being toggled on its own. A1_up blocks a second
			// toggle until a frame without a new press.
			if(A1_up&&!MainCameraIsAnimating())
			{
				if(Input.GetKeyDown(KeyCode.V)||WiiInput.GetRemote(0).GetButtonDown(WiiButton.A))
				{
					A1_up = false;
					if(ready_1.transform.localScale.y<0)
						g_d_s.is_active_player[0] = true;
					else
						g_d_s.is_active_player[0] = false;
					ready_1.transform.localScale = new Vector3(ready_1.transform.localScale.x,-ready_1.transform.localScale.y,ready_1.transform.localScale.z);
				}
			}
			
			// Remotes 1 to 3 toggle players 2 to 4 the same way, with no keyboard key.
			if(A2_up&&!MainCameraIsAnimating())
			{
				if(WiiInput.GetRemote(1).GetButtonDown(WiiButton.A))
				{
					A2_up = false;
					if(ready_2.transform.localScale.y<0)
						g_d_s.is_active_player[1] = true;
					else
						g_d_s.is_active_player[1] = false;
					ready_2.transform.localScale = new Vector3(ready_2.transform.localScale.x,-ready_2.transform.localScale.y,ready_2.transform.localScale.z);
				}
			}
			
			if(A3_up&&!MainCameraIsAnimating())
			{
				if(WiiInput.GetRemote(2).GetButtonDown(WiiButton.A))
				{
					A3_up = false;
					if(ready_3.transform.localScale.y<0)
						g_d_s.is_active_player[2] = true;
					else
						g_d_s.is_active_player[2] = false;
					ready_3.transform.localScale = new Vector3(ready_3.transform.localScale.x,-ready_3.transform.localScale.y,ready_3.transform.localScale.z);
				}
			}
			
			if(A4_up&&!MainCameraIsAnimating())
			{
				if(WiiInput.GetRemote(3).GetButtonDown(WiiButton.A))
				{
					A4_up = false;
					if(ready_4.transform.localScale.y<0)
						g_d_s.is_active_player[3] = true;
					else
						g_d_s.is_active_player[3] = false;
					ready_4.transform.localScale = new Vector3(ready_4.transform.localScale.x,-ready_4.transform.localScale.y,ready_4.transform.localScale.z);
				}
			}
			
			// B from any remote backs out. The venue swap and polaroid flips are repeated, which
			// undoes them, and the camera returns to the menu stored in previous_menu. Setting
			// B_pressed here makes the general B handler below skip this press.
			if(!B_pressed&&!MainCameraIsAnimating())
			{
				if(Input.GetKeyDown(KeyCode.B)||WiiInput.GetRemote(0).GetButtonDown(WiiButton.B)||
				   WiiInput.GetRemote(1).GetButtonDown(WiiButton.B)||
				   WiiInput.GetRemote(2).GetButtonDown(WiiButton.B)||
				   WiiInput.GetRemote(3).GetButtonDown(WiiButton.B))
				{
					B_pressed = true;
					
					if(venue=="BigConcert")
					{
						Vector3 temp = big_time_concert.transform.position;
						big_time_concert.transform.position = rocque_records.transform.position;
				     	rocque_records.transform.position = temp;
				     	polaroids[12].transform.localScale = new Vector3(polaroids[12].transform.localScale.x,-polaroids[12].transform.localScale.y,polaroids[12].transform.localScale.z);
				     	polaroids[13].transform.localScale = new Vector3(polaroids[13].transform.localScale.x,-polaroids[13].transform.localScale.y,polaroids[13].transform.localScale.z);
				     	polaroids[14].transform.localScale = new Vector3(polaroids[14].transform.localScale.x,-polaroids[14].transform.localScale.y,polaroids[14].transform.localScale.z);
					}
					if(venue=="GustavosMansion")
					{
						Vector3 temp = gustavos_mansion.transform.position;
						gustavos_mansion.transform.position = rocque_records.transform.position;
				     	rocque_records.transform.position = temp;
						polaroids[6].transform.localScale = new Vector3(polaroids[6].transform.localScale.x,-polaroids[6].transform.localScale.y,polaroids[6].transform.localScale.z);
						polaroids[7].transform.localScale = new Vector3(polaroids[7].transform.localScale.x,-polaroids[7].transform.localScale.y,polaroids[7].transform.localScale.z);
						polaroids[8].transform.localScale = new Vector3(polaroids[8].transform.localScale.x,-polaroids[8].transform.localScale.y,polaroids[8].transform.localScale.z);
					}
					if(venue=="PalmWoods")
					{
						Vector3 temp = palm_woods.transform.position;
						palm_woods.transform.position = rocque_records.transform.position;
				     	rocque_records.transform.position = temp;
				     	polaroids[3].transform.localScale = new Vector3(polaroids[3].transform.localScale.x,-polaroids[3].transform.localScale.y,polaroids[3].transform.localScale.z);
				     	polaroids[4].transform.localScale = new Vector3(polaroids[4].transform.localScale.x,-polaroids[4].transform.localScale.y,polaroids[4].transform.localScale.z);
				     	polaroids[5].transform.localScale = new Vector3(polaroids[5].transform.localScale.x,-polaroids[5].transform.localScale.y,polaroids[5].transform.localScale.z);
					}
					if(venue=="SmallConcert")
					{
						Vector3 temp = the_beach_concert.transform.position;
						the_beach_concert.transform.position = rocque_records.transform.position;
				     	rocque_records.transform.position = temp;
				     	polaroids[9].transform.localScale = new Vector3(polaroids[9].transform.localScale.x,-polaroids[9].transform.localScale.y,polaroids[9].transform.localScale.z);
				     	polaroids[10].transform.localScale = new Vector3(polaroids[10].transform.localScale.x,-polaroids[10].transform.localScale.y,polaroids[10].transform.localScale.z);
				     	polaroids[11].transform.localScale = new Vector3(polaroids[11].transform.localScale.x,-polaroids[11].transform.localScale.y,polaroids[11].transform.localScale.z);
					}
					if(venue=="RocqueRecords")
					{
						polaroids[0].transform.localScale = new Vector3(polaroids[0].transform.localScale.x,-polaroids[0].transform.localScale.y,polaroids[0].transform.localScale.z);
						polaroids[1].transform.localScale = new Vector3(polaroids[1].transform.localScale.x,-polaroids[1].transform.localScale.y,polaroids[1].transform.localScale.z);
						polaroids[2].transform.localScale = new Vector3(polaroids[2].transform.localScale.x,-polaroids[2].transform.localScale.y,polaroids[2].transform.localScale.z);
					}
					
					if(previous_menu==1)
					{
						menu_index = 1;
						old_color = new_color;
						new_color = new Color(0.45098039215f,0.76470588235f,0.92941176470f);
						full_time = 0.5f;
						elapsed_time = 0;
					
						main_camera.animation.Play("joining_to_career");
					}
					if(previous_menu==2)
					{
						menu_index = 2;
						old_color = new_color;
						new_color = new Color(0.14117647058f,0.12156862745f,0.12549019607f);
						full_time = 0.5f;
						elapsed_time = 0;
					
						main_camera.animation.Play("joining_to_song");
					}
				}
			}
			
			// Key 1 or ONE on any remote starts the load, but only if at least one player has
			// joined; otherwise the press is ignored. The scene itself loads at the top of a later
			// Update.
			if(!MainCameraIsAnimating())
			{
				if(Input.GetKeyDown(KeyCode.Alpha1)||WiiInput.GetRemote(0).GetButtonDown(WiiButton.ONE)||
				   WiiInput.GetRemote(1).GetButtonDown(WiiButton.ONE)||
				   WiiInput.GetRemote(2).GetButtonDown(WiiButton.ONE)||
				   WiiInput.GetRemote(3).GetButtonDown(WiiButton.ONE))
				{
					bool selected_active = false;
					for(int i=0; i<4; i++)
						if(g_d_s.is_active_player[i])
							selected_active = true;
							
					if(selected_active)
					{
						trigger_scene_switch = true;
						
						main_camera.animation.Play("joining_to_loading");
					}
				}
			}
		}
		
		// Set by any transition below, so the B handler and the Home menu ignore this frame.
		bool menu_selected = false;
		
		// Advances the splash chain when its timer runs out, or on A or V while on menu 0 to skip
		// ahead. Nothing happens while a listed camera clip plays, so each step waits for both the
		// timer and the previous clip.
		if(splash_timer > splash_time_limit || (!A_pressed && menu_index == 0 && (Input.GetKeyDown(KeyCode.V) || WiiInput.GetRemote(0).GetButtonDown(WiiButton.A))))
		{
			if(!MainCameraIsAnimating())
			{
				A_pressed = true;
				
				old_color = new_color;
				full_time = 0.5f;
				elapsed_time = 0;
				
				splash_timer = 0;
				
				// Negative counts walk the splash steps -1, -2, -11, -3, -4, -5 and -6. Each step
				// plays its clip and sets the next limit: 3, 0.25, 3, 3, 0.25 and 8 seconds, then
				// 0 at the title. Steps -11, -3 and -4 set no colour of their own, so they fade to
				// black.
				if(pre_menu_count < 0)
				{
					new_color = Color.black;
					
					if(pre_menu_count == -1)
					{
						new_color = Color.white;
						splash_time_limit = 3;
						pre_menu_count = -2;
						
						main_camera.animation.Play("safety_to_nick");
					}
					else if(pre_menu_count == -2)
					{
						new_color = Color.white;
						splash_time_limit = 0.25f;
						pre_menu_count = -11;
						
						main_camera.animation.Play("nick_to_white");
					}
					else if(pre_menu_count == -11)
					{
						splash_time_limit = 3;
						pre_menu_count = -3;
						
						main_camera.animation.Play("white_to_gamemill");
					}
					else if(pre_menu_count == -3)
					{
						splash_time_limit = 3;
						pre_menu_count = -4;
						
						main_camera.animation.Play("gamemill_to_tinderbox");
					}
					else if(pre_menu_count == -4)
					{
						splash_time_limit = 0.25f;
						pre_menu_count = -5;
						
						main_camera.animation.Play("tinderbox_to_black");
					}
					else if(pre_menu_count == -5)
					{
						splash_time_limit = 8;
						pre_menu_count = -6;
						new_color = new Color(0.27450983315f, 0.3372549019f, 0.650980392f);
						
						main_camera.animation.Play("black_to_reminder");
					}
					else if(pre_menu_count == -6)
					{
						// A limit of 0 stops the timer, so the title waits for a press;
						// pre_menu_count 0 also lets the save check start.
						splash_time_limit = 0;
						pre_menu_count = 0;
						new_color = new Color(0.29019608269f, 0.29803922631f, 0.627450982f);
						
						main_camera.animation.Play("reminder_to_title");
					}
				}
				else if(g_d_s.save_check_done)
				{
					// From the title, A or V enters menu 1 only after the save check has finished.
					// Before that, the press is taken but does nothing.
					menu_index = 1;
					new_color = new Color(0.45098039215f,0.76470588235f,0.92941176470f);
					
					main_camera.animation.Play("title_to_main");
				}
				
				menu_selected = true;
			}
		}
		// The four menu 1 handlers test the same press, and remote 0's highlighted item decides
		// which one acts. Each checks !A_pressed, so once one acts the rest skip the press.
		if(!A_pressed && !MainCameraIsAnimating() && menu_index == 1 && 
				(WiiInput.GetRemote(0).GetButtonDown(WiiButton.A) || Input.GetKeyDown(KeyCode.V)))
		{
			if(currently_highlighted[0]==1)
			{
				A_pressed = true;
				
				main_camera.animation.Play("career_to_joining");
				//get the LEVEL character
				int song_to_play = g_d_s.career_level;
				if(song_to_play>=17)
					song_to_play = 15;
				
				if(song_to_play==0)
				{
					g_d_s.song_name = "01 - Big Night";
					venue = "RocqueRecords";
				}
				else if(song_to_play==1)
				{
					g_d_s.song_name = "02 - I Know You Know";
					venue = "RocqueRecords";
				}
				else if(song_to_play==2)
				{
					g_d_s.song_name = "03 - Cover Girl";
					venue = "RocqueRecords";
				}
				else if(song_to_play==3)
				{
					g_d_s.song_name = "04 - Count On You";
					venue = "PalmWoods";
				}
				else if(song_to_play==4)
				{
					g_d_s.song_name = "05 - Boyfriend";
					venue = "PalmWoods";
				}
				else if(song_to_play==5)
				{
					g_d_s.song_name = "06 - Oh Yeah";
					venue = "PalmWoods";
				}
				else if(song_to_play==6)
				{
					g_d_s.song_name = "07 - Elevate";
					venue = "GustavosMansion";
				}
				else if(song_to_play==7)
				{
					g_d_s.song_name = "08 - Til I Forget About You";
					venue = "GustavosMansion";
				}
				else if(song_to_play==8)
				{
					g_d_s.song_name = "09 - Time Of Our Life";
					venue = "GustavosMansion";
				}
				else if(song_to_play==9)
				{
					g_d_s.song_name = "10 - Superstar";
					venue = "SmallConcert";
				}
				else if(song_to_play==10)
				{
					g_d_s.song_name = "11 - You're Not Alone";
					venue = "SmallConcert";
				}
				else if(song_to_play==11)
				{
					g_d_s.song_name = "12 - Love Me Love Me";
					venue = "SmallConcert";
				}
				else if(song_to_play==12)
				{
					g_d_s.song_name = "13 - All Over Again";
					venue = "BigConcert";
				}
				else if(song_to_play==13)
				{
					g_d_s.song_name = "14 - Worldwide";
					venue = "BigConcert";
				}
				else if(song_to_play==14)
				{
					g_d_s.song_name = "15 - No Idea";
					venue = "BigConcert";
				}
				else if(song_to_play==15)
				{
					g_d_s.song_name = "16 - If I Ruled The World (Featuring Iyaz)";
					venue = "BigConcert";
				}
				else if(song_to_play==16)
				{
					g_d_s.song_name = "17 - Windows Down";
					venue = "SmallConcert";
				}
				
				g_d_s.is_career_mode = true;
				g_d_s.song_number = song_to_play+1;
				
				old_color = new_color;
				new_color = new Color(0.14117647058f,0.12156862745f,0.12549019607f);
				full_time = 0.5f;
				elapsed_time = 0;
				
				// Same venue swap and polaroid flips as a free-play pick, so B on the joining
				// screen can undo them.
				if(venue=="BigConcert")
				{
					Vector3 temp = big_time_concert.transform.position;
					big_time_concert.transform.position = rocque_records.transform.position;
			     	rocque_records.transform.position = temp;
			     	polaroids[12].transform.localScale = new Vector3(polaroids[12].transform.localScale.x,-polaroids[12].transform.localScale.y,polaroids[12].transform.localScale.z);
			     	polaroids[13].transform.localScale = new Vector3(polaroids[13].transform.localScale.x,-polaroids[13].transform.localScale.y,polaroids[13].transform.localScale.z);
			     	polaroids[14].transform.localScale = new Vector3(polaroids[14].transform.localScale.x,-polaroids[14].transform.localScale.y,polaroids[14].transform.localScale.z);
				}
				if(venue=="GustavosMansion")
				{
					Vector3 temp = gustavos_mansion.transform.position;
					gustavos_mansion.transform.position = rocque_records.transform.position;
			     	rocque_records.transform.position = temp;
					polaroids[6].transform.localScale = new Vector3(polaroids[6].transform.localScale.x,-polaroids[6].transform.localScale.y,polaroids[6].transform.localScale.z);
					polaroids[7].transform.localScale = new Vector3(polaroids[7].transform.localScale.x,-polaroids[7].transform.localScale.y,polaroids[7].transform.localScale.z);
					polaroids[8].transform.localScale = new Vector3(polaroids[8].transform.localScale.x,-polaroids[8].transform.localScale.y,polaroids[8].transform.localScale.z);
				}
				if(venue=="PalmWoods")
				{
					Vector3 temp = palm_woods.transform.position;
					palm_woods.transform.position = rocque_records.transform.position;
			     	rocque_records.transform.position = temp;
			     	polaroids[3].transform.localScale = new Vector3(polaroids[3].transform.localScale.x,-polaroids[3].transform.localScale.y,polaroids[3].transform.localScale.z);
			     	polaroids[4].transform.localScale = new Vector3(polaroids[4].transform.localScale.x,-polaroids[4].transform.localScale.y,polaroids[4].transform.localScale.z);
			     	polaroids[5].transform.localScale = new Vector3(polaroids[5].transform.localScale.x,-polaroids[5].transform.localScale.y,polaroids[5].transform.localScale.z);
				}
				if(venue=="SmallConcert")
				{
					Vector3 temp = the_beach_concert.transform.position;
					the_beach_concert.transform.position = rocque_records.transform.position;
			     	rocque_records.transform.position = temp;
			     	polaroids[9].transform.localScale = new Vector3(polaroids[9].transform.localScale.x,-polaroids[9].transform.localScale.y,polaroids[9].transform.localScale.z);
			     	polaroids[10].transform.localScale = new Vector3(polaroids[10].transform.localScale.x,-polaroids[10].transform.localScale.y,polaroids[10].transform.localScale.z);
			     	polaroids[11].transform.localScale = new Vector3(polaroids[11].transform.localScale.x,-polaroids[11].transform.localScale.y,polaroids[11].transform.localScale.z);
				}
				if(venue=="RocqueRecords")
				{
					polaroids[0].transform.localScale = new Vector3(polaroids[0].transform.localScale.x,-polaroids[0].transform.localScale.y,polaroids[0].transform.localScale.z);
					polaroids[1].transform.localScale = new Vector3(polaroids[1].transform.localScale.x,-polaroids[1].transform.localScale.y,polaroids[1].transform.localScale.z);
					polaroids[2].transform.localScale = new Vector3(polaroids[2].transform.localScale.x,-polaroids[2].transform.localScale.y,polaroids[2].transform.localScale.z);
				}

				// Mode 1 appends a random character suffix to the clip name.
				PlaySoundEffect("main_career",1);
				previous_menu = 1;
				menu_index = 8; //joining song
				menu_selected = true;
			}
		}
		if(!A_pressed && !MainCameraIsAnimating() && menu_index == 1 && 
				(WiiInput.GetRemote(0).GetButtonDown(WiiButton.A) || Input.GetKeyDown(KeyCode.V)))
		{
			if(currently_highlighted[0]==2)
			{
				A_pressed = true;
				menu_index = 2; //for song selection
				
				old_color = new_color;
				new_color = new Color(0.14117647058f,0.12156862745f,0.12549019607f);
				full_time = 0.5f;
				elapsed_time = 0;
				
				PlaySoundEffect("main_free_play",1);
				
				main_camera.animation.Play("main_to_song_selection");
				menu_selected = true;
			}
		}
		if(!A_pressed && !MainCameraIsAnimating() && menu_index == 1 && 
				(WiiInput.GetRemote(0).GetButtonDown(WiiButton.A) || Input.GetKeyDown(KeyCode.V)))
		{
			if(currently_highlighted[0]==3)
			{
				A_pressed = true;
				menu_index = 3; //for options
				
				old_color = new_color;
				new_color = new Color(0.26666666666f,0.50588235294f,0.6f);
				full_time = 0.5f;
				elapsed_time = 0;
				
				PlaySoundEffect("main_options",1);
				
				main_camera.animation.Play("main_to_options");
				menu_selected = true;
			}
		}
		if(!A_pressed && !MainCameraIsAnimating() && menu_index == 1 
				&& (WiiInput.GetRemote(0).GetButtonDown(WiiButton.A) || Input.GetKeyDown(KeyCode.V)))
		{
			if(currently_highlighted[0]==4)
			{
				A_pressed = true;
				
				menu_index = 4;
				old_color = new_color;
				new_color = Color.black;
				full_time = 0.5f;
				elapsed_time = 0;
				
				PlaySoundEffect("main_credits",1);
				
				main_camera.animation.Play("main_to_credits");
				menu_selected = true;
			}
		}
		
		// B goes back one level: menu 1 to the title, 2 and 3 to menu 1 (options also saves), and
		// 4 and 5 to menu 1 with the credits camera off. On menus 0 and 7 it only sets the latch.
		if (!menu_selected && !B_pressed && !MainCameraIsAnimating() && (Input.GetKeyDown(KeyCode.B) || WiiInput.GetRemote(0).GetButtonDown(WiiButton.B)))
		{
			B_pressed = true;
			menu_selected = true;
			
			if (menu_index > 0)
			{
				if(menu_index == 1)
				{
					old_color = new_color;
					new_color = new Color(0.29019608269f, 0.29803922631f, 0.627450982f);
					full_time = 0.5f;
					elapsed_time = 0;
			
					main_camera.animation.Play("main_to_title");
					menu_index = 0;
				}
				else if(menu_index == 2)
				{
					old_color = new_color;
					new_color = new Color(0.45098039215f,0.76470588235f,0.92941176470f);
					full_time = 0.5f;
					elapsed_time = 0;
				
					main_camera.animation.Play("song_selection_to_main");
					menu_index = 1;
				}
				else if(menu_index == 3)
				{
					old_color = new_color;
					new_color = new Color(0.45098039215f,0.76470588235f,0.92941176470f);
					full_time = 0.5f;
					elapsed_time = 0;
					
					// Options are saved on the way back to menu 1.
					g_d_s.SaveData("savedata");
					
					main_camera.animation.Play("options_to_main");
					menu_index = 1;
				}
				else if(menu_index == 4||menu_index == 5)
				{
					old_color = new_color;
					new_color = new Color(0.45098039215f,0.76470588235f,0.92941176470f);
					full_time = 0.5f;
					elapsed_time = 0;
					
					credits_speed_multiplier = 1;
					credits_camera.camera.enabled = false;
					
					main_camera.animation.Play("credits_to_main");
					menu_index = 1;
				}
			}
		}
		
		// The Home menu is available once the splash chain is over and nothing else acted this
		// frame. Pointer data for remote 0 is re-enabled afterwards.
		if(!menu_selected && pre_menu_count >= 0)
		{
			if(Input.GetKeyDown(KeyCode.H)||WiiInput.GetRemote(0).GetButtonDown(WiiButton.HOME)||
                                           WiiInput.GetRemote(1).GetButtonDown(WiiButton.HOME)||
                                           WiiInput.GetRemote(2).GetButtonDown(WiiButton.HOME)||
                                           WiiInput.GetRemote(3).GetButtonDown(WiiButton.HOME))
			{
				WiiHomeMenu.Show();
                    
				WiiInput.EnableDPD(0);
			}
		}
		
			//A
		if(!Input.GetKeyDown(KeyCode.V)&&
           !WiiInput.GetRemote(0).GetButtonDown(WiiButton.A)&&
           !WiiInput.GetRemote(1).GetButtonDown(WiiButton.A)&&
           !WiiInput.GetRemote(2).GetButtonDown(WiiButton.A)&&
           !WiiInput.GetRemote(3).GetButtonDown(WiiButton.A)||
            (Input.GetKeyUp(KeyCode.V)||
             WiiInput.GetRemote(0).GetButtonUp(WiiButton.A)||
             WiiInput.GetRemote(1).GetButtonUp(WiiButton.A)||
             WiiInput.GetRemote(2).GetButtonUp(WiiButton.A)||
             WiiInput.GetRemote(3).GetButtonUp(WiiButton.A)))
			A_pressed = false;
		
		// These resets run at the very end of Update. && binds tighter than ||, so each flag is
		// set again when no new press began this frame or a release was seen. A_pressed, just
		// above, is cleared the same way across all remotes and V.
		if(!Input.GetKeyDown(KeyCode.V)&&
           !WiiInput.GetRemote(0).GetButtonDown(WiiButton.A)||
            (Input.GetKeyUp(KeyCode.V)||
             WiiInput.GetRemote(0).GetButtonUp(WiiButton.A)))
			A1_up = true;
		// Remotes 1 to 3 have no keyboard key here. Unlike these flags, B_pressed below is cleared
		// only when a release is seen.
		if(!WiiInput.GetRemote(1).GetButtonDown(WiiButton.A)||
			WiiInput.GetRemote(1).GetButtonUp(WiiButton.A))
			A2_up = true;
		if(!WiiInput.GetRemote(2).GetButtonDown(WiiButton.A)||
			WiiInput.GetRemote(2).GetButtonUp(WiiButton.A))
			A3_up = true;
		if(!WiiInput.GetRemote(3).GetButtonDown(WiiButton.A)||
			WiiInput.GetRemote(3).GetButtonUp(WiiButton.A))
			A4_up = true;
		
			//B
		if (Input.GetKeyUp(KeyCode.B)||
			WiiInput.GetRemote(0).GetButtonUp(WiiButton.B)||
			WiiInput.GetRemote(1).GetButtonUp(WiiButton.B)||
			WiiInput.GetRemote(2).GetButtonUp(WiiButton.B)||
			WiiInput.GetRemote(3).GetButtonUp(WiiButton.B))
			B_pressed = false;
	}
}
