/*
 * Runs one song of a rhythm dance game for up to four Wii remote players, from setup through
 * scoring to the results screen. Start finds every scene object it needs by name, loads the song's
 * beat and lyric data through GetSongData, shuffles the dancers and frames the venue camera;
 * Update then drives the session each frame as a state machine over flags such as
 * initial_cutscene, is_playing_cutscene, start_of_song, start_now, paused and end_of_song. During
 * play Update spawns move cards from the beat table, starts the matching dance when a card lands,
 * and judges each player's accelerometer readings against the previous card's move. When the music
 * ends it grades and saves through the shared GlobalDataScript, counts up scores and percentages
 * with ShowNumber, and loads the "Loading" scene for the next song or a menu. PlayCutScene,
 * ShowLyrics with ShowWord, and CameraMovement handle career cutscenes, karaoke text and the
 * orbiting camera.
 */
using UnityEngine;
using System.Collections.Generic;

public class TimeKeeperScript : MonoBehaviour
{

	/// <summary>
	/// Set by the (re)start block in Update; Update then waits for both intro zebra animations to
	/// finish before it clears this flag, unpauses and starts the music.
	/// </summary>
	private bool start_now;

	/// <summary>
	/// Sizes every per-player array made in Start. Several places use four slots directly (remotes
	/// 0 to 3, the per-player name lookups, ShowNumber's range check), so this value cannot be
	/// changed on its own.
	/// </summary>
	private int number_of_players = 4;
	/// <summary>
	/// Recomputed each frame: false when any active player's remote reports NotFound, which shows
	/// the reconnect prompt and halts everything below the controller check.
	/// </summary>
	private bool all_controllers_connected = true;
	/// <summary>
	/// Recomputed each frame: true when at least one active player's remote is present, which
	/// decides whether the minus button may drop the missing players.
	/// </summary>
	private bool any_controllers_connected = true;
	/// <summary>
	/// Idle animation picked at random in Start and reused when PlayCutScene resets the dancers;
	/// the shadow name comes from the same random index.
	/// </summary>
	private string starting_dance_name;
	private string starting_shadow_dance_name;

	private GameObject sound_effects_source;
	private GameObject sound_effects_source_2;

	/// <summary>
	/// Maps an entry of beat_time_array to a move index; copied from DanceMovesScript in Start
	/// together with the two move tables below.
	/// </summary>
	private int[] beat_card_array;
	/// <summary>
	/// Per-move weight that multiplies both the points a player earns and the reachable maximum
	/// added to feedback_record.max_total.
	/// </summary>
	private int[] move_complexity_array;
	/// <summary>
	/// Per-move length in beats; multiplied by beat_length it pushes previous_move_time forward and
	/// so spaces out card spawns.
	/// </summary>
	private float[] move_time_array;
	private int number_of_moves;
	/// <summary>
	/// The song's card sequence; each entry, truncated to int, indexes beat_card_array to choose
	/// the next card's move.
	/// </summary>
	private float[] beat_time_array;
	private int number_of_beats;
	/// <summary>
	/// Seconds per beat as played; it sets dance_speed, the card spacing, the dance crossfade time
	/// and the rhythm of the stage lights.
	/// </summary>
	private float beat_length;
	/// <summary>
	/// Base beat length, used only with number_of_beats to bound how long cards keep being spawned.
	/// </summary>
	private float original_beat_length;
	/// <summary>
	/// Playback speed for every dance clip, (2/3) / beat_length; a 0.5 s beat gives about 1.333.
	/// </summary>
	private float dance_speed;
	/// <summary>
	/// Seconds a card needs to slide from card_start_x to card_end_x; a landing card only changes
	/// the dance if it travelled at least this long.
	/// </summary>
	private float card_movement_time;
	private int beat_time_array_length;
	private int beat_time_index;
	/// <summary>
	/// Song time at which the next card may spawn; it only grows during a run and goes back to 0 on
	/// each (re)start.
	/// </summary>
	private float previous_move_time;
	/// <summary>
	/// Added to each lyric time before the word counts as sung; career_lag applies in career mode
	/// and freeplay_lag otherwise.
	/// </summary>
	private float career_lag;
	private float freeplay_lag;
	/// <summary>
	/// Card templates found by name and kept sorted by name in Start, so cards[k] is the template
	/// for move k.
	/// </summary>
	private List<GameObject> cards;
	/// <summary>
	/// Template used instead of cards[k] when the same move is spawned twice in a row.
	/// </summary>
	private GameObject card_repeat;
	/// <summary>
	/// Move of the last spawned card; -1 after a (re)start so the first card never uses
	/// card_repeat.
	/// </summary>
	private int previously_generated_card_index;
	/// <summary>
	/// Name-sorted objects indexed like cards: the one for a landing move plays "neds_landing", and
	/// the one for the move being judged plays "neds_exit" when a different move lands.
	/// </summary>
	private List<GameObject> neds;
	/// <summary>
	/// Cards on screen in spawn order, each with its instance, x step per second, move index and
	/// time in motion.
	/// </summary>
	private List<InstanceInfo> card_instances;
	private GameObject star;
	private GameObject burst_a;
	private GameObject burst_b;
	private GameObject landing_zone;
	private GameObject camera_parent;
	/// <summary>
	/// Captured in Start from the rig's placement in the scene, so PlayCutScene can put the rig
	/// back before its camera animation runs again.
	/// </summary>
	private Vector3 camera_parent_position;
	private Quaternion camera_parent_rotation;
	private GameObject bank_light_left;
	private GameObject bank_light_right;
	private GameObject[] hanging_light;
	private GameObject[] hanging_light_b;
	private GameObject main_camera;
	private GameObject ui_camera;
	private GameObject cut_camera;
	private GameObject static_a;
	private GameObject static_b;
	private GameObject battery;
	private GameObject recording;
	private GameObject reticle;
	private GameObject black;
	/// <summary>
	/// True from PlayCutScene until the cutscene steps in Update finish; while set, Update returns
	/// before any song logic.
	/// </summary>
	private bool is_playing_cutscene;
	/// <summary>
	/// Set when a cutscene reaches its end; for song 16 in career mode it also lets the end-of-song
	/// branch run while paused.
	/// </summary>
	private bool end_cutscene;
	/// <summary>
	/// Seconds within the current cutscene phase; it is reset only at steps 2 and 3, so step 1
	/// measures talk_length from the start of the cutscene.
	/// </summary>
	private float cutscene_timer;
	/// <summary>
	/// Cutscene phase advanced in Update: 0 static in, 1 talking, 2 static again, 3 fading to
	/// black, then 4 (5 for song 16 at that point), and 8 when song 16 ends at step 2; 4 ends the
	/// cutscene on the next frame.
	/// </summary>
	private int step;
	/// <summary>
	/// Seconds from the start of the cutscene at which the talking phase ends, set per song by
	/// PlayCutScene.
	/// </summary>
	private float talk_length;
	private GameObject zebra_left;
	private GameObject zebra_right;
	/// <summary>
	/// Set while a cutscene is frozen by plus or by a lost remote; it also gates the quit and
	/// restart prompts during a cutscene.
	/// </summary>
	private bool cutscene_paused;
	private GameObject controller_warning;
	private GameObject controller_minus;
	private GameObject pause_message;
	private GameObject instructions;
	/// <summary>
	/// Seconds spent with a frozen cutscene or on the results screen; past 600 Update returns to a
	/// menu.
	/// </summary>
	private float pause_timer;
	private TextMesh out1_info;
	private TextMesh out2_info;
	private TextMesh out3_info;
	private TextMesh out4_info;
	private TextMesh input_info;
	private GameObject gustavos_mansion;
	private GameObject loading_message;
	/// <summary>
	/// Set by a confirmed quit or a results choice; the next Update pass that reaches the load
	/// check stops the music, unloads both clips and loads "Loading".
	/// </summary>
	private bool load_triggered;
	private GameObject[] scoreboard;
	/// <summary>
	/// Per-player counts of great, good, ok and miss, the number of judged moves and the reachable
	/// maximum, all cleared on each (re)start.
	/// </summary>
	private Scoring[] feedback_record;
	private GameObject[] end_scoreboard;
	private GameObject[] results_scoreboard;
	private GameObject results_screen;
	/// <summary>
	/// Layout captured in Start and restored for active players on each (re)start, after inactive
	/// players were moved off screen or flipped.
	/// </summary>
	private Vector3[] scoreboard_start_position;
	private Vector3[] scoreboard_end_scale;
	private Vector3[] scoreboard_results_scale;
	/// <summary>
	/// Per-player feedback objects; exactly one of great, good, ok or miss plays for each judged
	/// move.
	/// </summary>
	private GameObject[] ani_great;
	private GameObject[] ani_good;
	private GameObject[] ani_ok;
	private GameObject[] ani_miss;
	/// <summary>
	/// Per-player streak badges; multx2 to multx4 play "multiplier_in" when the great streak
	/// reaches 2, 3 or 4 and "multiplier_out" when it leaves that value.
	/// </summary>
	private GameObject[] multx1;
	private GameObject[] multx2;
	private GameObject[] multx3;
	private GameObject[] multx4;
	private GameObject[] feedback_ani;
	private GameObject[] dancer;
	private GameObject[] shadow_dancer;
	/// <summary>
	/// Song time in seconds since the last (re)start, advanced only while not paused and after both
	/// intro animations stop; it drives card spawning.
	/// </summary>
	private float elapsed_time;
	/// <summary>
	/// Advanced and reset together with elapsed_time; it is the time ShowLyrics compares against
	/// lyric times.
	/// </summary>
	private float long_term_elapsed_time;
	/// <summary>
	/// Set once the music has ended and grading is done; it keeps the results logic running, blocks
	/// pausing and feeds the idle timeout.
	/// </summary>
	private bool end_of_song;
	/// <summary>
	/// True until the (re)start block in Update runs; while set, the plus toggle and the A resume
	/// handler are ignored.
	/// </summary>
	private bool start_of_song;
	/// <summary>
	/// Cards spawn here and slide in -x until card_end_x, where they land.
	/// </summary>
	private Vector3 card_start_position;
	private float card_start_x;
	private float card_end_x;
	private float starting_star_scale;
	private float star_variation;
	private float length_of_pulse;
	private float pulse_timer;
	private float running_wave_total;
	private bool pulse_triggered;
	/// <summary>
	/// Extra time past each beat before the stage effects fire; it is 0 here, so they fire every
	/// full beat_length.
	/// </summary>
	private float shift;
	private float burst_timer;
	private bool burst_triggered;
	/// <summary>
	/// Which of the 11 big stage letters moves on the next beat; wraps to 0 after the eleventh.
	/// </summary>
	private int letter_index;
	/// <summary>
	/// Direction of the current letter pass: true moves letters down one unit, false up; flipped
	/// after each pass of 11.
	/// </summary>
	private bool red_letters;
	private GameObject[] big_letters;
	/// <summary>
	/// Freezes song time, card motion and stage effects; the intro also holds it true until
	/// start_now releases it.
	/// </summary>
	private bool paused;
	private int menu_index;
	/// <summary>
	/// Consecutive great judgements per player, capped at 4; from 2 upward it multiplies the points
	/// of the move.
	/// </summary>
	private int[] great_tally;
	/// <summary>
	/// Running score per player, redrawn by ShowNumber after each judged move.
	/// </summary>
	private int[] total_points;
	/// <summary>
	/// Seconds for a full turn of the orbit angle; start_time and end_time are fractions of it that
	/// bound the arc the camera swings over.
	/// </summary>
	private float camera_period;
	/// <summary>
	/// Position along the arc, from 0 to end_time - start_time, ping-ponging as multiplier flips
	/// between 1 and -1.
	/// </summary>
	private float camera_timer;
	private float camera_radius_xz;
	private float start_time;
	private float end_time;
	/// <summary>
	/// Direction of camera_timer: 1 forward, -1 back.
	/// </summary>
	private float multiplier;
	private float camera_height;
	private Vector3 look_at_position;
	private bool vertical_camera_movement;
	private bool quit_triggered;
	private bool restart_triggered;
	private GameObject quit_confirm;
	private GameObject quit_restart;
	private GameObject quit_quit;
	private GameObject pause_menu;
	/// <summary>
	/// Digit templates 0 to 9 at their own indices and the separator at index 10, cloned by
	/// ShowNumber.
	/// </summary>
	private GameObject[] number_objects;
	/// <summary>
	/// Digit objects currently drawn for each player; ShowNumber destroys them when asked to clear.
	/// </summary>
	private List<GameObject>[] scores;
	/// <summary>
	/// Per-player motion since the last card landing: this array keeps, per axis, the signed
	/// reading of largest magnitude, while the low and high arrays keep per-axis minima and maxima.
	/// </summary>
	private Vector3[] beat_acceleration;
	private Vector3[] beat_acceleration_low;
	private Vector3[] beat_acceleration_high;
	/// <summary>
	/// Frames since the last card landed; 0 makes the next accelerometer read restart all three
	/// summaries.
	/// </summary>
	private int frames_this_beat;
	private int dance_move_count;
	private int current_move;
	/// <summary>
	/// Move of the last card that landed, or -1; when the next card lands, each player's motion
	/// since then is judged against this move.
	/// </summary>
	private int scoring_move;
	private float dance_speed_timer;
	private int dance_speed_phase;
	/// <summary>
	/// Holds number_of_players + 1 entries of +0.1 and as many of -0.1, ordered by
	/// ScrambleDanceSpeed.
	/// </summary>
	private float[] dance_speed_array;
	private GameObject global_data;
	private GlobalDataScript g_d_s;
	/// <summary>
	/// Letter objects of the three visible lyric lines, destroyed and rebuilt on every ShowLyrics
	/// call.
	/// </summary>
	private List<GameObject> line_1;
	private List<GameObject> line_2;
	private List<GameObject> line_3;
	/// <summary>
	/// First word of the top lyric line.
	/// </summary>
	private int current_word_index;
	/// <summary>
	/// First word of the second line; when that word becomes due, the lines scroll up.
	/// </summary>
	private int next_line_index;
	private int old_highlighted_word_index;
	private Material highlight_mat;
	private Texture highlight_tex;
	private bool tex_found;
	/// <summary>
	/// Lyric words with their start times; the last word of each line ends with "\n".
	/// </summary>
	private Word[] lyric_array;
	private int number_of_words;
	private int first_next_line;
	/// <summary>
	/// Letter templates sorted by name; ShowWord uses the index it finds in letter_ascii_array both
	/// here and in letter_width_array.
	/// </summary>
	private List<GameObject> letters;
	private int number_of_letters;
	private int[] letter_ascii_array;
	private float[] letter_width_array;
	private GameObject karaoke_camera;
	private GameObject card_camera;
	/// <summary>
	/// Upward scroll of the lyric block: 0 when still, then counting up to y_spacing once a scroll
	/// starts.
	/// </summary>
	private Vector3 line_movement;
	/// <summary>
	/// Seconds into the results count-up; 0 marks its first frame, when ranks and positions are
	/// computed.
	/// </summary>
	private float end_timer;
	/// <summary>
	/// Score shown by the count-up, rising linearly to end_high_score over 3 s.
	/// </summary>
	private int end_scale;
	/// <summary>
	/// Percentage shown by the count-up, rising from 0 to 100 over 3 s.
	/// </summary>
	private int end_percent_scale;
	private int end_high_score;
	/// <summary>
	/// Vertical step between a player's four percentage rows.
	/// </summary>
	private float gap_height;
	/// <summary>
	/// Where each player's final score is drawn, lower for lower ranks.
	/// </summary>
	private Vector3 end_position_1;
	private Vector3 end_position_2;
	private Vector3 end_position_3;
	private Vector3 end_position_4;
	/// <summary>
	/// Top of each player's column of four percentages.
	/// </summary>
	private Vector3 end_position_percent_1;
	private Vector3 end_position_percent_2;
	private Vector3 end_position_percent_3;
	private Vector3 end_position_percent_4;
	private int test_flag = 1;
	/// <summary>
	/// Set in Start for career songs that open with a cutscene; the first Update then calls
	/// PlayCutScene and returns.
	/// </summary>
	private bool initial_cutscene;
	private GameObject black_out;

	/// <summary>
	/// Loads a clip from Resources by name and plays it on the first source for channel 0 or on the
	/// second for any other value, replacing whatever that source was playing. Volume is the shared
	/// SFX setting divided by ten, so a setting of 7 plays at 0.7. A name that loads nothing does
	/// nothing.
	/// </summary>
	private void PlaySoundEffect(string effect, int channel)
	{
		Object effect_object = null;
		effect_object = Resources.Load(effect);
		if(effect_object != null)
		{
			if(channel == 0)
			{
				sound_effects_source.audio.clip = (AudioClip)effect_object;
				sound_effects_source.audio.volume = g_d_s.SFX_volume / 10.0f;
				sound_effects_source.audio.Play();
			}
			
			else
			{
				sound_effects_source_2.audio.clip = (AudioClip)effect_object;
				sound_effects_source_2.audio.volume = g_d_s.SFX_volume / 10.0f;
				sound_effects_source_2.audio.Play();
			}
		}
	}

	/// <summary>
	/// Starts a career cutscene for songs 1, 4, 7, 13, 16 and 17: picks the voice clip and talk
	/// length, switches rendering to the cutscene camera and resets the animations that the step
	/// machine in Update then advances. Outside career mode, or for any other song, it returns
	/// before changing anything.
	/// </summary>
	private void PlayCutScene()
	{
		// Defaults only; every accepted song sets its own name and length below.
		string cutscene_name = "cut_scene_f";
		talk_length = 10.66f;


		if(!g_d_s.is_career_mode)
		{
			return;
		}

		if(g_d_s.song_number == 1)
		{
			cutscene_name = "cut_scene_a";
			talk_length = 14.985f;
		}
		else if(g_d_s.song_number == 4)
		{
			cutscene_name = "cut_scene_b";
			talk_length = 11.98f;
		}
		else if(g_d_s.song_number == 7)
		{
			cutscene_name = "cut_scene_c";
			talk_length = 13.44f;
		}
		else if(g_d_s.song_number == 17)
		{
			cutscene_name = "cut_scene_d";
			talk_length = 14.46f;
		}
		else if(g_d_s.song_number == 13)
		{
			cutscene_name = "cut_scene_e";
			talk_length = 9.75f;
		}
		else if(g_d_s.song_number == 16)
		{
			cutscene_name = "cut_scene_f";
			talk_length = 10.66f;
		}
		else
		{
			return;
		}


		// Song music, any earlier voice clip and the cutscene camera animation are stopped so the
		// cutscene starts clean.
		main_camera.audio.Stop();
		cut_camera.audio.Stop();
		main_camera.animation.Stop();
		
		
		// Only the cutscene camera renders while it plays; Update turns the others back on after
		// the fade of step 3 or in the song 16 branch.
		is_playing_cutscene = true;
		cut_camera.camera.enabled = true;
		card_camera.camera.enabled = false;
		ui_camera.camera.enabled = false;
		karaoke_camera.camera.enabled = false;
		
		end_cutscene = false;
		cutscene_timer = 0.0f;
		step = 0;
		is_playing_cutscene = true;
		
		
		// A clip that fails to load leaves the cutscene silent, but its steps still run on their
		// timers.
		Object cutscene_object = (Resources.Load(cutscene_name));
		
		// End freeplay early so video can play
		if(g_d_s.song_number == 16)
		{
			// paused stays set afterwards; the end-of-song check in Update tests it together with
			// end_cutscene for this song.
			paused = true;
			main_camera.audio.Stop();
			if(g_d_s.lyrics_on == 1)
			{
				karaoke_camera.camera.enabled = false;
			}
		}
		
		if(cutscene_object != null)
		{
			cut_camera.audio.clip = (AudioClip)cutscene_object;
			cut_camera.audio.Play();
		}
		
		// Speeds go back to 1 because freezing a cutscene sets them to 0, and a restart can reach
		// here after such a freeze.
		main_camera.animation["cut_scene_camera"].speed = 1.0f;
		static_a.animation["static_in"].speed = 1.0f;
		static_b.animation["static_loop"].speed = 1.0f;
		static_a.animation["static_out"].speed = 1.0f;
		static_b.animation["static_out"].speed = 1.0f;
		black.animation["black_in"].speed = 1.0f;
		zebra_left.animation["zebra_l_off"].speed = 1.0f;
		zebra_right.animation["zebra_r_off"].speed = 1.0f;
		
		// The black fade and both zebra objects go back to their starting places before their
		// animations run again.
		black.transform.position = new Vector3(-0.1035887f,14.78362f,-3.283308f);
		zebra_left.transform.position = new Vector3(-4.485345f,-0.154667f,0.0f);
		zebra_right.transform.position = new Vector3(-4.485345f,-0.1546669f,0.0f);
		
		// A restart (initial_cutscene already cleared) and song 16 reset the dancers to the idle
		// loop; the first cutscene keeps the pose set in Start.
		if(g_d_s.song_number == 16 || !initial_cutscene)
		{
			for(int i = 0; i < number_of_players; i++)
			{
				dancer[i].animation.Stop();
				dancer[i].animation[starting_dance_name].speed = dance_speed;
				dancer[i].animation[starting_dance_name].wrapMode = WrapMode.Loop;
				dancer[i].animation.Play(starting_dance_name);
				
				if(shadow_dancer[i] != null)
				{
					shadow_dancer[i].animation.Stop();
					shadow_dancer[i].animation[starting_shadow_dance_name].speed = dance_speed;
					shadow_dancer[i].animation[starting_shadow_dance_name].wrapMode = WrapMode.Loop;
					shadow_dancer[i].animation.Play(starting_shadow_dance_name);
				}
			}
		}
		
		static_a.animation.Play("static_in");
		static_b.animation.Play("static_loop");
		
		// Undoes the origin placement that the end of the previous cutscene applied.
		camera_parent.transform.position = camera_parent_position;
		camera_parent.transform.rotation = camera_parent_rotation;
	}
	
	/// <summary>
	/// Draws a non-negative integer for one player by cloning digit objects: the least significant
	/// digit at the given position, each further digit farther along -x, and a separator after
	/// every third digit when more remain. Centered mode shifts the row by half its width;
	/// otherwise digits are scaled 0.75 and spaced 0.65 as much. With clear set the player's
	/// earlier digits are destroyed first, so callers drawing several numbers clear only on the
	/// first call.
	/// </summary>
	private void ShowNumber(int player, int number, Vector3 position, bool clear, bool centered)
	{
		float how_far_apart = 0.22f;
		float dash_space = 0.11f;
		float how_far_apart_total = 0.0f;
		float scale_nums = 1.0f;
		float space_nums = 1.0f;
		if(!centered)
		{
			scale_nums = 0.75f;
			space_nums = 0.65f;
		}
		
		// Only slots 0 to 3 exist in scores; other players are ignored.
		if(player < 0 || player > 3)
		{
			return;
		}
		
		int i;
		
		if(clear)
		{
			for(i = 0; i < scores[player].Count; i++)
			{
				Destroy(scores[player][i]);
			}
			
			scores[player].Clear();
		}
		
		float centering_offset = 0.0f;
		if(centered)
		{
			int display_number_of_digits = 0;
			int checking_number_of_digits = number;
			
			// Counts digits, with 0 counting as one; 12345 gives 5.
			do
			{
				display_number_of_digits++;
				checking_number_of_digits /= 10;
			} while(checking_number_of_digits > 0);
			
			// Separators needed: one per full group of three after the first digit, so 5 digits
			// give 1 and 7 give 2.
			int number_of_dash_spaces = (display_number_of_digits - 1) / 3;
			
			// Half the row width; for 12345 it is 0.22 * 4 / 2 + 0.11 * 1 / 2 = 0.495, which puts
			// the middle of the row on position.
			centering_offset = (how_far_apart * (display_number_of_digits - 1)) / 2 + (dash_space * number_of_dash_spaces) / 2;
		}
		
		int index = 0;
		int digit_count = 0;
		// Runs at least once so 0 still shows one digit; for a negative number the remainder falls
		// outside 0 to 9 and nothing is drawn.
		while(number > 0 || digit_count == 0)
		{
			digit_count++;
			index = number % 10;
			number = number / 10;
			
			if(index >= 0 && index < 10)
			{
				// Each digit is turned 180 degrees about Y, like the other display objects here,
				// and placed at position minus the offset built so far.
				GameObject number_instance = (GameObject)Instantiate(number_objects[index], position - new Vector3((how_far_apart_total - centering_offset), 0.0f, 0.0f), Quaternion.AngleAxis(180, new Vector3(0,1,0)));
				
				number_instance.transform.localScale = new Vector3(scale_nums * number_instance.transform.localScale.x, scale_nums * number_instance.transform.localScale.y, scale_nums * number_instance.transform.localScale.z);
				
				scores[player].Add(number_instance);
				
				// A separator follows digits 3, 6, 9 and so on only when more digits remain, so
				// 123 gets none and 1234 gets one.
				if(digit_count % 3 == 0 && number > 0)
				{
					how_far_apart_total += dash_space * space_nums;
					
					GameObject number_instance_b = (GameObject)Instantiate(number_objects[10], position - new Vector3((how_far_apart_total - centering_offset), 0.0f, 0.0f), Quaternion.AngleAxis(180, new Vector3(0,1,0)));
					
					number_instance_b.transform.localScale = new Vector3(scale_nums * number_instance_b.transform.localScale.x, scale_nums * number_instance_b.transform.localScale.y, scale_nums * number_instance_b.transform.localScale.z);
					
					
					scores[player].Add(number_instance_b);
				}
			}
			
			// Each digit advances the offset by 0.22, or 0.143 when not centered.
			how_far_apart_total += how_far_apart * space_nums;
		}
	}
	
	/// <summary>
	/// Redraws the three karaoke lines for a song time: it finds the last word already due, colours
	/// every word up to it, and scrolls the block up one line once the second line's first word is
	/// due. Every call destroys and recreates all letter objects. When no word from
	/// current_word_index on is due it returns without redrawing, except for a call with time 0,
	/// which Start and the restart block use to draw the opening lines.
	/// </summary>
	private void ShowLyrics(float current_time)
	{
		
		
		int colored_letter = 0;
		int starting_word_display_index = current_word_index - 1;
		
		float x_spacing = 2.0f;
		float y_spacing = 2.7f;
		
		float speed_of_line = 10.0f;
		
		Vector3 start_position = new Vector3(-82.05f, 12.7f, 0.0f);
		
		// Lyric times are shifted by the mode's lag before comparison; a positive lag lights words
		// later.
		float temporary_lag = freeplay_lag;
		
		if(g_d_s.is_career_mode)
		{
			temporary_lag = career_lag;
		}
		
		int potential_next_index = -1;
		// Scans forward while words are due; setting i to number_of_words ends the loop at the
		// first word not yet due. Indices run up to number_of_words, so lyric_array needs
		// number_of_words + 1 entries.
		for(int i = current_word_index; i < number_of_words + 1; i++)
		{
			if(lyric_array[i].time + temporary_lag <= current_time)
			{
				potential_next_index = i;
			}
			else
			{
				i =	number_of_words;
			}
		}
		
		if(potential_next_index == next_line_index)
		{
			// The second line's first word is due: a tiny non-zero y starts the scroll, which the
			// step below then advances on each call.
			if(line_movement.y == 0f)
			{
				line_movement.y = 0.001f;
			}
		}
		
		if(potential_next_index == -1 && current_time != 0.0f)
		{
			return;
		}
		
		old_highlighted_word_index = potential_next_index;
		
		if(line_movement.y > 0f)
		{
			// Scrolls at 10 units per second; with 2.7 units per line a scroll takes about 0.27 s.
			line_movement.y += speed_of_line * Time.deltaTime;
		}
		
		// Scroll complete: the old second line becomes the top line and the block snaps back to
		// its base height with the new words.
		if(line_movement.y >= y_spacing)
		{
			line_movement = new Vector3(0.0f,0.0f,0.0f);
			current_word_index = next_line_index;
			starting_word_display_index = current_word_index - 1;
		}
		
		
		Vector3 word_position = start_position + line_movement;
		
		for(int i = 0; i < line_1.Count; i++)
		{
			Destroy(line_1[i]);
		}
		
		line_1.Clear();
		
		// Each line takes words until one ends in "\n"; the guard stops near the last word so the
		// index stays in range.
		if(starting_word_display_index < (number_of_words -1) )
		{
			do
			{
				starting_word_display_index++;
				float width;
				// Words up to the last due word are drawn in the highlight material.
				if(starting_word_display_index <=  potential_next_index)
				{
					colored_letter = 1;
				}
				else
				{
					colored_letter = 0;
				};
				
				width = ShowWord(line_1, lyric_array[starting_word_display_index].word, word_position, colored_letter);
				// Words are laid out left to right, each advancing by its measured width plus a
				// fixed 2-unit gap.
				word_position += new Vector3(width + x_spacing, 0.0f, 0.0f);
				
				
				
			}while( ! lyric_array[starting_word_display_index].word.EndsWith("\n"));
			
			// The word after the top line; when it becomes due, the next scroll starts.
			next_line_index = starting_word_display_index + 1;
		}
		
		
		
		// Second line, one y_spacing below the first and moving with the same scroll offset.
		word_position = start_position + line_movement + new Vector3(0.0f, -y_spacing, 0.0f);
		
		for(int i = 0; i < line_2.Count; i++)
		{
			Destroy(line_2[i]);
		}
		
		line_2.Clear();
		
		if(starting_word_display_index < (number_of_words -1) )
		{
			do
			{
				starting_word_display_index++;
				float width;
				if(starting_word_display_index <=  potential_next_index)
				{
					colored_letter = 1;
				}
				else
				{
					colored_letter = 0;
				};
				
				width = ShowWord(line_2, lyric_array[starting_word_display_index].word, word_position, colored_letter);
				word_position += new Vector3(width + x_spacing, 0.0f, 0.0f);
			}while( ! lyric_array[starting_word_display_index].word.EndsWith("\n"));
		}
		
		
		// Third line, two line spacings below the first.
		word_position = start_position + line_movement + new Vector3(0.0f, -2.0f*y_spacing, 0.0f);
		
		for(int i = 0; i < line_3.Count; i++)
		{
			Destroy(line_3[i]);
		}
		
		line_3.Clear();
		
		if(starting_word_display_index < (number_of_words -1) )
		{
			do
			{
				starting_word_display_index++;
				float width;
				if(starting_word_display_index <=  potential_next_index)
				{
					colored_letter = 1;
				}
				else
				{
					colored_letter = 0;
				};
				
				width = ShowWord(line_3, lyric_array[starting_word_display_index].word, word_position, colored_letter);
				word_position += new Vector3(width + x_spacing, 0.0f, 0.0f);
			}while( ! lyric_array[starting_word_display_index].word.EndsWith("\n"));
		}
	}
	
	/// <summary>
	/// Instantiates one letter object per visible character of word at increasing x from position,
	/// adds each to line so the caller can destroy them later, and returns the total width. A
	/// character is matched by its code against letter_ascii_array, and a code not found there
	/// falls back to index 0. Each letter advances by 8.522751 times its entry in
	/// letter_width_array, so a width entry of 0.1 advances about 0.85 units.
	/// </summary>
	private float ShowWord(List<GameObject> line, string word, Vector3 position, int color)
	{
		float size_of_automatic_char_advance = 8.522751f;
		
		float width_of_word = 0.0f;
		
		char[] word_characters = word.ToCharArray();
		int number_of_visible_characters = word.Length;
		// A trailing newline only marks the end of a line, so it is neither drawn nor measured.
		if(word.EndsWith("\n"))
		{
			number_of_visible_characters--;
		}
		
		
		for(int i = 0; i < number_of_visible_characters; i++)
		{
			int ascii_number = word_characters[i];
			int index_number = 0;
			// Linear search; setting j to number_of_letters stops at the first match.
			for(int j = 0; j < number_of_letters; j++)
			{
				if(letter_ascii_array[j] == ascii_number)
				{
					index_number = j;
					j = number_of_letters;
				}
			}
			
			GameObject letter_instance = (GameObject)Instantiate(letters[index_number], position + new Vector3(width_of_word, 0.0f, 0.0f), Quaternion.AngleAxis(180, new Vector3(0,1,0)));
			
			
			if(color == 1)
			{
				// color 1 swaps in the red alphabet material loaded in Start; otherwise the
				// template's own material stays.
				letter_instance.renderer.material = highlight_mat;
			}
			
			line.Add(letter_instance);
			
			width_of_word += size_of_automatic_char_advance * letter_width_array[index_number];
		}
		
		return width_of_word;
	}
	
	/// <summary>
	/// Fills dance_speed_array with number_of_players + 1 entries of +0.1 followed by as many of
	/// -0.1, then makes number_of_players + 1 random swaps between any two positions, which may
	/// pick the same slot twice. The values themselves never change, so with four players the ten
	/// entries always sum to zero; only their order varies.
	/// </summary>
	public void ScrambleDanceSpeed()
	{
		float speed_difference = 0.1f;
		for(int i = 0; i < number_of_players + 1; i++)
		{
			dance_speed_array[i] = speed_difference;
		}
		
		for(int i = number_of_players + 1; i < number_of_players*2 + 2; i++)
		{
			dance_speed_array[i] = -speed_difference;
		}
		
		for(int i = 0; i < number_of_players + 1; i++)
		{
			int index_a = Random.Range(0, number_of_players*2 + 2);
			int index_b = Random.Range(0, number_of_players*2 + 2);
			float temp = dance_speed_array[index_a];
			dance_speed_array[index_a] = dance_speed_array[index_b];
			dance_speed_array[index_b] = temp;
		}
	}

	/// <summary>
	/// Builds all per-song state before the first Update: allocates per-player arrays, finds scene
	/// objects by name, reads the song data, shuffles dancer places, sets up cameras, lyrics and
	/// scoreboards, frees textures of other venues and starts the idle dance. g_d_s is assigned
	/// inside the object loop and read right after it, so the shared data object has to be in the
	/// scene by then.
	/// </summary>
	private void Start()
	{
		elapsed_time = 0.0f;
		long_term_elapsed_time = 0.0f;
		end_of_song = false;
		start_of_song = true;
		card_start_x = 6.0f;
		card_end_x = -2.8f;
		card_start_position = new Vector3(6.0f, -2.3f, 2f);
		starting_star_scale = 4.446331f;
		star_variation = 0.5f;
		length_of_pulse = 0.1f;
		pulse_timer = 0.0f;
		pulse_triggered = false;
		
		shift = 0.0f;
		
		burst_timer = 0.0f;
		burst_triggered = false;
		
		letter_index = 0;
		red_letters = true;
		// Eleven stage letters, filled by name below and stepped through one per beat in Update.
		big_letters = new GameObject[11];
		
		
		running_wave_total = 0.0f;
		
		beat_time_index = 0;
		
		great_tally = new int[number_of_players];
		total_points = new int[number_of_players];
		
		frames_this_beat = 0;
		
		dance_move_count = 0;
		
		// No card yet; -1 also lets the first spawn and the first landing treat every move as new.
		current_move = -1;
		
		dance_speed_timer = 0.0f;
		dance_speed_phase = -1;
		
		// Two entries per player plus two, the layout ScrambleDanceSpeed fills.
		dance_speed_array = new float[number_of_players*2 + 2];
		
		load_triggered = false;
		
		menu_index = 0;
		quit_triggered = false;
		restart_triggered = false;
		
		previously_generated_card_index = -1;
		
		scoring_move = -1;
		
		hanging_light = new GameObject[number_of_players];
		hanging_light_b = new GameObject[number_of_players];
		
		beat_acceleration = new Vector3[number_of_players];
		beat_acceleration_high = new Vector3[number_of_players];
		beat_acceleration_low = new Vector3[number_of_players];		
		feedback_ani = new GameObject[number_of_players];
		scoreboard = new GameObject[number_of_players];
		end_scoreboard = new GameObject[number_of_players];
		results_scoreboard = new GameObject[number_of_players];
		scoreboard_start_position = new Vector3[number_of_players];
		scoreboard_end_scale = new Vector3[number_of_players];
		scoreboard_results_scale = new Vector3[number_of_players];
		feedback_record = new Scoring[number_of_players];
		
		dancer = new GameObject[number_of_players];
		shadow_dancer = new GameObject[number_of_players];
		
		for(int i = 0; i < number_of_players; i++)
		{
			dancer[i] = null;
			shadow_dancer[i] = null;
		}
		
		ani_great = new GameObject[number_of_players];
		ani_good = new GameObject[number_of_players];
		ani_ok = new GameObject[number_of_players];
		ani_miss = new GameObject[number_of_players];
		
		multx1 = new GameObject[number_of_players];
		multx2 = new GameObject[number_of_players];
		multx3 = new GameObject[number_of_players];
		multx4 = new GameObject[number_of_players];
		
		number_objects = new GameObject[11];
		scores = new List<GameObject>[number_of_players];
		for(int i = 0; i < number_of_players; i++)
		{
			scores[i] = new List<GameObject>();
		}
		
		card_instances = new List<InstanceInfo>();
		cards = new List<GameObject>();
		neds = new List<GameObject>();
		
		line_1 = new List<GameObject>();
		line_2 = new List<GameObject>();
		line_3 = new List<GameObject>();
		
		letters = new List<GameObject>();
		
		// Red alphabet material that ShowWord puts on lyric words already sung.
		highlight_mat = (Material)Resources.Load("alphabet_red_mat");
		highlight_tex = (Texture)Resources.Load("alphabet_red_tex");
		
		// Every scene object is matched by fragments of its name; when several names fit one
		// pattern, the last one this loop visits wins, and a slot with no match stays null.
		GameObject[] all = (GameObject[])FindObjectsOfType(typeof(GameObject));
		
		for(int i = 0; i < all.Length; i++)
		{
			
			if(all[i].name.StartsWith("Bank") && all[i].name.EndsWith("Left"))
			{
				bank_light_left = all[i];
			}
			if(all[i].name.StartsWith("Bank") && all[i].name.EndsWith("ight"))
			{
				bank_light_right = all[i];
			}
			if(all[i].name.StartsWith("hang") && all[i].name.EndsWith("ht_1"))
			{
				hanging_light[0] = all[i];
			}
			if(all[i].name.StartsWith("hang") && all[i].name.EndsWith("ht_2"))
			{
				hanging_light[1] = all[i];
			}
			if(all[i].name.StartsWith("hang") && all[i].name.EndsWith("ht_3"))
			{
				hanging_light[2] = all[i];
			}
			if(all[i].name.StartsWith("hang") && all[i].name.EndsWith("ht_4"))
			{
				hanging_light[3] = all[i];
			}
			
			if(all[i].name.StartsWith("hang") && all[i].name.EndsWith("_b_1"))
			{
				hanging_light_b[0] = all[i];
			}
			if(all[i].name.StartsWith("hang") && all[i].name.EndsWith("_b_2"))
			{
				hanging_light_b[1] = all[i];
			}
			if(all[i].name.StartsWith("hang") && all[i].name.EndsWith("_b_3"))
			{
				hanging_light_b[2] = all[i];
			}
			if(all[i].name.StartsWith("hang") && all[i].name.EndsWith("_b_4"))
			{
				hanging_light_b[3] = all[i];
			}
			
			if(all[i].name.StartsWith("Soun") && all[i].name.EndsWith("urce"))
			{
				sound_effects_source = all[i];
			}
			if(all[i].name.StartsWith("Soun") && all[i].name.EndsWith("ce 2"))
			{
				sound_effects_source_2 = all[i];
			}
			if(all[i].name.StartsWith("quit") && all[i].name.EndsWith("opup"))
			{
				quit_confirm = all[i];
			}
			if(all[i].name.StartsWith("rest") && all[i].name.EndsWith("tart"))
			{
				quit_restart = all[i];
			}
			if(all[i].name.StartsWith("quit") && all[i].name.EndsWith("quit"))
			{
				quit_quit = all[i];
			}
			if(all[i].name.StartsWith("paus") && all[i].name.EndsWith("opup"))
			{
				pause_menu = all[i];
			}
			if(all[i].name.StartsWith("reco") && all[i].name.EndsWith("opup"))
			{
				controller_warning = all[i];
			}
			if(all[i].name.StartsWith("reco") && all[i].name.EndsWith("inus"))
			{
				controller_minus = all[i];
			}
			if(all[i].name.StartsWith("blac") && all[i].name.EndsWith("_out"))
			{
				black_out = all[i];
			}
			
			
			
			// cards
			if(all[i].name.EndsWith("rd_a"))
			{
				// Move cards are objects whose names end in rd_a to rd_z; the insertion step at
				// the end of each pass keeps this list sorted by name, so the order follows those
				// suffixes.
				cards.Add(all[i]);
			}
			if(all[i].name.EndsWith("rd_b"))
			{
				cards.Add(all[i]);
			}
			if(all[i].name.EndsWith("rd_c"))
			{
				cards.Add(all[i]);
			}
			if(all[i].name.EndsWith("rd_d"))
			{
				cards.Add(all[i]);
			}
			if(all[i].name.EndsWith("rd_e"))
			{
				cards.Add(all[i]);
			}
			if(all[i].name.EndsWith("rd_f"))
			{
				cards.Add(all[i]);
			}
			if(all[i].name.EndsWith("rd_g"))
			{
				cards.Add(all[i]);
			}
			if(all[i].name.EndsWith("rd_h"))
			{
				cards.Add(all[i]);
			}
			if(all[i].name.EndsWith("rd_i"))
			{
				cards.Add(all[i]);
			}
			if(all[i].name.EndsWith("rd_j"))
			{
				cards.Add(all[i]);
			}
			if(all[i].name.EndsWith("rd_k"))
			{
				cards.Add(all[i]);
			}
			if(all[i].name.EndsWith("rd_l"))
			{
				cards.Add(all[i]);
			}
			if(all[i].name.EndsWith("rd_m"))
			{
				cards.Add(all[i]);
			}
			if(all[i].name.EndsWith("rd_n"))
			{
				cards.Add(all[i]);
			}
			if(all[i].name.EndsWith("rd_o"))
			{
				cards.Add(all[i]);
			}
			if(all[i].name.EndsWith("rd_p"))
			{
				cards.Add(all[i]);
			}
			if(all[i].name.EndsWith("rd_q"))
			{
				cards.Add(all[i]);
			}
			if(all[i].name.EndsWith("rd_r"))
			{
				cards.Add(all[i]);
			}
			if(all[i].name.EndsWith("rd_s"))
			{
				cards.Add(all[i]);
			}
			if(all[i].name.EndsWith("rd_t"))
			{
				cards.Add(all[i]);
			}
			if(all[i].name.EndsWith("rd_u"))
			{
				cards.Add(all[i]);
			}
			if(all[i].name.EndsWith("rd_v"))
			{
				cards.Add(all[i]);
			}
			if(all[i].name.EndsWith("rd_w"))
			{
				cards.Add(all[i]);
			}
			if(all[i].name.EndsWith("rd_x"))
			{
				cards.Add(all[i]);
			}
			if(all[i].name.EndsWith("rd_y"))
			{
				cards.Add(all[i]);
			}
			if(all[i].name.EndsWith("rd_z"))
			{
				cards.Add(all[i]);
			}
			if(all[i].name.EndsWith("peat"))
			{
				// The card shown when a move repeats back to back.
				card_repeat = all[i];
			}
			
			//nedsy
			if(all[i].name.EndsWith("ed_a"))
			{
				// Objects ending in ed_a to ed_z, sorted like cards so neds[k] pairs with move k.
				neds.Add(all[i]);
			}
			if(all[i].name.EndsWith("ed_b"))
			{
				neds.Add(all[i]);
			}
			if(all[i].name.EndsWith("ed_c"))
			{
				neds.Add(all[i]);
			}
			if(all[i].name.EndsWith("ed_d"))
			{
				neds.Add(all[i]);
			}
			if(all[i].name.EndsWith("ed_e"))
			{
				neds.Add(all[i]);
			}
			if(all[i].name.EndsWith("ed_f"))
			{
				neds.Add(all[i]);
			}
			if(all[i].name.EndsWith("ed_g"))
			{
				neds.Add(all[i]);
			}
			if(all[i].name.EndsWith("ed_h"))
			{
				neds.Add(all[i]);
			}
			if(all[i].name.EndsWith("ed_i"))
			{
				neds.Add(all[i]);
			}
			if(all[i].name.EndsWith("ed_j"))
			{
				neds.Add(all[i]);
			}
			if(all[i].name.EndsWith("ed_k"))
			{
				neds.Add(all[i]);
			}
			if(all[i].name.EndsWith("ed_l"))
			{
				neds.Add(all[i]);
			}
			if(all[i].name.EndsWith("ed_m"))
			{
				neds.Add(all[i]);
			}
			if(all[i].name.EndsWith("ed_n"))
			{
				neds.Add(all[i]);
			}
			if(all[i].name.EndsWith("ed_o"))
			{
				neds.Add(all[i]);
			}
			if(all[i].name.EndsWith("ed_p"))
			{
				neds.Add(all[i]);
			}
			if(all[i].name.EndsWith("ed_q"))
			{
				neds.Add(all[i]);
			}
			if(all[i].name.EndsWith("ed_r"))
			{
				neds.Add(all[i]);
			}
			if(all[i].name.EndsWith("ed_s"))
			{
				neds.Add(all[i]);
			}
			if(all[i].name.EndsWith("ed_t"))
			{
				neds.Add(all[i]);
			}
			if(all[i].name.EndsWith("ed_u"))
			{
				neds.Add(all[i]);
			}
			if(all[i].name.EndsWith("ed_v"))
			{
				neds.Add(all[i]);
			}
			if(all[i].name.EndsWith("ed_w"))
			{
				neds.Add(all[i]);
			}
			if(all[i].name.EndsWith("ed_x"))
			{
				neds.Add(all[i]);
			}
			if(all[i].name.EndsWith("ed_y"))
			{
				neds.Add(all[i]);
			}
			if(all[i].name.EndsWith("ed_z"))
			{
				neds.Add(all[i]);
			}
			
			//cameras
			if(all[i].name.StartsWith("Worl"))
			{
				// The world camera also carries the song music and the cutscene camera animation.
				main_camera = all[i];
			}
			if(all[i].name.EndsWith("mera") && all[i].name.StartsWith("Kara"))
			{
				karaoke_camera = all[i];
			}
			if(all[i].name.EndsWith("mera") && all[i].name.StartsWith("Main"))
			{
				ui_camera = all[i];
			}
			if(all[i].name.EndsWith("mera") && all[i].name.StartsWith("Cut "))
			{
				cut_camera = all[i];
			}
			if(all[i].name.EndsWith("mera") && all[i].name.StartsWith("Card"))
			{
				card_camera = all[i];
			}
			
			
			if(all[i].name.EndsWith("ic_a") && all[i].name.StartsWith("stat"))
			{
				static_a = all[i];
			}
			if(all[i].name.EndsWith("ic_b") && all[i].name.StartsWith("stat"))
			{
				static_b = all[i];
			}
			
			if(all[i].name.EndsWith("tery") && all[i].name.StartsWith("cut_"))
			{
				battery = all[i];
			}
			if(all[i].name.EndsWith("_rec") && all[i].name.StartsWith("cut_"))
			{
				recording = all[i];
			}
			if(all[i].name.EndsWith("icle") && all[i].name.StartsWith("cut_"))
			{
				reticle = all[i];
			}
			if(all[i].name.EndsWith("lack") && all[i].name.StartsWith("blac"))
			{
				black = all[i];
			}
			if(all[i].name.EndsWith("pe_l") && all[i].name.StartsWith("zebr"))
			{
				zebra_left = all[i];
			}
			if(all[i].name.EndsWith("pe_r") && all[i].name.StartsWith("zebr"))
			{
				zebra_right = all[i];
			}
			if(all[i].name.EndsWith("rent") && all[i].name.StartsWith("Came"))
			{
				// The rig's starting placement is saved here, before any cutscene moves it.
				camera_parent = all[i];
				camera_parent_position = camera_parent.transform.position;
				camera_parent_rotation = camera_parent.transform.rotation;
			}
			
			
			if(all[i].name.EndsWith("ause"))
			{
				pause_message = all[i];
			}
			
			
			// Per-player feedback objects; the trailing digit 1 to 4 selects slots 0 to 3.
			if(all[i].name.EndsWith("at_1"))
			{
				ani_great[0] = all[i];
			}
			if(all[i].name.EndsWith("od_1"))
			{
				ani_good[0] = all[i];
			}
			if(all[i].name.EndsWith("ok_1"))
			{
				ani_ok[0] = all[i];
			}
			if(all[i].name.EndsWith("ss_1") && all[i].name.StartsWith("feed"))
			{
				ani_miss[0] = all[i];
			}
			
			if(all[i].name.EndsWith("at_2"))
			{
				ani_great[1] = all[i];
			}
			if(all[i].name.EndsWith("od_2"))
			{
				ani_good[1] = all[i];
			}
			if(all[i].name.EndsWith("ok_2"))
			{
				ani_ok[1] = all[i];
			}
			if(all[i].name.EndsWith("ss_2") && all[i].name.StartsWith("feed"))
			{
				ani_miss[1] = all[i];
			}
			
			if(all[i].name.EndsWith("at_3"))
			{
				ani_great[2] = all[i];
			}
			if(all[i].name.EndsWith("od_3"))
			{
				ani_good[2] = all[i];
			}
			if(all[i].name.EndsWith("ok_3"))
			{
				ani_ok[2] = all[i];
			}
			if(all[i].name.EndsWith("ss_3") && all[i].name.StartsWith("feed"))
			{
				ani_miss[2] = all[i];
			}
			
			if(all[i].name.EndsWith("at_4"))
			{
				ani_great[3] = all[i];
			}
			if(all[i].name.EndsWith("od_4"))
			{
				ani_good[3] = all[i];
			}
			if(all[i].name.EndsWith("ok_4"))
			{
				ani_ok[3] = all[i];
			}
			if(all[i].name.EndsWith("ss_4") && all[i].name.StartsWith("feed"))
			{
				ani_miss[3] = all[i];
			}
			
			if(all[i].name.EndsWith("rd_1") && all[i].name.StartsWith("scor"))
			{
				scoreboard[0] = all[i];
			}
			if(all[i].name.EndsWith("rd_2") && all[i].name.StartsWith("scor"))
			{
				scoreboard[1] = all[i];
			}
			if(all[i].name.EndsWith("rd_3") && all[i].name.StartsWith("scor"))
			{
				scoreboard[2] = all[i];
			}
			if(all[i].name.EndsWith("rd_4") && all[i].name.StartsWith("scor"))
			{
				scoreboard[3] = all[i];
			}
			
			if(all[i].name.EndsWith("rd_1") && all[i].name.StartsWith("end_"))
			{
				end_scoreboard[0] = all[i];
			}
			if(all[i].name.EndsWith("rd_2") && all[i].name.StartsWith("end_"))
			{
				end_scoreboard[1] = all[i];
			}
			if(all[i].name.EndsWith("rd_3") && all[i].name.StartsWith("end_"))
			{
				end_scoreboard[2] = all[i];
			}
			if(all[i].name.EndsWith("rd_4") && all[i].name.StartsWith("end_"))
			{
				end_scoreboard[3] = all[i];
			}
			
			if(all[i].name.EndsWith("rd_1") && all[i].name.StartsWith("resu"))
			{
				results_scoreboard[0] = all[i];
			}
			if(all[i].name.EndsWith("rd_2") && all[i].name.StartsWith("resu"))
			{
				results_scoreboard[1] = all[i];
			}
			if(all[i].name.EndsWith("rd_3") && all[i].name.StartsWith("resu"))
			{
				results_scoreboard[2] = all[i];
			}
			if(all[i].name.EndsWith("rd_4") && all[i].name.StartsWith("resu"))
			{
				results_scoreboard[3] = all[i];
			}
			if(all[i].name.EndsWith("reen") && all[i].name.StartsWith("Resu"))
			{
				results_screen = all[i];
			}
			
			// Dancers come from either of two naming schemes; within each, a fixed name fragment
			// decides the slot.
			if(all[i].name.EndsWith("Doll"))
			{
				if(all[i].name.StartsWith("Carl"))
				{
					dancer[0] = all[i];
				}
				else if(all[i].name.StartsWith("Jame"))
				{
					dancer[1] = all[i];
				}
				else if(all[i].name.StartsWith("Kend"))
				{
					dancer[2] = all[i];
				}
				else if(all[i].name.StartsWith("Loga"))
				{
					dancer[3] = all[i];
				}
			}
			
			
			//Alt GS mesh names
			if(all[i].name.StartsWith("rocq") || all[i].name.StartsWith("palm") || all[i].name.StartsWith("gust") || all[i].name.StartsWith("smal") || all[i].name.StartsWith("big_"))
			{
				if(all[i].name.EndsWith("rlos"))
				{
					dancer[0] = all[i];
				}
				else if(all[i].name.EndsWith("ames"))
				{
					dancer[1] = all[i];
				}
				else if(all[i].name.EndsWith("dall"))
				{
					dancer[2] = all[i];
				}
				else if(all[i].name.EndsWith("ogan"))
				{
					dancer[3] = all[i];
				}
			}
			// Shadow dancers are optional; every use below skips slots left null.
			if(all[i].name.StartsWith("shad"))
			{
				if(all[i].name.EndsWith("rlos"))
				{
					shadow_dancer[0] = all[i];
				}
				else if(all[i].name.EndsWith("ames"))
				{
					shadow_dancer[1] = all[i];
				}
				else if(all[i].name.EndsWith("dall"))
				{
					shadow_dancer[2] = all[i];
				}
				else if(all[i].name.EndsWith("ogan"))
				{
					shadow_dancer[3] = all[i];
				}
			}
			
			
			// Digit templates 0 to 9 and the separator for ShowNumber.
			if(all[i].name.EndsWith("re_0"))
			{
				number_objects[0] = all[i];
			}
			if(all[i].name.EndsWith("re_1"))
			{
				number_objects[1] = all[i];
			}
			if(all[i].name.EndsWith("re_2"))
			{
				number_objects[2] = all[i];
			}
			if(all[i].name.EndsWith("re_3"))
			{
				number_objects[3] = all[i];
			}
			if(all[i].name.EndsWith("re_4"))
			{
				number_objects[4] = all[i];
			}
			if(all[i].name.EndsWith("re_5"))
			{
				number_objects[5] = all[i];
			}
			if(all[i].name.EndsWith("re_6"))
			{
				number_objects[6] = all[i];
			}
			if(all[i].name.EndsWith("re_7"))
			{
				number_objects[7] = all[i];
			}
			if(all[i].name.EndsWith("re_8"))
			{
				number_objects[8] = all[i];
			}
			if(all[i].name.EndsWith("re_9"))
			{
				number_objects[9] = all[i];
			}
			if(all[i].name.EndsWith("coma"))
			{
				number_objects[10] = all[i];
			}
		
			if(all[i].name.EndsWith("x2_1"))
			{
				multx2[0] = all[i];
			}
			if(all[i].name.EndsWith("x3_1"))
			{
				multx3[0] = all[i];
			}
			if(all[i].name.EndsWith("x4_1"))
			{
				multx4[0] = all[i];
			}

			if(all[i].name.EndsWith("x2_2"))
			{
				multx2[1] = all[i];
			}
			if(all[i].name.EndsWith("x3_2"))
			{
				multx3[1] = all[i];
			}
			if(all[i].name.EndsWith("x4_2"))
			{
				multx4[1] = all[i];
			}
			
			if(all[i].name.EndsWith("x2_3"))
			{
				multx2[2] = all[i];
			}
			if(all[i].name.EndsWith("x3_3"))
			{
				multx3[2] = all[i];
			}
			if(all[i].name.EndsWith("x4_3"))
			{
				multx4[2] = all[i];
			}
			
			if(all[i].name.EndsWith("x2_4"))
			{
				multx2[3] = all[i];
			}
			if(all[i].name.EndsWith("x3_4"))
			{
				multx3[3] = all[i];
			}
			if(all[i].name.EndsWith("x4_4"))
			{
				multx4[3] = all[i];
			}
			
			
			
			if(all[i].name.EndsWith("st_a"))
			{
				burst_a = all[i];
			}
			if(all[i].name.EndsWith("st_b"))
			{
				burst_b = all[i];
			}
			if(all[i].name.EndsWith("st_b"))
			{
				burst_b = all[i];
			}
			if(all[i].name.EndsWith("zone"))
			{
				landing_zone = all[i];
			}
			
			if(all[i].name.EndsWith("sion"))
			{
				gustavos_mansion = all[i];
			}
			
			if(all[i].name.EndsWith("ions"))
			{
				instructions = all[i];
			}
			
			if(all[i].name.EndsWith("data"))
			{
				global_data = all[i];
				// The shared data object survives scene loads, and its GlobalDataScript is what
				// the rest of this class reads and writes as g_d_s.
				DontDestroyOnLoad(global_data);
				g_d_s = (GlobalDataScript)global_data.GetComponent(typeof(GlobalDataScript));
			}
			
			if(all[i].name.StartsWith("star") && all[i].name.EndsWith("ar_a"))
			{
				star = all[i];
			}
			
			if(all[i].name.StartsWith("whit"))
			{
				if(all[i].name.EndsWith("er_b"))
				{
					big_letters[0] = all[i];
				}
				else if(all[i].name.EndsWith("r_ia"))
				{
					big_letters[1] = all[i];
				}
				else if(all[i].name.EndsWith("er_g"))
				{
					big_letters[2] = all[i];
				}
				else if(all[i].name.EndsWith("er_t"))
				{
					big_letters[3] = all[i];
				}
				else if(all[i].name.EndsWith("r_ib"))
				{
					big_letters[4] = all[i];
				}
				else if(all[i].name.EndsWith("er_m"))
				{
					big_letters[5] = all[i];
				}
				else if(all[i].name.EndsWith("er_e"))
				{
					big_letters[6] = all[i];
				}
				else if(all[i].name.EndsWith("er_r"))
				{
					big_letters[7] = all[i];
				}
				else if(all[i].name.EndsWith("er_u"))
				{
					big_letters[8] = all[i];
				}
				else if(all[i].name.EndsWith("er_s"))
				{
					big_letters[9] = all[i];
				}
				else if(all[i].name.EndsWith("er_h"))
				{
					big_letters[10] = all[i];
				}
			}
			
			if(all[i].name.StartsWith("kara"))
			{
				// Karaoke letter templates.
				letters.Add(all[i]);
			}
			
			
			
			// One insertion step per pass: the newest entry moves in front of the first entry
			// whose name sorts after it. Running this after every object keeps letters, neds and
			// cards sorted by name, which fixes their indices; [a, c, d] plus b becomes [a, b, c,
			// d].
			for(int i2 = 0; i2 < letters.Count; i2++)
			{
				if(string.Compare(letters[letters.Count - 1].name, letters[i2].name) < 0)
				{
					GameObject temp;
					temp = letters[letters.Count - 1];
					letters.RemoveAt(letters.Count - 1);
					letters.Insert(i2, temp);
				}
			}
			
			for(int i2 = 0; i2 < neds.Count; i2++)
			{
				if(string.Compare(neds[neds.Count - 1].name, neds[i2].name) < 0)
				{
					GameObject temp;
					temp = neds[neds.Count - 1];
					neds.RemoveAt(neds.Count - 1);
					neds.Insert(i2, temp);
				}
			}
			
			
			for(int i2 = 0; i2 < cards.Count; i2++)
			{
				if(string.Compare(cards[cards.Count - 1].name, cards[i2].name) < 0)
				{
					GameObject temp;
					temp = cards[cards.Count - 1];
					cards.RemoveAt(cards.Count - 1);
					cards.Insert(i2, temp);
				}
			}
		}
		
		
		
		TextMesh[] texts = (TextMesh[])FindObjectsOfType(typeof(TextMesh));
		
		for(int i = 0; i < texts.Length; i++)
		{
			// Text meshes are picked by the first four characters of their name; Substring(0, 4)
			// needs names at least four characters long.
			if(texts[i].name.Substring(0,4) == "out1")
			{
				out1_info = texts[i];
			}
			if(texts[i].name.Substring(0,4) == "out2")
			{
				out2_info = texts[i];
			}
			if(texts[i].name.Substring(0,4) == "out3")
			{
				out3_info = texts[i];
			}
			if(texts[i].name.Substring(0,4) == "out4")
			{
				out4_info = texts[i];
			}
			if(texts[i].name.Substring(0,4) == "inpu")
			{
				input_info = texts[i];
			}
			if(texts[i].name.StartsWith("kara"))
			{
				number_objects[0] = texts[i].gameObject;
			}	
		}
		
		
		// Default orbit of 10 s period and radius 15 around a point 2 units above the origin; each
		// venue below narrows the arc to a slice of the circle.
		camera_period = 10.0f;
		camera_timer = 0.0f;
		camera_radius_xz = 15.0f;
		look_at_position = new Vector3(0.0f,2.0f,0.0f);
		vertical_camera_movement = false;
		
		if(g_d_s.venue_name == "GustavosMansion")
		{
			// Here the arc covers 3.4 to 4.1 of a 10 s period, about 0.68π to 0.82π radians around
			// the centre, at radius 18.
			camera_radius_xz = 18.0f;
			start_time = 0.34f * camera_period;
			end_time = 0.41f * camera_period;
		}
		else if(g_d_s.venue_name == "RocqueRecords")
		{
			camera_radius_xz = 8.0f;
			start_time = 0.18f * camera_period;
			end_time = 0.31f * camera_period;
		}
		else if(g_d_s.venue_name == "PalmWoods")
		{
			camera_period = 20.0f;
			start_time = 0.19f * camera_period;
			end_time = 0.21f * camera_period;
		}
		else if(g_d_s.venue_name == "SmallConcert")
		{
			camera_period = 20.0f;
			camera_radius_xz = 13.0f;
			start_time = 0.245f * camera_period;
			end_time = 0.35f * camera_period;
		}
		else if(g_d_s.venue_name == "BigConcert")
		{
			start_time = 0.18f * camera_period;
			end_time = 0.31f * camera_period;
		}
		
		multiplier = 1.0f;
		
		camera_height = 5.0f;
		
		// Aims the camera before CameraMovement places it at the end of Start.
		main_camera.camera.transform.LookAt(look_at_position);
		
		
		// Move tables are shared by all songs; the song's own class supplies beats, lyrics, lags
		// and card timing.
		beat_card_array = DanceMovesScript.beat_card_array;
		move_complexity_array = DanceMovesScript.move_complexity_array;
		move_time_array = DanceMovesScript.move_time_array;
		number_of_moves = DanceMovesScript.number_of_moves;
		
		SongDataScript song_data;
		song_data = GetSongData(g_d_s.song_number);
		
		beat_time_array = song_data.beat_time_array;
		number_of_beats = song_data.number_of_beats;
		
		// Per-song tables are indexed from 0 while song numbers start at 1.
		beat_length = SongDataScript.song_beat_speed_array[g_d_s.song_number - 1];
		original_beat_length = SongDataScript.song_base_beat_speed_array[g_d_s.song_number - 1];
		// With beat_length 0.5 this gives 1.333.
		dance_speed = (2.0f/3.0f)/beat_length;
		card_movement_time = song_data.card_movement_time;
		beat_time_array_length = song_data.beat_time_array_length;
		number_of_words = song_data.number_of_words;
		number_of_letters = song_data.number_of_letters;
		letter_ascii_array = song_data.letter_ascii_array;
		letter_width_array = song_data.letter_width_array;
		lyric_array = song_data.lyric_array;
		first_next_line = song_data.first_next_line;
		career_lag = song_data.career_lag;
		freeplay_lag = song_data.freeplay_lag;
		
		// Each dancer swaps place and facing with a random one, possibly itself; shadow dancers
		// follow only when both slots have one.
		for(int i = 0; i < number_of_players; i++)
		{
			int j = Random.Range(0, number_of_players);
			Vector3 temp_position = dancer[i].transform.position;
			Quaternion temp_rotation = dancer[i].transform.rotation;
			dancer[i].transform.position = dancer[j].transform.position;
			dancer[i].transform.rotation = dancer[j].transform.rotation;
			dancer[j].transform.position = temp_position;
			dancer[j].transform.rotation = temp_rotation;
			
			if(shadow_dancer[i] != null && shadow_dancer[j] != null)
			{
				temp_position = shadow_dancer[i].transform.position;
				temp_rotation = shadow_dancer[i].transform.rotation;
				shadow_dancer[i].transform.position = shadow_dancer[j].transform.position;
				shadow_dancer[i].transform.rotation = shadow_dancer[j].transform.rotation;
				shadow_dancer[j].transform.position = temp_position;
				shadow_dancer[j].transform.rotation = temp_rotation;
			}
		}
		
		// Lyric state starts at the first word, with the second line beginning at the song's
		// first_next_line.
		current_word_index = 0;
		old_highlighted_word_index = -1;
		next_line_index = first_next_line;
		line_movement = new Vector3(0.0f,0.0f,0.0f);
		
		// With cards shown the lyric viewport sits higher (y 0.24) to leave room; without them it
		// drops to 0.1.
		if(g_d_s.cards_on == 1)
		{
			card_camera.camera.enabled = true;
			Rect rect = karaoke_camera.camera.rect;
			rect.y = 0.24f;
			karaoke_camera.camera.rect = rect;
		}
		else
		{
			card_camera.camera.enabled = false;
			Rect rect = karaoke_camera.camera.rect;
			rect.y = 0.1f;
			karaoke_camera.camera.rect = rect;
		}
		
		if(g_d_s.lyrics_on == 1)
		{
			karaoke_camera.camera.enabled = true;
			ShowLyrics(0.0f);
		}
		else
		{
			karaoke_camera.camera.enabled = false;
		}
		
		//Set up display of player scoreboards
		for(int i = 0; i < number_of_players; i++)
		{
			// Saved so a later (re)start can bring back the boards of active players after hiding
			// others.
			scoreboard_start_position[i] = scoreboard[i].transform.position;
			scoreboard_end_scale[i] = end_scoreboard[i].transform.localScale;
			scoreboard_results_scale[i] = results_scoreboard[i].transform.localScale;
		}
		
		//Move inactive player scoreboards off screen
		Vector3 off_screen = new Vector3(-10.0f, 1.2f, 0.0f);
		for(int i = 0; i < number_of_players; i++)
		{
			if(!g_d_s.is_active_player[i])
			{
				// Inactive players: the live board moves off screen, and the end and results
				// boards get a negative scale axis.
				scoreboard[i].transform.position = off_screen;
				end_scoreboard[i].transform.localScale = new Vector3(1.0f, -1.0f, 1.0f);
				results_scoreboard[i].transform.localScale = new Vector3(1.0f, 1.0f, -1.0f);
			}
		}
		
		//Hide pause menu and popups, unload unneeded resources
		if(pause_menu.transform.localScale.y > 0.0f)
		{
			// Visibility is toggled by the sign of one scale axis, and negative means hidden: the
			// pause menu and quit popup use y, the quit and restart labels use z.
			pause_menu.transform.localScale = new Vector3(pause_menu.transform.localScale.x, - pause_menu.transform.localScale.y, pause_menu.transform.localScale.z);
		}
		if(quit_confirm.transform.localScale.y > 0.0f)
		{
			quit_confirm.transform.localScale = new Vector3(quit_confirm.transform.localScale.x, - quit_confirm.transform.localScale.y, quit_confirm.transform.localScale.z);
		}
		if(quit_quit.transform.localScale.z > 0.0f)
		{
			quit_quit.transform.localScale = new Vector3(quit_quit.transform.localScale.x, quit_quit.transform.localScale.y, - quit_quit.transform.localScale.z);
		}
		if(quit_restart.transform.localScale.z > 0.0f)
		{
			quit_restart.transform.localScale = new Vector3(quit_restart.transform.localScale.x, quit_restart.transform.localScale.y, - quit_restart.transform.localScale.z);
		}

		// Frees textures by name prefix: menu and cursor art always, each venue's own art unless
		// that venue is loaded, and alphabet textures when lyrics are off.
		Resources.UnloadUnusedAssets();
		Texture[] textures;
		textures = (Texture[])FindObjectsOfTypeIncludingAssets(typeof(Texture));
		for (int i = 0; i < textures.Length; i++)
		{
			if(textures[i].name.StartsWith("menu"))
			{
				Resources.UnloadAsset(textures[i]);
			}
			if(textures[i].name.StartsWith("curs"))
			{
				Resources.UnloadAsset(textures[i]);
			}
			if(g_d_s.venue_name != "RocqueRecords" && textures[i].name.StartsWith("rocq"))
			{
				Resources.UnloadAsset(textures[i]);
			}
			if(g_d_s.venue_name != "SmallConcert")
			{
				if(textures[i].name.StartsWith("beac"))
				{
					Resources.UnloadAsset(textures[i]);
				}
				if(textures[i].name.StartsWith("gras"))
				{
					Resources.UnloadAsset(textures[i]);
				}
				if(textures[i].name.StartsWith("sand"))
				{
					Resources.UnloadAsset(textures[i]);
				}
			}
			if(g_d_s.venue_name != "PalmWoods")
			{
				if(textures[i].name.StartsWith("palm"))
				{
					Resources.UnloadAsset(textures[i]);
				}
				if(textures[i].name.StartsWith("pool"))
				{
					Resources.UnloadAsset(textures[i]);
				}
				if(textures[i].name.StartsWith("back"))
				{
					Resources.UnloadAsset(textures[i]);
				}
			}
			if(g_d_s.lyrics_on == 0 && textures[i].name.StartsWith("alph"))
			{
				Resources.UnloadAsset(textures[i]);
			}
			if(g_d_s.venue_name != "GustavosMansion")
			{
				if(textures[i].name.StartsWith("benc"))
				{
					Resources.UnloadAsset(textures[i]);
				}
				if(textures[i].name.StartsWith("envi"))
				{
					Resources.UnloadAsset(textures[i]);
				}
				if(textures[i].name.StartsWith("mans"))
				{
					Resources.UnloadAsset(textures[i]);
				}
				if(textures[i].name.StartsWith("pian"))
				{
					Resources.UnloadAsset(textures[i]);
				}
				if(textures[i].name.StartsWith("wind"))
				{
					Resources.UnloadAsset(textures[i]);
				}
			}
			if(g_d_s.venue_name != "BigConcert")
			{
				if(textures[i].name.StartsWith("lett"))
				{
					Resources.UnloadAsset(textures[i]);
				}
				if(textures[i].name.StartsWith("ligh"))
				{
					Resources.UnloadAsset(textures[i]);
				}
				if(textures[i].name.StartsWith("stag"))
				{
					Resources.UnloadAsset(textures[i]);
				}
				if(textures[i].name.StartsWith("stre"))
				{
					Resources.UnloadAsset(textures[i]);
				}
			}
			
		}
		
		
		//Pick a random start dance pose, apply it and the speed.	Set up shadow dancers.
		int random_dance = Random.Range(0, DanceMovesScript.starting_dance_name_array_length);
		
		// One random index picks both names, so shadow dancers loop the pose that matches the main
		// dancers.
		starting_dance_name = DanceMovesScript.starting_dance_name_array[random_dance];
		starting_shadow_dance_name = DanceMovesScript.starting_shadow_dance_name_array[random_dance];
		
		for(int i = 0; i < number_of_players; i++)
		{
			dancer[i].animation.Stop();
			dancer[i].animation[starting_dance_name].speed = dance_speed;
			dancer[i].animation[starting_dance_name].wrapMode = WrapMode.Loop;
			dancer[i].animation.Play(starting_dance_name);
			
			if(shadow_dancer[i] != null)
			{
				shadow_dancer[i].animation.Stop();
				shadow_dancer[i].animation[starting_shadow_dance_name].speed = dance_speed;
				shadow_dancer[i].animation[starting_shadow_dance_name].wrapMode = WrapMode.Loop;
				shadow_dancer[i].animation.Play(starting_shadow_dance_name);
			}
		}
		
		// Places the camera on its arc before the first frame.
		CameraMovement();
		
		// Moves the black cover 100 units down.
		black_out.transform.Translate(0.0f,-100.0f,0.0f);
		
		//Audio and cut scene setup
		if(g_d_s.is_career_mode)
		{
			// These five career songs open with a cutscene that the first Update plays; every
			// other song starts the intro zebra animations at once and turns the cutscene camera
			// off.
			if(g_d_s.song_number == 1 ||
			   g_d_s.song_number == 4 ||
			   g_d_s.song_number == 7 ||
			   g_d_s.song_number == 17 ||
			   g_d_s.song_number == 13)
			{
				initial_cutscene = true;
			}
			else
			{
				zebra_left.animation.Play();
				zebra_right.animation.Play();
				
				cut_camera.camera.enabled = false;
			}
		}
		else
		{
			zebra_left.animation.Play();
			zebra_right.animation.Play();
				
			cut_camera.camera.enabled = false;
		}
		
		// start_now is set only by the (re)start block in Update.
		start_now = false;
	}
	
	/// <summary>
	/// Advances the session one frame, in an order that matters: idle timeout and the pending first
	/// cutscene, the Home menu, then the controller check, which returns early while an active
	/// remote is missing. After that come cutscene input and steps, quit and restart prompts,
	/// loading, end-of-song grading, pause and resume, the (re)start block and the results screen.
	/// Last, only when not paused and the intro is done, come song time, cards, scoring, stage
	/// effects and accelerometer reads.
	/// </summary>
	private void Update()
	{
		// Only a frozen cutscene or the results screen counts toward the idle timeout; any other
		// frame resets it.
		if(cutscene_paused || end_of_song)
		{
			pause_timer += Time.deltaTime;
		}
		else
		{
			pause_timer = 0.0f;
		}
		
		// After 600 s idle the session returns through the Loading scene to menu 1 in career mode
		// or menu 2 otherwise.
		if(pause_timer > 600.0f)
		{
			if(g_d_s.is_career_mode)
			{
				g_d_s.jump_to_menu = 1;
			}
			else
			{
				g_d_s.jump_to_menu = 2;
			}
			
			main_camera.audio.Stop();
			Resources.UnloadAsset(main_camera.audio.clip);
			Resources.UnloadAsset(cut_camera.audio.clip);
			pause_timer = 0.0f;
			
			Application.LoadLevel("Loading");
			return;
		}
		
		// Runs once: PlayCutScene is deferred to the first frame, and that frame does nothing
		// else.
		if(initial_cutscene)
		{
			PlayCutScene();
			initial_cutscene = false;
			return;
		}
		
		// Pause controls: wii console menu
		if(Input.GetKeyDown(KeyCode.H) || WiiInput.GetRemote(0).GetButtonDown(WiiButton.Home) || WiiInput.GetRemote(1).GetButtonDown(WiiButton.Home) || WiiInput.GetRemote(2).GetButtonDown(WiiButton.Home) || WiiInput.GetRemote(3).GetButtonDown(WiiButton.Home))
		{
			// Home pauses a running song (not a cutscene), freezes every dance clip and shows the
			// pause menu before the system menu; unpausing is left to the pause controls.
			if(!paused && !is_playing_cutscene)
			{
				paused = true;
				main_camera.audio.Pause();
				
				// Setting speed 0 on every move clip of every dancer is how this class freezes
				// dancing; resuming sets dance_speed back on all of them.
				for(int i = 0; i < number_of_moves; i++)
				{
					for(int j = 0; j < number_of_players; j++)
					{
						if(dancer[j] != null)
						{
							dancer[j].animation[DanceMovesScript.move_name_array[i]].speed = 0.0f;
							if(shadow_dancer[j] != null)
							{
								shadow_dancer[j].animation[DanceMovesScript.shadow_move_name_array[i]].speed = 0.0f;
							}
						}
					}
				}
				
				if(pause_menu.transform.localScale.y < 0.0f)
				{
					pause_menu.transform.localScale = new Vector3(pause_menu.transform.localScale.x, - pause_menu.transform.localScale.y, pause_menu.transform.localScale.z);
				}
			}
			
			WiiHomeMenu.Show();
		}
		
		// Check controller status
		all_controllers_connected = true;
		// Only active players count, so a missing remote for an inactive slot is ignored.
		any_controllers_connected = false;
		for(int i = 0; i < number_of_players; i++)
		{
			if(WiiInput.GetRemote((uint)i).deviceType == WiiDeviceType.NotFound && g_d_s.is_active_player[i] == true)
			{
				all_controllers_connected = false;
			}
			else if(g_d_s.is_active_player[i] == true)
			{
				any_controllers_connected = true;
			}
		}
		
		// Show prompt if controller disconnected
		if(!all_controllers_connected)
		{
			// The prompt is shown once, while still hidden (z < 0), and whatever runs is frozen
			// with it: a cutscene with its animations and lights, or the song if it has not ended.
			if(controller_warning.transform.localScale.z < 0.0f)
			{
				controller_warning.transform.localScale = new Vector3(controller_warning.transform.localScale.x, controller_warning.transform.localScale.y, - controller_warning.transform.localScale.z);
				
				if(is_playing_cutscene)
				{
					cutscene_paused = true;
					// Menus go to layer 9 while a cutscene is frozen and back to layer 8 when it
					// resumes.
					pause_menu.layer = 9;
					quit_quit.layer = 9;
					quit_restart.layer = 9;
					quit_confirm.layer = 9;
					controller_warning.layer = 9;
					
					if(pause_menu.transform.localScale.y < 0.0f)
					{
						pause_menu.transform.localScale = new Vector3(pause_menu.transform.localScale.x, - pause_menu.transform.localScale.y, pause_menu.transform.localScale.z);
					}
					
					cut_camera.audio.Pause();
					main_camera.animation["cut_scene_camera"].speed = 0.0f;
					static_a.animation["static_in"].speed = 0.0f;
					static_b.animation["static_loop"].speed = 0.0f;
					static_a.animation["static_out"].speed = 0.0f;
					static_b.animation["static_out"].speed = 0.0f;
					black.animation["black_in"].speed = 0.0f;
					zebra_left.animation["zebra_l_off"].speed = 0.0f;
					zebra_right.animation["zebra_r_off"].speed = 0.0f;
					
					// The banked and hanging lights are driven only at the big concert venue, so
					// they are frozen only there.
					if(g_d_s.venue_name == "BigConcert")
					{
						bank_light_left.animation["bank_light_left"].speed = 0.0f;
						bank_light_right.animation["bank_light_right"].speed = 0.0f;
						for(int i = 0; i < number_of_players; i++)
						{
							hanging_light[i].animation["hanging_y"].speed = 0.0f;
							hanging_light_b[i].animation["hanging_x"].speed = 0.0f;
						}
					}
					
					for(int i = 0; i < number_of_moves; i++)
					{
						for(int j = 0; j < number_of_players; j++)
						{
							if(dancer[j] != null)
							{
								dancer[j].animation[DanceMovesScript.move_name_array[i]].speed = 0.0f;
								if(shadow_dancer[j] != null)
								{
									shadow_dancer[j].animation[DanceMovesScript.shadow_move_name_array[i]].speed = 0.0f;
								}
							}
						}
					}
				}
				else if(!end_of_song)
				{
					paused = true;
					main_camera.audio.Pause();
					
					if(g_d_s.venue_name == "BigConcert")
					{
						bank_light_left.animation["bank_light_left"].speed = 0.0f;
						bank_light_right.animation["bank_light_right"].speed = 0.0f;
						for(int i = 0; i < number_of_players; i++)
						{
							hanging_light[i].animation["hanging_y"].speed = 0.0f;
							hanging_light_b[i].animation["hanging_x"].speed = 0.0f;
						}
					}
					
					for(int i = 0; i < number_of_moves; i++)
					{
						for(int j = 0; j < number_of_players; j++)
						{
							if(dancer[j] != null)
							{
								dancer[j].animation[DanceMovesScript.move_name_array[i]].speed = 0.0f;
								if(shadow_dancer[j] != null)
								{
									shadow_dancer[j].animation[DanceMovesScript.shadow_move_name_array[i]].speed = 0.0f;
								}
							}
						}
					}
				}
			}
			
			// Indicate if the player to disconnect may reconnect
			if(controller_warning.transform.localScale.z > 0.0f)
			{
				// controller_minus is shown (z > 0) only while some active remote is still
				// connected, since only then can the missing players be dropped.
				if((!any_controllers_connected && controller_minus.transform.localScale.z > 0.0f) || (any_controllers_connected && controller_minus.transform.localScale.z < 0.0f))
				{
					controller_minus.transform.localScale = new Vector3(controller_minus.transform.localScale.x, controller_minus.transform.localScale.y, - controller_minus.transform.localScale.z);
				}
			}
				
			// Controller minus button bypasses disconnected controller
			if(any_controllers_connected && (Input.GetKeyDown(KeyCode.M)|| WiiInput.GetRemote(0).GetButtonDown(WiiButton.Minus) && g_d_s.is_active_player[0] ||  WiiInput.GetRemote(1).GetButtonDown(WiiButton.Minus) && g_d_s.is_active_player[1] ||  WiiInput.GetRemote(2).GetButtonDown(WiiButton.Minus) && g_d_s.is_active_player[2] ||  WiiInput.GetRemote(3).GetButtonDown(WiiButton.Minus) && g_d_s.is_active_player[3]))
			{
				// Minus drops every active player whose remote is missing so the others can go on;
				// unless the song has ended, their boards and score digits are hidden right away.
				for(int i = 0; i < number_of_players; i++)
				{
					if(WiiInput.GetRemote((uint)i).deviceType == WiiDeviceType.NotFound && g_d_s.is_active_player[i] == true)
					{
						g_d_s.is_active_player[i] = false;
					}
				}
				
				if(!end_of_song)
				{
					Vector3 off_screen = new Vector3(-10.0f, 1.2f, 0.0f);
					for(int i = 0; i < number_of_players; i++)
					{
						if(!g_d_s.is_active_player[i])
						{
							scoreboard[i].transform.position = off_screen;
							end_scoreboard[i].transform.localScale = new Vector3(1.0f, -1.0f, 1.0f);
							results_scoreboard[i].transform.localScale = new Vector3(1.0f, 1.0f, -1.0f);
							for(int j = 0; j < scores[i].Count; j++)
							{
								Destroy(scores[i][j]);
							}
							
							scores[i].Clear();
						}
					}
				}
			}
			
			// While an active remote is missing nothing below runs, so the song stays halted.
			return;
		}
		else
		{
			// All remotes back: the prompt hides. During the intro wait the lights and dancers
			// resume; otherwise the pause menu is shown and play resumes from it.
			if(controller_warning.transform.localScale.z > 0.0f)
			{
				controller_warning.transform.localScale = new Vector3(controller_warning.transform.localScale.x, controller_warning.transform.localScale.y, - controller_warning.transform.localScale.z);
				controller_warning.layer = 8;
				
				if(!end_of_song)
				{
					if(start_now && !is_playing_cutscene)
					{
						if(g_d_s.venue_name == "BigConcert")
						{
							bank_light_left.animation["bank_light_left"].speed = 1.0f;
							bank_light_right.animation["bank_light_right"].speed = 1.0f;
							for(int i = 0; i < number_of_players; i++)
							{
								hanging_light[i].animation["hanging_y"].speed = 1.0f;
								hanging_light_b[i].animation["hanging_x"].speed = 1.0f;
							}
						}
						
						for(int i = 0; i < number_of_moves; i++)
						{
							for(int j = 0; j < number_of_players; j++)
							{
								if(dancer[j] != null)
								{
									dancer[j].animation[DanceMovesScript.move_name_array[i]].speed = dance_speed;
									if(shadow_dancer[j] != null)
									{
										shadow_dancer[j].animation[DanceMovesScript.shadow_move_name_array[i]].speed = dance_speed;
									}
								}
							}
						}
					}
					else
					{
						if(pause_menu.transform.localScale.y < 0.0f)
						{
							pause_menu.transform.localScale = new Vector3(pause_menu.transform.localScale.x, - pause_menu.transform.localScale.y, pause_menu.transform.localScale.z);
						}
					}
				}
			}
			
			if(controller_warning.transform.localScale.z < 0.0f)
			{
				if(controller_minus.transform.localScale.z < 0.0f)
				{
					controller_minus.transform.localScale = new Vector3(controller_minus.transform.localScale.x, controller_minus.transform.localScale.y, - controller_minus.transform.localScale.z);
				}
			}
			
			// The intro ends when both zebra animations stop; only then does the music start, with
			// 2400 as Play's delay argument, and song time begin to run.
			if(start_now && !zebra_left.animation.isPlaying && !zebra_right.animation.isPlaying)
			{
				start_now = false;
				paused = false;
				main_camera.audio.Play(2400);
			}
			
			// Cutscene controls: wii plus (pause/play)
			if(is_playing_cutscene && !cutscene_paused && 	!quit_triggered && !restart_triggered && 	(Input.GetKeyDown(KeyCode.P)|| WiiInput.GetRemote(0).GetButtonDown(WiiButton.Plus) && g_d_s.is_active_player[0] ||  WiiInput.GetRemote(1).GetButtonDown(WiiButton.Plus) && g_d_s.is_active_player[1] ||  WiiInput.GetRemote(2).GetButtonDown(WiiButton.Plus) && g_d_s.is_active_player[2] ||  WiiInput.GetRemote(3).GetButtonDown(WiiButton.Plus) && g_d_s.is_active_player[3]))
			{
				// Plus freezes a running cutscene: the voice pauses, and the camera, static, fade,
				// zebra, light and dance clips drop to speed 0.
				cutscene_paused = true;
				pause_menu.layer = 9;
				quit_quit.layer = 9;
				quit_restart.layer = 9;
				quit_confirm.layer = 9;
				
				if(pause_menu.transform.localScale.y < 0.0f)
				{
					pause_menu.transform.localScale = new Vector3(pause_menu.transform.localScale.x, - pause_menu.transform.localScale.y, pause_menu.transform.localScale.z);
				}
				
				cut_camera.audio.Pause();
				main_camera.animation["cut_scene_camera"].speed = 0.0f;
				static_a.animation["static_in"].speed = 0.0f;
				static_b.animation["static_loop"].speed = 0.0f;
				static_a.animation["static_out"].speed = 0.0f;
				static_b.animation["static_out"].speed = 0.0f;
				black.animation["black_in"].speed = 0.0f;
				zebra_left.animation["zebra_l_off"].speed = 0.0f;
				zebra_right.animation["zebra_r_off"].speed = 0.0f;
				
				if(g_d_s.venue_name == "BigConcert")
				{
					bank_light_left.animation["bank_light_left"].speed = 0.0f;
					bank_light_right.animation["bank_light_right"].speed = 0.0f;
					for(int i = 0; i < number_of_players; i++)
					{
						hanging_light[i].animation["hanging_y"].speed = 0.0f;
						hanging_light_b[i].animation["hanging_x"].speed = 0.0f;
					}
				}
				
				for(int i = 0; i < number_of_moves; i++)
				{
					for(int j = 0; j < number_of_players; j++)
					{
						if(dancer[j] != null)
						{
							dancer[j].animation[DanceMovesScript.move_name_array[i]].speed = 0.0f;
							if(shadow_dancer[j] != null)
							{
								shadow_dancer[j].animation[DanceMovesScript.shadow_move_name_array[i]].speed = 0.0f;
							}
						}
					}
				}
				
			}
			else if(is_playing_cutscene && cutscene_paused && !quit_triggered && !restart_triggered && (Input.GetKeyDown(KeyCode.P)|| WiiInput.GetRemote(0).GetButtonDown(WiiButton.Plus) && g_d_s.is_active_player[0] ||  WiiInput.GetRemote(1).GetButtonDown(WiiButton.Plus) && g_d_s.is_active_player[1] ||  WiiInput.GetRemote(2).GetButtonDown(WiiButton.Plus) && g_d_s.is_active_player[2] ||  WiiInput.GetRemote(3).GetButtonDown(WiiButton.Plus) && g_d_s.is_active_player[3] || Input.GetKeyDown(KeyCode.V)|| WiiInput.GetRemote(0).GetButtonDown(WiiButton.A) && g_d_s.is_active_player[0] ||  WiiInput.GetRemote(1).GetButtonDown(WiiButton.A) && g_d_s.is_active_player[1] ||  WiiInput.GetRemote(2).GetButtonDown(WiiButton.A) && g_d_s.is_active_player[2] ||  WiiInput.GetRemote(3).GetButtonDown(WiiButton.A) && g_d_s.is_active_player[3]))
			{
				// Plus or A resumes the frozen cutscene and restores every speed that the freeze
				// set to 0.
				cutscene_paused = false;
				pause_menu.layer = 8;
				quit_quit.layer = 8;
				quit_restart.layer = 8;
				quit_confirm.layer = 8;
				
				if(pause_menu.transform.localScale.y > 0.0f)
				{
					pause_menu.transform.localScale = new Vector3(pause_menu.transform.localScale.x, - pause_menu.transform.localScale.y, pause_menu.transform.localScale.z);
				}
				
				cut_camera.audio.Play();
				main_camera.animation["cut_scene_camera"].speed = 1.0f;
				static_a.animation["static_in"].speed = 1.0f;
				static_b.animation["static_loop"].speed = 1.0f;
				static_a.animation["static_out"].speed = 1.0f;
				static_b.animation["static_out"].speed = 1.0f;
				black.animation["black_in"].speed = 1.0f;
				zebra_left.animation["zebra_l_off"].speed = 1.0f;
				zebra_right.animation["zebra_r_off"].speed = 1.0f;
				
				if(g_d_s.venue_name == "BigConcert")
				{
					bank_light_left.animation["bank_light_left"].speed = 1.0f;
					bank_light_right.animation["bank_light_right"].speed = 1.0f;
					for(int i = 0; i < number_of_players; i++)
					{
						hanging_light[i].animation["hanging_y"].speed = 1.0f;
						hanging_light_b[i].animation["hanging_x"].speed = 1.0f;
					}
				}
				
				for(int i = 0; i < number_of_moves; i++)
				{
					for(int j = 0; j < number_of_players; j++)
					{
						if(dancer[j] != null)
						{
							dancer[j].animation[DanceMovesScript.move_name_array[i]].speed = dance_speed;
							if(shadow_dancer[j] != null)
							{
								shadow_dancer[j].animation[DanceMovesScript.shadow_move_name_array[i]].speed = dance_speed;
							}
						}
					}
				}
				
			}
			
			// Quit prompt controls wii minus
			if(!restart_triggered && cutscene_paused)
			{
				if(Input.GetKeyDown(KeyCode.M)|| WiiInput.GetRemote(0).GetButtonDown(WiiButton.Minus) && g_d_s.is_active_player[0] ||  WiiInput.GetRemote(1).GetButtonDown(WiiButton.Minus) && g_d_s.is_active_player[1] ||  WiiInput.GetRemote(2).GetButtonDown(WiiButton.Minus) && g_d_s.is_active_player[2] ||  WiiInput.GetRemote(3).GetButtonDown(WiiButton.Minus) && g_d_s.is_active_player[3])
				{
					// Quit and restart prompts during a cutscene open only while it is frozen, and
					// each is blocked while the other is open.
					quit_triggered = true;
				}
			}
			
			// Restart prompt controls wii 2
			if(!quit_triggered && cutscene_paused)
			{
				if(Input.GetKeyDown(KeyCode.T)|| WiiInput.GetRemote(0).GetButtonDown(WiiButton.Two) && g_d_s.is_active_player[0] ||  WiiInput.GetRemote(1).GetButtonDown(WiiButton.Two) && g_d_s.is_active_player[1] ||  WiiInput.GetRemote(2).GetButtonDown(WiiButton.Two) && g_d_s.is_active_player[2] ||  WiiInput.GetRemote(3).GetButtonDown(WiiButton.Two) && g_d_s.is_active_player[3])
				{
					restart_triggered = true;
				}
			}
			
			// Cutscene step machine; it runs only when not frozen and always returns, so no song
			// logic runs during a cutscene.
			if(is_playing_cutscene && !cutscene_paused)
			{
				// Step 4 was set on the previous frame when the fade ended; clearing the flag lets
				// the start block run next.
				if(step == 4)
				{
					is_playing_cutscene = false;
				}
				
				// Fade to black finished: the song cameras return as the settings allow, and for
				// every song but 16 the intro zebra animations start.
				if(step == 3 && end_cutscene && !black.animation.isPlaying)
				{
					if(g_d_s.lyrics_on == 1)
					{
						karaoke_camera.camera.enabled = true;
					}
					
					cut_camera.camera.enabled = false;
					
					if(g_d_s.cards_on == 1)
					{
						card_camera.camera.enabled = true;
					}
					ui_camera.camera.enabled = true;
					
					if(g_d_s.song_number != 16)
					{
						step = 4;
						CameraMovement();
						zebra_left.animation.Play();
						zebra_right.animation.Play();
					}
					else
					{
						step = 5;
					}
					
				}
			
				cutscene_timer += Time.deltaTime;
				
				if(step == 0)
				{
					// After 0.45 s of static the picture clears and the cutscene camera animation
					// starts.
					if(cutscene_timer >= 0.45f)
					{
						step = 1;
						static_a.animation.Stop();
						static_b.animation.Stop();
						static_a.animation.Play("static_out");
						static_b.animation.Play("static_out");
						main_camera.animation.Stop();
						main_camera.animation.Play("cut_scene_camera");
					}
				}
				else if(step == 1)
				{
					// cutscene_timer was not reset at step 1, so talk_length counts from the start
					// of the cutscene, including the first 0.45 s.
					if(cutscene_timer >= talk_length)
					{
						step = 2;
						static_a.animation.Play("static_in");
						static_b.animation.Play("static_loop");
						cutscene_timer = 0.0f;
					}
				}
				else if(step == 2 && g_d_s.song_number != 16)
				{
					if(cutscene_timer >= 0.45f)
					{
						// Second static burst over: fade to black and put the camera rig at the
						// origin for the song camera.
						step = 3;
						static_a.animation.Play("static_out");
						static_b.animation.Play("static_out");
						black.animation.Play("black_in");
						end_cutscene = true;
						
						main_camera.animation.Stop();
						camera_parent.transform.position = new Vector3(0.0f,0.0f,0.0f);
						camera_parent.transform.rotation = Quaternion.identity;
						
						cutscene_timer = 0.0f;
					}
				}
				else if(step == 2 && g_d_s.song_number == 16)
				{
					// For song 16 the cutscene ends without the fade: cameras return and
					// is_playing_cutscene clears at once; step 8 matches no branch afterwards.
					step = 8;
					cut_camera.camera.enabled = false;
					if(g_d_s.lyrics_on == 1)
					{
						karaoke_camera.camera.enabled = true;
					}
					if(g_d_s.cards_on == 1)
					{
						card_camera.camera.enabled = true;
					}
					ui_camera.camera.enabled = true;
					
					main_camera.animation.Stop();
					camera_parent.transform.position = new Vector3(0.0f,0.0f,0.0f);
					camera_parent.transform.rotation = Quaternion.identity;
					
					end_cutscene = true;
					cutscene_timer = 0.0f;
					is_playing_cutscene = false;
				}
				
				return;
			}
			
			// Quit prompt controls wii A (confirm), wii B (cancel)
			if(quit_triggered)
			{
				// Quit prompt: pause menu hidden, confirm box and quit label shown. A sets
				// load_triggered to leave for a menu, B brings the pause menu back.
				if(pause_menu.transform.localScale.y > 0.0f)
				{
					pause_menu.transform.localScale = new Vector3(pause_menu.transform.localScale.x, - pause_menu.transform.localScale.y, pause_menu.transform.localScale.z);
				}
				if(quit_confirm.transform.localScale.y < 0.0f)
				{
					quit_confirm.transform.localScale = new Vector3(quit_confirm.transform.localScale.x, - quit_confirm.transform.localScale.y, quit_confirm.transform.localScale.z);
				}
				if(quit_quit.transform.localScale.z < 0.0f)
				{
					quit_quit.transform.localScale = new Vector3(quit_quit.transform.localScale.x, quit_quit.transform.localScale.y, - quit_quit.transform.localScale.z);
				}
				
				if(Input.GetKeyDown(KeyCode.V)|| WiiInput.GetRemote(0).GetButtonDown(WiiButton.A) && g_d_s.is_active_player[0] ||  WiiInput.GetRemote(1).GetButtonDown(WiiButton.A) && g_d_s.is_active_player[1] ||  WiiInput.GetRemote(2).GetButtonDown(WiiButton.A) && g_d_s.is_active_player[2] ||  WiiInput.GetRemote(3).GetButtonDown(WiiButton.A) && g_d_s.is_active_player[3])
				{
					if(g_d_s.is_career_mode)
					{
						g_d_s.jump_to_menu = 1;
					}
					else
					{
						g_d_s.jump_to_menu = 2;
					}
					ui_camera.transform.position = new Vector3(900f,0f,0f);
					card_camera.transform.position = new Vector3(900f,0f,0f);
					load_triggered = true;
				}
				else if(Input.GetKeyDown(KeyCode.B)|| WiiInput.GetRemote(0).GetButtonDown(WiiButton.B) && g_d_s.is_active_player[0] ||  WiiInput.GetRemote(1).GetButtonDown(WiiButton.B) && g_d_s.is_active_player[1] ||  WiiInput.GetRemote(2).GetButtonDown(WiiButton.B) && g_d_s.is_active_player[2] ||  WiiInput.GetRemote(3).GetButtonDown(WiiButton.B) && g_d_s.is_active_player[3])
				{
					if(pause_menu.transform.localScale.y < 0.0f)
					{
						pause_menu.transform.localScale = new Vector3(pause_menu.transform.localScale.x, - pause_menu.transform.localScale.y, pause_menu.transform.localScale.z);
					}
					
					if(quit_confirm.transform.localScale.y > 0.0f)
					{
						quit_confirm.transform.localScale = new Vector3(quit_confirm.transform.localScale.x, - quit_confirm.transform.localScale.y, quit_confirm.transform.localScale.z);
					}
					
					if(quit_quit.transform.localScale.z > 0.0f)
					{
						quit_quit.transform.localScale = new Vector3(quit_quit.transform.localScale.x, quit_quit.transform.localScale.y, - quit_quit.transform.localScale.z);
					}
					
					quit_triggered = false;
				}
			}
			
			// Restart prompt controls wii A (confirm), wii B (cancel)
			if(restart_triggered)
			{
				// Restart prompt, handled like the quit prompt; A restarts in place without
				// reloading the scene.
				if(pause_menu.transform.localScale.y > 0.0f)
				{
					pause_menu.transform.localScale = new Vector3(pause_menu.transform.localScale.x, - pause_menu.transform.localScale.y, pause_menu.transform.localScale.z);
				}
				if(quit_confirm.transform.localScale.y < 0.0f)
				{
					quit_confirm.transform.localScale = new Vector3(quit_confirm.transform.localScale.x, - quit_confirm.transform.localScale.y, quit_confirm.transform.localScale.z);
				}
				if(quit_restart.transform.localScale.z < 0.0f)
				{
					quit_restart.transform.localScale = new Vector3(quit_restart.transform.localScale.x, quit_restart.transform.localScale.y, - quit_restart.transform.localScale.z);
				}
				
				if(Input.GetKeyDown(KeyCode.V)|| WiiInput.GetRemote(0).GetButtonDown(WiiButton.A) && g_d_s.is_active_player[0] ||  WiiInput.GetRemote(1).GetButtonDown(WiiButton.A) && g_d_s.is_active_player[1] ||  WiiInput.GetRemote(2).GetButtonDown(WiiButton.A) && g_d_s.is_active_player[2] ||  WiiInput.GetRemote(3).GetButtonDown(WiiButton.A) && g_d_s.is_active_player[3])
				{
					if(pause_menu.transform.localScale.y > 0.0f)
					{
						pause_menu.transform.localScale = new Vector3(pause_menu.transform.localScale.x, - pause_menu.transform.localScale.y, pause_menu.transform.localScale.z);
					}
					if(quit_confirm.transform.localScale.y > 0.0f)
					{
						quit_confirm.transform.localScale = new Vector3(quit_confirm.transform.localScale.x, - quit_confirm.transform.localScale.y, quit_confirm.transform.localScale.z);
					}
					if(quit_restart.transform.localScale.z > 0.0f)
					{
						quit_restart.transform.localScale = new Vector3(quit_restart.transform.localScale.x, quit_restart.transform.localScale.y, - quit_restart.transform.localScale.z);
					}
					if(quit_quit.transform.localScale.z > 0.0f)
					{
						quit_quit.transform.localScale = new Vector3(quit_quit.transform.localScale.x, quit_quit.transform.localScale.y, - quit_quit.transform.localScale.z);
					}
					
					// start_of_song makes the start block below reset the song on a later frame;
					// menus return to layer 8, and for every song but 16 the cutscene replays if
					// the song has one.
					start_of_song = true;
					pause_menu.layer = 8;
					quit_quit.layer = 8;
					quit_restart.layer = 8;
					quit_confirm.layer = 8;
					cutscene_paused = false;
					restart_triggered = false;
					quit_triggered = false;
					
					if(g_d_s.song_number != 16) PlayCutScene();
					paused = false;
					
					// Without a cutscene the intro animations play now; with one they start after
					// its fade.
					if(!is_playing_cutscene)
					{
						zebra_left.animation.Play();			
						zebra_right.animation.Play();
					}
					
					return;
				}
				else if(Input.GetKeyDown(KeyCode.B)|| WiiInput.GetRemote(0).GetButtonDown(WiiButton.B) && g_d_s.is_active_player[0] ||  WiiInput.GetRemote(1).GetButtonDown(WiiButton.B) && g_d_s.is_active_player[1] ||  WiiInput.GetRemote(2).GetButtonDown(WiiButton.B) && g_d_s.is_active_player[2] ||  WiiInput.GetRemote(3).GetButtonDown(WiiButton.B) && g_d_s.is_active_player[3])
				{
					if(pause_menu.transform.localScale.y < 0.0f)
					{
						pause_menu.transform.localScale = new Vector3(pause_menu.transform.localScale.x, - pause_menu.transform.localScale.y, pause_menu.transform.localScale.z);
					}
					
					if(quit_confirm.transform.localScale.y > 0.0f)
					{
						quit_confirm.transform.localScale = new Vector3(quit_confirm.transform.localScale.x, - quit_confirm.transform.localScale.y, quit_confirm.transform.localScale.z);
					}
					
					if(quit_restart.transform.localScale.z > 0.0f)
					{
						quit_restart.transform.localScale = new Vector3(quit_restart.transform.localScale.x, quit_restart.transform.localScale.y, - quit_restart.transform.localScale.z);
					}
					
					restart_triggered = false;
				}
			}

			if(load_triggered == true)
			{
				// Every path that set load_triggered ends here: music stopped, both clips unloaded
				// and the Loading scene requested.
				main_camera.audio.Stop();
				Resources.UnloadAsset(main_camera.audio.clip);
				Resources.UnloadAsset(cut_camera.audio.clip);
				Application.LoadLevel("Loading");
				return;
			}
			
			if(is_playing_cutscene)
			{
				return;
			}

			// For song 16 in career mode the end of the music starts the closing cutscene first;
			// PlayCutScene leaves paused set for the check below.
			if(!main_camera.audio.isPlaying && !paused && !start_of_song && g_d_s.is_career_mode && g_d_s.song_number == 16) PlayCutScene();
			// The music stopped while the song was running, or the closing cutscene of song 16
			// ended; start_of_song and is_playing_cutscene keep this from firing before the first
			// start or during a cutscene.
			if(!main_camera.audio.isPlaying && (!paused || ( g_d_s.is_career_mode && g_d_s.song_number == 16 && end_cutscene) ))
			{
				
				if(!start_of_song && !is_playing_cutscene)
				{
					paused = true;
					end_cutscene= false;
					main_camera.audio.Stop();

					// Freezes lights and every dance clip for the results screen.
					for(int i = 0; i < number_of_moves; i++)
					{
						if(g_d_s.venue_name == "BigConcert")
						{
							bank_light_left.animation["bank_light_left"].speed = 0.0f;
							bank_light_right.animation["bank_light_right"].speed = 0.0f;
							for(int j = 0; j < number_of_players; j++)
							{
								hanging_light[j].animation["hanging_y"].speed = 0.0f;
								hanging_light_b[j].animation["hanging_x"].speed = 0.0f;
							}
						}
						
						for(int j = 0; j < number_of_players; j++)
						{
							if(dancer[j] != null)
							{
								dancer[j].animation[DanceMovesScript.move_name_array[i]].speed = 0.0f;
								if(shadow_dancer[j] != null)
								{
									shadow_dancer[j].animation[DanceMovesScript.shadow_move_name_array[i]].speed = 0.0f;
								}
							}
						}
					}
					
					if(g_d_s.lyrics_on == 1)
					{
						karaoke_camera.camera.enabled = false;
					}
					
					// Results music replaces the song clip at volume 0.3.
					Object end_object = null;
					end_object = Resources.Load("cut_scene_music");
					
					if(end_object != null)
					{
						main_camera.audio.clip = (AudioClip)end_object;
						main_camera.audio.volume = 0.3f;
						main_camera.audio.Play();
					}
					
					PlaySoundEffect("score_explosion", 1);
					results_screen.animation.Play("results_screen_in");
					end_of_song = true;
					
					//grade
					
					//calculate max
					int local_high_score = 0;
					// Starts at 1 and stays the divisor of the star ratio when no player scored.
					int local_high_score_complexity = 1;
					// Best score of the session and that player's reachable maximum; on a tie the
					// earlier player is kept.
					for(int i = 0; i < number_of_players; i++)
					{
						if(total_points[i] > local_high_score)
						{
							local_high_score = total_points[i];
							local_high_score_complexity = feedback_record[i].max_total;
						}
					}
					
					//compare to highest score
					if(local_high_score > g_d_s.high_score[g_d_s.song_number - 1])
					{
						g_d_s.SetHighScore(g_d_s.song_number, local_high_score);
						
						// Stars are saved only with a new high score, from the share of the
						// reachable maximum: 0.7 or more gives 5, 0.45 gives 4, 0.25 gives 3, 0.1
						// gives 2, less gives 1. For example 6300 of 9000 is 0.7, five stars.
						int star_calculate = 1;
						if((float)local_high_score / local_high_score_complexity >= 0.7f)
						{
							star_calculate = 5;
						}
						else if((float)local_high_score / local_high_score_complexity >= 0.45f)
						{
							star_calculate = 4;
						}
						else if((float)local_high_score / local_high_score_complexity >= 0.25f)
						{
							star_calculate = 3;
						}
						else if((float)local_high_score / local_high_score_complexity >= 0.1f)
						{
							star_calculate = 2;
						}
						
						g_d_s.SetHighStars(g_d_s.song_number, star_calculate);
					}
					
					// Career progress passes the song number as the level except for songs 9, 16
					// and 17. The continue handler below plays song career_level + 1, so these
					// values lead from song 9 to 17, from 17 to 10, and from 16 to the menu
					// through level 17.
					if(g_d_s.is_career_mode)
					{
						if(g_d_s.song_number == 9)
						{
							g_d_s.SetCareerLevel(16);
						}
						else if(g_d_s.song_number == 17)
						{
							g_d_s.SetCareerLevel(9);
						}
						else if(g_d_s.song_number == 16)
						{
							g_d_s.SetCareerLevel(17);
						}
						else
						{
							g_d_s.SetCareerLevel(g_d_s.song_number);
						}
					}
					
					// Scores, stars and progress are saved once, right after grading.
					g_d_s.SaveData("savedata");
				}
			}
		
			// While paused mid-song (not during the intro or results), minus opens the quit prompt
			// and two the restart prompt; each is blocked while the other is open.
			if(!start_now && !end_of_song && !restart_triggered && paused)
			{
				if(Input.GetKeyDown(KeyCode.M)|| WiiInput.GetRemote(0).GetButtonDown(WiiButton.Minus) && g_d_s.is_active_player[0] ||  WiiInput.GetRemote(1).GetButtonDown(WiiButton.Minus) && g_d_s.is_active_player[1] ||  WiiInput.GetRemote(2).GetButtonDown(WiiButton.Minus) && g_d_s.is_active_player[2] ||  WiiInput.GetRemote(3).GetButtonDown(WiiButton.Minus) && g_d_s.is_active_player[3])
				{
					quit_triggered = true;
				}
			}
			
			if(!start_now && !end_of_song && !quit_triggered && paused)
			{
				if(Input.GetKeyDown(KeyCode.T)|| WiiInput.GetRemote(0).GetButtonDown(WiiButton.Two) && g_d_s.is_active_player[0] ||  WiiInput.GetRemote(1).GetButtonDown(WiiButton.Two) && g_d_s.is_active_player[1] ||  WiiInput.GetRemote(2).GetButtonDown(WiiButton.Two) && g_d_s.is_active_player[2] ||  WiiInput.GetRemote(3).GetButtonDown(WiiButton.Two) && g_d_s.is_active_player[3])
				{
					restart_triggered = true;
				}
			}

			// A resumes from the pause menu. This must stay before the start block below, which
			// also reacts to A while paused: clearing paused here first makes A resume instead of
			// restart.
			if(!start_now && !start_of_song && !end_of_song && paused && !quit_triggered && !restart_triggered)
			{
				if(Input.GetKeyDown(KeyCode.V)|| WiiInput.GetRemote(0).GetButtonDown(WiiButton.A) && g_d_s.is_active_player[0] ||  WiiInput.GetRemote(1).GetButtonDown(WiiButton.A) && g_d_s.is_active_player[1] ||  WiiInput.GetRemote(2).GetButtonDown(WiiButton.A) && g_d_s.is_active_player[2] ||  WiiInput.GetRemote(3).GetButtonDown(WiiButton.A) && g_d_s.is_active_player[3])
				{
					paused = false;
					main_camera.audio.Play();
					
					if(g_d_s.venue_name == "BigConcert")
					{
						bank_light_left.animation["bank_light_left"].speed = 1.0f;
						bank_light_right.animation["bank_light_right"].speed = 1.0f;
						for(int i = 0; i < number_of_players; i++)
						{
							hanging_light[i].animation["hanging_y"].speed = 1.0f;
							hanging_light_b[i].animation["hanging_x"].speed = 1.0f;
						}
					}
					
					for(int i = 0; i < number_of_moves; i++)
					{
						for(int j = 0; j < number_of_players; j++)
						{
							if(dancer[j] != null)
							{
								dancer[j].animation[DanceMovesScript.move_name_array[i]].speed = dance_speed;
								if(shadow_dancer[j] != null)
								{
									shadow_dancer[j].animation[DanceMovesScript.shadow_move_name_array[i]].speed = dance_speed;
								}
							}
						}
					}
					
					if(pause_menu.transform.localScale.y > 0.0f)
					{
						pause_menu.transform.localScale = new Vector3(pause_menu.transform.localScale.x, - pause_menu.transform.localScale.y, pause_menu.transform.localScale.z);
					}
				}
			}

			// Plus toggles pause during the song, showing the pause menu while paused and hiding
			// it on resume.
			if(!start_now && !start_of_song && !end_of_song && !quit_triggered && !restart_triggered)
			{
				if(Input.GetKeyDown(KeyCode.P)|| WiiInput.GetRemote(0).GetButtonDown(WiiButton.Plus) && g_d_s.is_active_player[0] ||  WiiInput.GetRemote(1).GetButtonDown(WiiButton.Plus) && g_d_s.is_active_player[1] ||  WiiInput.GetRemote(2).GetButtonDown(WiiButton.Plus) && g_d_s.is_active_player[2] ||  WiiInput.GetRemote(3).GetButtonDown(WiiButton.Plus) && g_d_s.is_active_player[3])
				{
					if(!paused)
					{
						paused = true;
						main_camera.audio.Pause();
						
						if(g_d_s.venue_name == "BigConcert")
						{
							bank_light_left.animation["bank_light_left"].speed = 0.0f;
							bank_light_right.animation["bank_light_right"].speed = 0.0f;
							for(int i = 0; i < number_of_players; i++)
							{
								hanging_light[i].animation["hanging_y"].speed = 0.0f;
								hanging_light_b[i].animation["hanging_x"].speed = 0.0f;
							}
						}
						
						for(int i = 0; i < number_of_moves; i++)
						{
							for(int j = 0; j < number_of_players; j++)
							{
								if(dancer[j] != null)
								{
									dancer[j].animation[DanceMovesScript.move_name_array[i]].speed = 0.0f;
									if(shadow_dancer[j] != null)
									{
										shadow_dancer[j].animation[DanceMovesScript.shadow_move_name_array[i]].speed = 0.0f;
									}
								}
							}
						}
						
						if(pause_menu.transform.localScale.y < 0.0f)
						{
							pause_menu.transform.localScale = new Vector3(pause_menu.transform.localScale.x, - pause_menu.transform.localScale.y, pause_menu.transform.localScale.z);
						}
					}
					else
					{
						paused = false;
						main_camera.audio.Play();
						for(int i = 0; i < number_of_moves; i++)
						{
							if(g_d_s.venue_name == "BigConcert")
							{
								bank_light_left.animation["bank_light_left"].speed = 1.0f;
								bank_light_right.animation["bank_light_right"].speed = 1.0f;
								for(int j = 0; j < number_of_players; j++)
								{
									hanging_light[j].animation["hanging_y"].speed = 1.0f;
									hanging_light_b[j].animation["hanging_x"].speed = 1.0f;
								}
							}
							
							for(int j = 0; j < number_of_players; j++)
							{
								if(dancer[j] != null)
								{
									dancer[j].animation[DanceMovesScript.move_name_array[i]].speed = dance_speed;
									if(shadow_dancer[j] != null)
									{
										shadow_dancer[j].animation[DanceMovesScript.shadow_move_name_array[i]].speed = dance_speed;
									}
								}
							}
						}
						
						if(pause_menu.transform.localScale.y > 0.0f)
						{
							pause_menu.transform.localScale = new Vector3(pause_menu.transform.localScale.x, - pause_menu.transform.localScale.y, pause_menu.transform.localScale.z);
						}
					}
				}
			}
			
			// Start or restart the song: wii A when paused
			if(!end_of_song)
			{
				// Runs when a start is pending (start_of_song and not paused) or on A while still
				// paused at this point, which includes the intro wait. It resets boards, lyrics,
				// cards, timers and scores and loads the song clip, then sets start_now and paused
				// so play begins once the intro animations finish.
				if((start_of_song && !paused) || (paused && (Input.GetKeyDown(KeyCode.V)|| WiiInput.GetRemote(0).GetButtonDown(WiiButton.A) && g_d_s.is_active_player[0] ||  WiiInput.GetRemote(1).GetButtonDown(WiiButton.A) && g_d_s.is_active_player[1] ||  WiiInput.GetRemote(2).GetButtonDown(WiiButton.A) && g_d_s.is_active_player[2] ||  WiiInput.GetRemote(3).GetButtonDown(WiiButton.A) && g_d_s.is_active_player[3])))
				{
					Vector3 off_screen = new Vector3(-10.0f, 1.2f, 0.0f);
					for(int i = 0; i < number_of_players; i++)
					{
						if(!g_d_s.is_active_player[i])
						{
							scoreboard[i].transform.position = off_screen;
							end_scoreboard[i].transform.localScale = new Vector3(1.0f, -1.0f, 1.0f);
							results_scoreboard[i].transform.localScale = new Vector3(1.0f, 1.0f, -1.0f);
							for(int j = 0; j < scores[i].Count; j++)
							{
								Destroy(scores[i][j]);
							}
							
							scores[i].Clear();
						}
						else
						{
							scoreboard[i].transform.position = scoreboard_start_position[i];
							end_scoreboard[i].transform.localScale = scoreboard_end_scale[i];
							results_scoreboard[i].transform.localScale = scoreboard_results_scale[i];
						}
					}
					
					if(restart_triggered)
					{
						restart_triggered = false;
					}
					
					current_word_index = 0;
					old_highlighted_word_index = -1;
					next_line_index = first_next_line;
					line_movement = new Vector3(0.0f,0.0f,0.0f);
					
					if(g_d_s.lyrics_on == 1)
					{
						karaoke_camera.camera.enabled = true;
						ShowLyrics(0.0f);
					}
					
					// Cards left over from the previous run are destroyed, last first.
					for(int i = card_instances.Count - 1; i >= 0; i--)
					{
						Destroy(card_instances[i].beat_card);
					}
					
					card_instances.Clear();
					current_move = -1;
					previous_move_time = 0.0f;
					elapsed_time = 0.0f;
					long_term_elapsed_time = 0.0f;
					end_of_song = false;
					start_of_song = false;
					beat_time_index = 0;
					burst_triggered = false;
					burst_timer = 0.0f;
					pulse_triggered = false;
					pulse_timer = 0.0f;
					previously_generated_card_index = -1;
					
					main_camera.audio.Stop();
					// The clip is loaded by song name; the music only starts once start_now is
					// released.
					main_camera.audio.clip = (AudioClip)Resources.Load(g_d_s.song_name);
					main_camera.audio.volume = 0.4f;
					
					for(int i = 0; i < number_of_players; i++)
					{
						great_tally[i] = 0;
						total_points[i] = 0;
						feedback_record[i].great = 0;
						feedback_record[i].good = 0;
						feedback_record[i].ok = 0;
						feedback_record[i].miss = 0;
						feedback_record[i].max_total = 0;
						feedback_record[i].move_number = 0;
					}
					
					end_timer = 0;
					
					if(g_d_s.is_active_player[0])
					{
						// Scores redraw as 0 at each player's live board position.
						ShowNumber(0, total_points[0], new Vector3(-2.335f,1.65f,0.0f), true, true);
					}
					if(g_d_s.is_active_player[1])
					{
						ShowNumber(1, total_points[1], new Vector3(2.25f,1.65f,0.0f), true, true);
					}
					if(g_d_s.is_active_player[2])
					{
						ShowNumber(2, total_points[2], new Vector3(-2.335f,-0.1f,0.0f), true, true);
					}
					if(g_d_s.is_active_player[3])
					{
						ShowNumber(3, total_points[3], new Vector3(2.25f,-0.1f,0.0f), true, true);
					}
					
					paused = false;
					if(pause_menu.transform.localScale.y > 0.0f)
					{
						pause_menu.transform.localScale = new Vector3(pause_menu.transform.localScale.x, - pause_menu.transform.localScale.y, pause_menu.transform.localScale.z);
					}
					
					if(g_d_s.venue_name == "BigConcert")
					{
						bank_light_left.animation["bank_light_left"].speed = 1.0f;
						bank_light_right.animation["bank_light_right"].speed = 1.0f;
						for(int i = 0; i < number_of_players; i++)
						{
							hanging_light[i].animation["hanging_y"].speed = 1.0f;
							hanging_light_b[i].animation["hanging_x"].speed = 1.0f;
						}
					}
					
					for(int i = 0; i < number_of_moves; i++)
					{
						for(int j = 0; j < number_of_players; j++)
						{
							if(dancer[j] != null)
							{
								dancer[j].animation[DanceMovesScript.move_name_array[i]].speed = dance_speed;
								if(shadow_dancer[j] != null)
								{
									shadow_dancer[j].animation[DanceMovesScript.shadow_move_name_array[i]].speed = dance_speed;
								}
							}
						}
					}
					
					// The neds object of the last landed move plays its exit animation.
					if(scoring_move >= 0)
					{
						neds[scoring_move].animation.Play("neds_exit");
					}
					
					for(int i = 0; i < number_of_players; i++)
					{
						// All streak badges are hidden by a negative scale.
						multx4[i].transform.localScale = new Vector3(-1.0f,-1.0f,-1.0f);
						multx3[i].transform.localScale = new Vector3(-1.0f,-1.0f,-1.0f);
						multx2[i].transform.localScale = new Vector3(-1.0f,-1.0f,-1.0f);
					}
					
					start_now = true;
					paused = true;
				}
			}
			
			// Results screen, once its intro animation has finished.
			if(end_of_song && !results_screen.animation.isPlaying)
			{
				// First frame of the results: rank players, find the top score and fix where each
				// number is drawn.
				if(end_timer == 0.0f)
				{
					// Ranks players by score into score_index, 0 being best: each pass takes the
					// highest score not yet ranked (marked -1 in previous_index_used once taken)
					// and gives it the pass number, or the previous player's rank on a tie. Points
					// 300, 500, 500, 100 give ranks 2, 0, 0, 3.
					int[] score_index = new int[number_of_players];
					int[] previous_index_used = new int[number_of_players];
					
					int current_index_used = 0;
					int previous_index = -1;
					
					//find first player--highest score
					for(int i = 0; i < number_of_players; i++)
					{
						//pick a player that has not been calculated
						for(int j = 0; j < number_of_players; j++)
						{
							if(previous_index_used[j] != -1)
							{
								current_index_used = j;
							}
						}
						
						//compare calculated players
						for(int j = 0; j < number_of_players; j++)
						{
							// Among players not yet ranked, keep the one with the highest score.
							if(previous_index_used[j] != -1 && total_points[current_index_used] < total_points[j])
							{
								current_index_used = j;
							}
						}
						
						if(previous_index == -1)
						{
							score_index[current_index_used] = i;
						}
						else if(total_points[current_index_used] == total_points[previous_index])
						{
							score_index[current_index_used] = score_index[previous_index];
						}
						else
						{
							score_index[current_index_used] = i;
						}
						
						previous_index_used[current_index_used] = -1;
						
						previous_index = current_index_used;
					}
					
					// Top score, the value the score count-up runs to.
					end_high_score = 0;
					for(int i = 0; i < number_of_players; i++)
					{
						if(total_points[i] > end_high_score)
						{
							end_high_score = total_points[i];
						}
					}
					
					for(int i = 0; i < number_of_players; i++)
					{
						// A player with no judged moves gets move_number 1, so the percentage
						// divisions below stay finite.
						if(feedback_record[i].move_number == 0)
						{
							feedback_record[i].move_number = 1;
						}
					}
					
					// The final score drops 0.25 per rank; rank 0 sits 0.375 below its board.
					end_position_1 = end_scoreboard[0].transform.position + new Vector3(-0.1f, - 0.25f * (score_index[0] + 1.5f), -1.0f);
					end_position_2 = end_scoreboard[1].transform.position + new Vector3(-0.1f, - 0.25f * (score_index[1] + 1.5f), -1.0f);
					end_position_3 = end_scoreboard[2].transform.position + new Vector3(-0.1f, - 0.25f * (score_index[2] + 1.5f), -1.0f);
					end_position_4 = end_scoreboard[3].transform.position + new Vector3(-0.1f, - 0.25f * (score_index[3] + 1.5f), -1.0f);
					
					end_position_percent_1 = end_scoreboard[0].transform.position + new Vector3(-0.1f, 0.0f, -1.0f) + new Vector3(0.24f, - 1.5f, 0f);
					end_position_percent_2 = end_scoreboard[1].transform.position + new Vector3(-0.1f, 0.0f, -1.0f) + new Vector3(0.245f, - 1.5f, 0f);
					end_position_percent_3 = end_scoreboard[2].transform.position + new Vector3(-0.1f, 0.0f, -1.0f) + new Vector3(0.24f, - 1.5f, 0f);
					end_position_percent_4 = end_scoreboard[3].transform.position + new Vector3(-0.1f, 0.0f, -1.0f) + new Vector3(0.23f, - 1.5f, 0f);
					
					gap_height = -0.235f;
					
					PlaySoundEffect("tally_loop", 0);
				}
				
				// Count-up over 3 s: both scales grow linearly and each shown value is capped at
				// the real one. At 1.5 s with a top score of 9000, a player with 3000 already
				// shows 3000 while the leader shows 4500.
				if(end_timer <= 3.0f)
				{
					end_timer += Time.deltaTime;
					end_percent_scale = (int)(end_timer * 100.0f/3.0f);
					end_scale = (int)(end_timer * end_high_score/3.0f);
					
					if(g_d_s.is_active_player[0])
					{
						int end_score;
						
						end_score = end_scale;
						if(end_scale > total_points[0])
						{
							end_score = total_points[0];
						}
						
						// The score call clears last frame's digits; the four percentage calls add
						// to them.
						ShowNumber(0, end_score, end_position_1, true, true);
						
						// Great, good and ok round up and miss rounds down; the two loops below
						// then force the four to sum to 100.
						int great_percent = Mathf.CeilToInt(100.0f * ((float)feedback_record[0].great / feedback_record[0].move_number));
						int good_percent = Mathf.CeilToInt(100.0f * ((float)feedback_record[0].good / feedback_record[0].move_number));
						int ok_percent = Mathf.CeilToInt(100.0f * ((float)feedback_record[0].ok / feedback_record[0].move_number));
						int miss_percent = (int)(100.0f * ((float)feedback_record[0].miss / feedback_record[0].move_number));
						
						// Over 100: the excess comes off great first, then good, ok and miss, one
						// point per pass. One each of great, good and ok over 3 moves gives 34,
						// 34, 34, 0, and great drops to 32.
						if(great_percent + good_percent + ok_percent + miss_percent > 100)
						{
							int percent_difference = 100 - (great_percent + good_percent + ok_percent + miss_percent);
							
							while(percent_difference < 0)
							{
								if(great_percent > 0)
								{
									great_percent--;
									percent_difference++;
								}
								else if(good_percent > 0 && percent_difference < 0)
								{
									good_percent--;
									percent_difference++;
								}
								else if(ok_percent > 0 && percent_difference < 0)
								{
									ok_percent--;
									percent_difference++;
								}
								else if(miss_percent > 0 && percent_difference < 0)
								{
									miss_percent--;
									percent_difference++;
								}
							}
						}
						
						// Under 100 but not all zero: one point at a time goes to each non-zero
						// category in turn until the total is 100.
						if(great_percent + good_percent + ok_percent + miss_percent < 100)
						{
							int percent_difference = 100 - (great_percent + good_percent + ok_percent + miss_percent);
							
							if(great_percent + good_percent + ok_percent + miss_percent > 0)
							{
								while(percent_difference > 0)
								{
									if(great_percent > 0)
									{
										great_percent++;
										percent_difference--;
									}
									
									if(good_percent > 0 && percent_difference > 0)
									{
										good_percent++;
										percent_difference--;
									}
									
									if(ok_percent > 0 && percent_difference > 0)
									{
										ok_percent++;
										percent_difference--;
									}
									
									if(miss_percent > 0 && percent_difference > 0)
									{
										miss_percent++;
										percent_difference--;
									}
								}
							}
						}
						
						
						// Each percentage counts up with end_percent_scale but stops at its own
						// value.
						end_score = end_percent_scale;
						if(end_percent_scale > great_percent)
						{
							end_score = great_percent;
						}
						// Percentage rows are drawn smaller and not centred, each gap_height below
						// the last.
						ShowNumber(0, end_score, end_position_percent_1, false, false);
						
						end_score = end_percent_scale;
						if(end_percent_scale > good_percent)
						{
							end_score = good_percent;
						}
						ShowNumber(0, end_score, end_position_percent_1 + new Vector3(0.0f,gap_height,0.0f), false, false);
						
						end_score = end_percent_scale;
						if(end_percent_scale > ok_percent)
						{
							end_score = ok_percent;
						}
						ShowNumber(0, end_score, end_position_percent_1 + new Vector3(0.0f,2.0f * gap_height,0.0f), false, false);
						
						end_score = end_percent_scale;
						if(end_percent_scale > miss_percent)
						{
							end_score = miss_percent;
						}
						ShowNumber(0, end_score, end_position_percent_1 + new Vector3(0.0f,3.0f * gap_height,0.0f), false, false);
					}
					
					if(g_d_s.is_active_player[1])
					{
						int end_score;
						
						end_score = end_scale;
						if(end_scale > total_points[1])
						{
							end_score = total_points[1];
						}
						
						// Same count-up as for the first player, with the second player's record
						// and positions.
						ShowNumber(1, end_score, end_position_2, true, true);
						
						int great_percent = Mathf.CeilToInt(100.0f * ((float)feedback_record[1].great / feedback_record[1].move_number));
						int good_percent = Mathf.CeilToInt(100.0f * ((float)feedback_record[1].good / feedback_record[1].move_number));
						int ok_percent = Mathf.CeilToInt(100.0f * ((float)feedback_record[1].ok / feedback_record[1].move_number));
						int miss_percent = (int)(100.0f * ((float)feedback_record[1].miss / feedback_record[1].move_number));
						
						if(great_percent + good_percent + ok_percent + miss_percent > 100)
						{
							int percent_difference = 100 - (great_percent + good_percent + ok_percent + miss_percent);
							
							while(percent_difference < 0)
							{
								if(great_percent > 0)
								{
									great_percent--;
									percent_difference++;
								}
								else if(good_percent > 0 && percent_difference < 0)
								{
									good_percent--;
									percent_difference++;
								}
								else if(ok_percent > 0 && percent_difference < 0)
								{
									ok_percent--;
									percent_difference++;
								}
								else if(miss_percent > 0 && percent_difference < 0)
								{
									miss_percent--;
									percent_difference++;
								}
							}
						}
						
						if(great_percent + good_percent + ok_percent + miss_percent < 100)
						{
							int percent_difference = 100 - (great_percent + good_percent + ok_percent + miss_percent);
							
							if(great_percent + good_percent + ok_percent + miss_percent > 0)
							{
								while(percent_difference > 0)
								{
									if(great_percent > 0)
									{
										great_percent++;
										percent_difference--;
									}
									
									if(good_percent > 0 && percent_difference > 0)
									{
										good_percent++;
										percent_difference--;
									}
									
									if(ok_percent > 0 && percent_difference > 0)
									{
										ok_percent++;
										percent_difference--;
									}
									
									if(miss_percent > 0 && percent_difference > 0)
									{
										miss_percent++;
										percent_difference--;
									}
								}
							}
						}
						
						
						end_score = end_percent_scale;
						if(end_percent_scale > great_percent)
						{
							end_score = great_percent;
						}
						ShowNumber(1, end_score, end_position_percent_2, false, false);
						
						end_score = end_percent_scale;
						if(end_percent_scale > good_percent)
						{
							end_score = good_percent;
						}
						ShowNumber(1, end_score, end_position_percent_2 + new Vector3(0.0f,gap_height,0.0f), false, false);
						
						end_score = end_percent_scale;
						if(end_percent_scale > ok_percent)
						{
							end_score = ok_percent;
						}
						ShowNumber(1, end_score, end_position_percent_2 + new Vector3(0.0f,2.0f * gap_height,0.0f), false, false);
						
						end_score = end_percent_scale;
						if(end_percent_scale > miss_percent)
						{
							end_score = miss_percent;
						}
						ShowNumber(1, end_score, end_position_percent_2 + new Vector3(0.0f,3.0f * gap_height,0.0f), false, false);
					}
					
					if(g_d_s.is_active_player[2])
					{
						int end_score;
						
						end_score = end_scale;
						if(end_scale > total_points[2])
						{
							end_score = total_points[2];
						}
						
						// Same count-up as for the first player, with the third player's record
						// and positions.
						ShowNumber(2, end_score, end_position_3, true, true);
						
						int great_percent = Mathf.CeilToInt(100.0f * ((float)feedback_record[2].great / feedback_record[2].move_number));
						int good_percent = Mathf.CeilToInt(100.0f * ((float)feedback_record[2].good / feedback_record[2].move_number));
						int ok_percent = Mathf.CeilToInt(100.0f * ((float)feedback_record[2].ok / feedback_record[2].move_number));
						int miss_percent = (int)(100.0f * ((float)feedback_record[2].miss / feedback_record[2].move_number));
						
						if(great_percent + good_percent + ok_percent + miss_percent > 100)
						{
							int percent_difference = 100 - (great_percent + good_percent + ok_percent + miss_percent);
							
							while(percent_difference < 0)
							{
								if(great_percent > 0)
								{
									great_percent--;
									percent_difference++;
								}
								else if(good_percent > 0 && percent_difference < 0)
								{
									good_percent--;
									percent_difference++;
								}
								else if(ok_percent > 0 && percent_difference < 0)
								{
									ok_percent--;
									percent_difference++;
								}
								else if(miss_percent > 0 && percent_difference < 0)
								{
									miss_percent--;
									percent_difference++;
								}
							}
						}
						
						if(great_percent + good_percent + ok_percent + miss_percent < 100)
						{
							int percent_difference = 100 - (great_percent + good_percent + ok_percent + miss_percent);
							
							if(great_percent + good_percent + ok_percent + miss_percent > 0)
							{
								while(percent_difference > 0)
								{
									if(great_percent > 0)
									{
										great_percent++;
										percent_difference--;
									}
									
									if(good_percent > 0 && percent_difference > 0)
									{
										good_percent++;
										percent_difference--;
									}
									
									if(ok_percent > 0 && percent_difference > 0)
									{
										ok_percent++;
										percent_difference--;
									}
									
									if(miss_percent > 0 && percent_difference > 0)
									{
										miss_percent++;
										percent_difference--;
									}
								}
							}
						}
						
						
						end_score = end_percent_scale;
						if(end_percent_scale > great_percent)
						{
							end_score = great_percent;
						}
						ShowNumber(2, end_score, end_position_percent_3, false, false);
						
						end_score = end_percent_scale;
						if(end_percent_scale > good_percent)
						{
							end_score = good_percent;
						}
						ShowNumber(2, end_score, end_position_percent_3 + new Vector3(0.0f,gap_height,0.0f), false, false);
						
						end_score = end_percent_scale;
						if(end_percent_scale > ok_percent)
						{
							end_score = ok_percent;
						}
						ShowNumber(2, end_score, end_position_percent_3 + new Vector3(0.0f,2.0f * gap_height,0.0f), false, false);
						
						end_score = end_percent_scale;
						if(end_percent_scale > miss_percent)
						{
							end_score = miss_percent;
						}
						ShowNumber(2, end_score, end_position_percent_3 + new Vector3(0.0f,3.0f * gap_height,0.0f), false, false);
					}
					
					if(g_d_s.is_active_player[3])
					{
						int end_score;
						
						end_score = end_scale;
						if(end_scale > total_points[3])
						{
							end_score = total_points[3];
						}
						// Same count-up as for the first player, with the fourth player's record
						// and positions.
						ShowNumber(3, end_score, end_position_4, true, true);
						
						int great_percent = Mathf.CeilToInt(100.0f * ((float)feedback_record[3].great / feedback_record[3].move_number));
						int good_percent = Mathf.CeilToInt(100.0f * ((float)feedback_record[3].good / feedback_record[3].move_number));
						int ok_percent = Mathf.CeilToInt(100.0f * ((float)feedback_record[3].ok / feedback_record[3].move_number));
						int miss_percent = (int)(100.0f * ((float)feedback_record[3].miss / feedback_record[3].move_number));
						
						if(great_percent + good_percent + ok_percent + miss_percent > 100)
						{
							int percent_difference = 100 - (great_percent + good_percent + ok_percent + miss_percent);
							
							while(percent_difference < 0)
							{
								if(great_percent > 0)
								{
									great_percent--;
									percent_difference++;
								}
								else if(good_percent > 0 && percent_difference < 0)
								{
									good_percent--;
									percent_difference++;
								}
								else if(ok_percent > 0 && percent_difference < 0)
								{
									ok_percent--;
									percent_difference++;
								}
								else if(miss_percent > 0 && percent_difference < 0)
								{
									miss_percent--;
									percent_difference++;
								}
							}
						}
						
						if(great_percent + good_percent + ok_percent + miss_percent < 100)
						{
							int percent_difference = 100 - (great_percent + good_percent + ok_percent + miss_percent);
							
							if(great_percent + good_percent + ok_percent + miss_percent > 0)
							{
								while(percent_difference > 0)
								{
									if(great_percent > 0)
									{
										great_percent++;
										percent_difference--;
									}
									
									if(good_percent > 0 && percent_difference > 0)
									{
										good_percent++;
										percent_difference--;
									}
									
									if(ok_percent > 0 && percent_difference > 0)
									{
										ok_percent++;
										percent_difference--;
									}
									
									if(miss_percent > 0 && percent_difference > 0)
									{
										miss_percent++;
										percent_difference--;
									}
								}
							}
						}
						
						
						end_score = end_percent_scale;
						if(end_percent_scale > great_percent)
						{
							end_score = great_percent;
						}
						ShowNumber(3, end_score, end_position_percent_4, false, false);
						
						end_score = end_percent_scale;
						if(end_percent_scale > good_percent)
						{
							end_score = good_percent;
						}
						ShowNumber(3, end_score, end_position_percent_4 + new Vector3(0.0f,gap_height,0.0f), false, false);
						
						end_score = end_percent_scale;
						if(end_percent_scale > ok_percent)
						{
							end_score = ok_percent;
						}
						ShowNumber(3, end_score, end_position_percent_4 + new Vector3(0.0f,2.0f * gap_height,0.0f), false, false);
						
						end_score = end_percent_scale;
						if(end_percent_scale > miss_percent)
						{
							end_score = miss_percent;
						}
						ShowNumber(3, end_score, end_position_percent_4 + new Vector3(0.0f,3.0f * gap_height,0.0f), false, false);
					}
				}
				
				// Results controls: wii A (continue)
				if(Input.GetKeyDown(KeyCode.V)|| WiiInput.GetRemote(0).GetButtonDown(WiiButton.A) && g_d_s.is_active_player[0] ||  WiiInput.GetRemote(1).GetButtonDown(WiiButton.A) && g_d_s.is_active_player[1] ||  WiiInput.GetRemote(2).GetButtonDown(WiiButton.A) && g_d_s.is_active_player[2] ||  WiiInput.GetRemote(3).GetButtonDown(WiiButton.A) && g_d_s.is_active_player[3])
				{
					// A continues. In career mode, level L plays song L + 1 at its venue and level
					// 17 or more returns to menu 1; outside career mode it returns to menu 2.
					if(g_d_s.is_career_mode)
					{
						int temp_level = g_d_s.career_level;
						
						if(temp_level >= 17)
						{
							load_triggered = true;
							g_d_s.jump_to_menu = 1;
						}
						else
						{
							main_camera.audio.Stop();
							Resources.UnloadAsset(cut_camera.audio.clip);
							Resources.UnloadAsset(main_camera.audio.clip);
							string temp_venue = "BigConcert";
							
							if(temp_level == 0)
							{
								g_d_s.song_name = "01 - Big Night";
								temp_venue = "RocqueRecords";
							}
							else if(temp_level == 1)
							{
								g_d_s.song_name = "02 - I Know You Know";
								temp_venue = "RocqueRecords";
							}
							else if(temp_level == 2)
							{
								g_d_s.song_name = "03 - Cover Girl";
								temp_venue = "RocqueRecords";
							}
							else if(temp_level == 3)
							{
								g_d_s.song_name = "04 - Count On You";
								temp_venue = "PalmWoods";
							}
							else if(temp_level == 4)
							{
								g_d_s.song_name = "05 - Boyfriend";
								temp_venue = "PalmWoods";
							}
							else if(temp_level == 5)
							{
								g_d_s.song_name = "06 - Oh Yeah";
								temp_venue = "PalmWoods";
							}
							else if(temp_level == 6)
							{
								g_d_s.song_name = "07 - Elevate";
								temp_venue = "GustavosMansion";
							}
							else if(temp_level == 7)
							{
								g_d_s.song_name = "08 - Til I Forget About You";
								temp_venue = "GustavosMansion";
							}
							else if(temp_level == 8)
							{
								g_d_s.song_name = "09 - Time Of Our Life";
								temp_venue = "GustavosMansion";
							}
							else if(temp_level == 9)
							{
								g_d_s.song_name = "10 - Superstar";
								temp_venue = "SmallConcert";
							}
							else if(temp_level == 10)
							{
								g_d_s.song_name = "11 - You're Not Alone";
								temp_venue = "SmallConcert";
							}
							else if(temp_level == 11)
							{
								g_d_s.song_name = "12 - Love Me Love Me";
								temp_venue = "SmallConcert";
							}
							else if(temp_level == 12)
							{
								g_d_s.song_name = "13 - All Over Again";
								temp_venue = "BigConcert";
							}
							else if(temp_level == 13)
							{
								g_d_s.song_name = "14 - Worldwide";
								temp_venue = "BigConcert";
							}
							else if(temp_level == 14)
							{
								g_d_s.song_name = "15 - No Idea";
								temp_venue = "BigConcert";
							}
							else if(temp_level == 15)
							{
								g_d_s.song_name = "16 - If I Ruled The World (Featuring Iyaz)";
								temp_venue = "BigConcert";
							}
							else if(temp_level == 16)
							{
								g_d_s.song_name = "17 - Windows Down";
								temp_venue = "SmallConcert";
							}
							
							// Song number and venue are handed to the next scene through the
							// shared data, with jump_to_menu -1, the same value the replay button
							// passes.
							g_d_s.song_number = temp_level + 1;
							g_d_s.venue_name = temp_venue;
							g_d_s.jump_to_menu = -1;
							Application.LoadLevel("Loading");
						}
					}
					else
					{
						load_triggered = true;
						g_d_s.jump_to_menu = 2;
					}
				}
				// Results controls: wii B (back)
				if(Input.GetKeyDown(KeyCode.B)|| WiiInput.GetRemote(0).GetButtonDown(WiiButton.B) && g_d_s.is_active_player[0] ||  WiiInput.GetRemote(1).GetButtonDown(WiiButton.B) && g_d_s.is_active_player[1] ||  WiiInput.GetRemote(2).GetButtonDown(WiiButton.B) && g_d_s.is_active_player[2] ||  WiiInput.GetRemote(3).GetButtonDown(WiiButton.B) && g_d_s.is_active_player[3])
				{
					// B returns to menu 1 and two reloads the same song through Loading.
					load_triggered = true;
					g_d_s.jump_to_menu = 1;
				}
				// Results controls: wii 2 (replay)
				else if(Input.GetKeyDown(KeyCode.T)|| WiiInput.GetRemote(0).GetButtonDown(WiiButton.Two) && g_d_s.is_active_player[0] ||  WiiInput.GetRemote(1).GetButtonDown(WiiButton.Two) && g_d_s.is_active_player[1] ||  WiiInput.GetRemote(2).GetButtonDown(WiiButton.Two) && g_d_s.is_active_player[2] ||  WiiInput.GetRemote(3).GetButtonDown(WiiButton.Two) && g_d_s.is_active_player[3])
				{
					main_camera.audio.Stop();
					Resources.UnloadAsset(cut_camera.audio.clip);
					Resources.UnloadAsset(main_camera.audio.clip);
					g_d_s.jump_to_menu = -1;
					Application.LoadLevel("Loading");
				}
			}
			
			// Song time and everything below halt while paused or while either intro animation
			// plays.
			if(paused || zebra_left.animation.isPlaying || zebra_right.animation.isPlaying)
			{
				return;
			}
			else
			{
				elapsed_time += Time.deltaTime;
				long_term_elapsed_time += Time.deltaTime;
			}
			
			CameraMovement();
			
			if(g_d_s.lyrics_on == 1 && !zebra_left.animation.isPlaying && !zebra_right.animation.isPlaying)
			{
				ShowLyrics(long_term_elapsed_time);
			}
			
			// Spawns every card that is due: the loop continues while the song's base length has
			// not passed, entries remain, and previous_move_time is not ahead of elapsed_time.
			// Each card pushes previous_move_time forward by its move length, so a 2-beat move at
			// 0.5 s per beat delays the next card by 1 s.
			while(number_of_beats * original_beat_length >= elapsed_time)
			{
				if(beat_time_index >= beat_time_array_length || previous_move_time > elapsed_time)
				{
					break;
				}
				
				// x step per second; with start 6 and end -2.8 this is -8.8 / card_movement_time,
				// so a card arrives after about card_movement_time.
				float increment = (card_end_x - card_start_x) / card_movement_time;
				
				current_move = beat_card_array[(int)(beat_time_array[beat_time_index])];
				
				previous_move_time += beat_length * move_time_array[current_move];
				
				GameObject card;
				
				// A move repeated back to back uses card_repeat instead of its own card.
				if(current_move != previously_generated_card_index)
				{
					card = cards[current_move];
				}
				else
				{
					card = card_repeat;
				}
				
				InstanceInfo card_instance = new InstanceInfo(	(GameObject)Instantiate(card, card_start_position, Quaternion.AngleAxis(180, new Vector3(0,1,0))),
					increment,
					current_move);
				
				previously_generated_card_index = current_move;

				card_instances.Add(card_instance);
				
				beat_time_index += 1;
			}
			
			// Iterates backwards so RemoveAt does not skip the next card.
			for(int i = card_instances.Count - 1; i >= 0; i--)
			{
				// A negative time_in_motion stops counting.
				if(card_instances[i].time_in_motion >= 0.0f)
				{
					card_instances[i].time_in_motion += Time.deltaTime;
				}
				
				float resulting_position = card_instances[i].beat_card.transform.position.x;
				float resulting_translation = card_instances[i].increment * Time.deltaTime;
				
				// Still short of the landing x, the card moves by this frame's step; otherwise it
				// snaps to card_end_x and lands.
				if(resulting_position + resulting_translation > card_end_x)
				{
					card_instances[i].beat_card.transform.Translate(resulting_translation, 0.0f, 0.0f, Space.World);
				}
				else
				{
					card_instances[i].beat_card.transform.Translate(card_end_x - resulting_position, 0.0f, 0.0f, Space.World);
					// Each landing starts the star pulse.
					pulse_triggered = true;
					int current_move_card_index = card_instances[i].card_index;
					
					// Start dancer's new dance move
					if(card_instances[i].time_in_motion >= card_movement_time)
					{
						// A card that travelled at least card_movement_time starts its move on
						// every dancer, cross-fading over one beat, unless that move is already
						// the one being judged.
						if(current_move_card_index != scoring_move)
						{
							for(int j = 0; j < number_of_players; j++)
							{
								if(dancer[j] != null)
								{
									// If the dance move plays through, reset motion timer
									if(!dancer[j].animation.isPlaying)
									{
										card_instances[i].time_in_motion = -1.0f;
									}
									
									int index = card_instances[i].card_index;
									test_flag = 0;
									dancer[j].animation[DanceMovesScript.move_name_array[index]].wrapMode = WrapMode.Loop;
									dancer[j].animation[DanceMovesScript.move_name_array[index]].speed = dance_speed;
									dancer[j].animation.CrossFade(DanceMovesScript.move_name_array[index], beat_length);
									
									if(shadow_dancer[j] != null)
									{
										shadow_dancer[j].animation[DanceMovesScript.shadow_move_name_array[index]].wrapMode = WrapMode.Loop;
										shadow_dancer[j].animation[DanceMovesScript.shadow_move_name_array[index]].speed = dance_speed;
										shadow_dancer[j].animation.CrossFade(DanceMovesScript.shadow_move_name_array[index], beat_length);
									}
								}
							}
						}
						
						dance_speed_timer = 0.0f;
						dance_speed_phase = 0;
					}
					
					//destroy card
					Destroy(card_instances[i].beat_card);
					card_instances.RemoveAt(i);
					// neds and cards share the move index, so this plays the landing for this
					// card's move.
					neds[current_move_card_index].animation.Play("neds_landing");
					landing_zone.animation.Play("pulse");
					
					//scoring move neds
					if(scoring_move > -1)
					{
						if(scoring_move != current_move_card_index)
						{
							neds[scoring_move].animation.Play("neds_exit");
						}
						
						// The motion summary restarts so the next move is judged only on what
						// follows this landing.
						frames_this_beat = 0;
						
						for(int j = 0; j < number_of_players; j++)
						{
							if(g_d_s.is_active_player[j])
							{
								// Each active player's motion since the previous landing is judged
								// against that previous card's move, passed 1-based; 3 is great, 2
								// good, 1 ok, anything else a miss.
								int feedback_score = DanceMovesScript.EvaluateMove(scoring_move + 1, beat_acceleration[j], beat_acceleration_low[j], beat_acceleration_high[j]);
								int pre_great_tally = great_tally[j];
								
								if(feedback_score == 3)
								{
									// The great streak grows to at most 4; any other result resets
									// it to 0.
									great_tally[j]++;
									if(great_tally[j] > 4)
									{
										great_tally[j] = 4;
									}
								}
								else
								{
									great_tally[j] = 0;
								}
								
								int base_score = 0;
								
								feedback_record[j].move_number++;
								if(feedback_score == 3)
								{
									base_score = 100;
									feedback_record[j].great++;
								}
								else if(feedback_score == 2)
								{
									base_score = 50;
									feedback_record[j].good++;
								}
								else if(feedback_score == 1)
								{
									base_score = 25;
									feedback_record[j].ok++;
								}
								else
								{
									feedback_record[j].miss++;
								}
								
								// Points are complexity × streak multiplier × base, with base 100,
								// 50, 25 or 0 and the multiplier equal to the streak once it is 2
								// or more. Complexity 2 on the third great in a row gives 2 × 3 ×
								// 100 = 600.
								int great_multiplier = 1;
								if(great_tally[j] > 1)
								{
									great_multiplier = great_tally[j];
								}
								
								total_points[j] += move_complexity_array[scoring_move] * great_multiplier * base_score;
								
								// The reachable maximum assumes every move is great, so its
								// multiplier follows the move count up to 4: the first three moves
								// add 100, 200 and 300 times complexity, later ones 400.
								if(feedback_record[j].move_number < 4)
								{
									feedback_record[j].max_total += move_complexity_array[scoring_move] * feedback_record[j].move_number * 100;
								}
								else
								{
									feedback_record[j].max_total += move_complexity_array[scoring_move] * 4 * 100;
								}
								
								
								//play feedback animation
								if(feedback_score == 3)
								{
									ani_great[j].animation.Play();
								}
								else if(feedback_score == 2)
								{
									ani_good[j].animation.Play();
								}
								else if(feedback_score == 1)
								{
									ani_ok[j].animation.Play();
								}
								else
								{
									ani_miss[j].animation.Play();
								}
								
								// When the streak changes, the badge for the old value (2 to 4)
								// leaves and the badge for the new one enters.
								if(great_tally[j] != pre_great_tally)
								{
									if(pre_great_tally == 4)
									{
										multx4[j].animation.Play("multiplier_out");
									}
									else if(pre_great_tally == 3)
									{
										multx3[j].animation.Play("multiplier_out");
									}
									else if(pre_great_tally == 2)
									{
										multx2[j].animation.Play("multiplier_out");
									}
								}
								

								if(great_tally[j] == 4)
								{
									multx4[j].animation.Play("multiplier_in");
								}
								else if(great_tally[j] == 3)
								{
									multx3[j].animation.Play("multiplier_in");
								}
								else if(great_tally[j] == 2)
								{
									multx2[j].animation.Play("multiplier_in");
								}
							
							}
						}
						
						if(g_d_s.is_active_player[0])
						{
							// Live scores are redrawn at their fixed board positions after every
							// judgement.
							ShowNumber(0, total_points[0], new Vector3(-2.335f,1.65f,0.0f), true, true);
						}
						if(g_d_s.is_active_player[1])
						{
							ShowNumber(1, total_points[1], new Vector3(2.25f,1.65f,0.0f), true, true);
						}
						if(g_d_s.is_active_player[2])
						{
							ShowNumber(2, total_points[2], new Vector3(-2.335f,-0.1f,0.0f), true, true);
						}
						if(g_d_s.is_active_player[3])
						{
							ShowNumber(3, total_points[3], new Vector3(2.25f,-0.1f,0.0f), true, true);
						}
					}
					
					// This card's move now waits to be judged at the next landing.
					scoring_move = current_move_card_index;
				}
		
			}
			
			// LED visuals on the big stage behind the performers
			running_wave_total += Time.deltaTime;
			// One step per full beat of accumulated time, keeping the remainder so the rhythm does
			// not drift. At the big concert venue each step also moves the next stage letter one
			// unit, and after all 11 the direction flips.
			while(running_wave_total >= (1.0f * beat_length + shift))
			{
				running_wave_total -= (1.0f * beat_length);
				burst_triggered = true;
				
				if(g_d_s.venue_name == "BigConcert")
				{
					if(letter_index == 11)
					{
						red_letters = !red_letters;
						letter_index = 0;
					}
					
					if(!red_letters)
					{
						big_letters[letter_index].transform.Translate(0.0f, 1.0f, 0.0f, Space.Self);
					}
					else
					{
						big_letters[letter_index].transform.Translate(0.0f, -1.0f, 0.0f, Space.Self);
					}
					
					letter_index++;
				}
			}
			
			// Light burst visuals on the big stage behind the performers
			if(burst_triggered)
			{
				// A burst lasts length_of_pulse, 0.1 s, counted from the beat that triggered it.
				burst_timer += Time.deltaTime;
				if(burst_timer >= length_of_pulse)
				{
					burst_triggered = false;
					burst_timer = 0.0f;
				}
				// Each frame of a burst turns the two burst objects by 0.1 in opposite directions
				// about their local z.
				burst_a.transform.RotateAroundLocal(new Vector3(0.0f,0.0f,1.0f), (0.1f));
				burst_b.transform.RotateAroundLocal(new Vector3(0.0f,0.0f,1.0f), (-0.1f));
			}
			
			// Pulse star visual on the big stage behind the performers
			if(pulse_triggered)
			{
				pulse_timer += Time.deltaTime;
				if(pulse_timer >= length_of_pulse)
				{
					pulse_triggered = false;
					pulse_timer = 0.0f;
				}
				// Triangle envelope over the pulse, rising to 0.5 at the midpoint and back to 0,
				// so the star peaks at 1.25 times its base scale, about 5.56.
				float gradient = pulse_timer / length_of_pulse;
				
				if(gradient > 0.5)
				{
					gradient = 1.0f - gradient;
				}
				
				float scale_size = starting_star_scale * (1.0f + star_variation * gradient);
				
				star.transform.localScale = new Vector3(scale_size, scale_size, scale_size);
			}
			
			// Wii accelerometer readings
			for(int i = 0; i < number_of_players; i++)
			{
				// Read for all four remotes, active or not; only active players are judged.
				Vector3 acceleration = WiiInput.GetRemote((uint)i).acceleration;
				
				if(frames_this_beat == 0)
				{
					beat_acceleration[i] = acceleration;
					beat_acceleration_low[i] = acceleration;
					beat_acceleration_high[i] = acceleration;
				}
				else
				{
					// Keeps per axis the reading of largest magnitude with its sign, so readings
					// 0.4 then -0.9 keep -0.9.
					if(Mathf.Abs(acceleration.x) > Mathf.Abs(beat_acceleration[i].x))
					{
						beat_acceleration[i].x = acceleration.x;
					}
					if(Mathf.Abs(acceleration.y) > Mathf.Abs(beat_acceleration[i].y))
					{
						beat_acceleration[i].y = acceleration.y;
					}
					if(Mathf.Abs(acceleration.z) > Mathf.Abs(beat_acceleration[i].z))
					{
						beat_acceleration[i].z = acceleration.z;
					}
					
					if(acceleration.x > beat_acceleration_high[i].x)
					{
						beat_acceleration_high[i].x = acceleration.x;
					}
					if(acceleration.y > beat_acceleration_high[i].y)
					{
						beat_acceleration_high[i].y = acceleration.y;
					}
					if(acceleration.z > beat_acceleration_high[i].z)
					{
						beat_acceleration_high[i].z = acceleration.z;
					}
					
					if(acceleration.x < beat_acceleration_low[i].x)
					{
						beat_acceleration_low[i].x = acceleration.x;
					}
					if(acceleration.y < beat_acceleration_low[i].y)
					{
						beat_acceleration_low[i].y = acceleration.y;
					}
					if(acceleration.z < beat_acceleration_low[i].z)
					{
						beat_acceleration_low[i].z = acceleration.z;
					}
				}
			}
			
			// Counts frames since the last landing; 0 makes the next read restart the summaries.
			frames_this_beat++;
		}	
	}

	/// <summary>
	/// Moves the world camera along a horizontal arc around look_at_position and turns it to look
	/// there. camera_timer ping-pongs between 0 and end_time - start_time at 0.2 per second scaled
	/// by 0.05 + sin(π·t / length), so the camera slows near both ends and is fastest mid-arc, with
	/// multiplier giving the direction. vertical_camera_movement is only ever set false in this
	/// class, so yaw stays 0 and the height stays camera_height.
	/// </summary>
	private void CameraMovement()
	{
		float time_length = end_time - start_time;
		
		if(vertical_camera_movement)
		{
			camera_timer += 0.2f * Time.deltaTime * multiplier;
		}
		else
		{
			camera_timer += 0.2f * Time.deltaTime * multiplier * (0.05f + Mathf.Sin((Mathf.PI * camera_timer) / time_length));
		}
		
		// Clamps at each end and reverses; at t = 0 the sine term is 0, so the 0.05 floor keeps
		// the camera from stalling there.
		if(camera_timer > time_length)
		{
			camera_timer = time_length;
			multiplier = -1.0f;
		}
		else if(camera_timer < 0.0f)
		{
			camera_timer = 0.0f;
			multiplier = 1.0f;
		}
		

		// Arc angle in radians, the timer plus start_time as a share of camera_period; with period
		// 10 and start 3.4 the camera starts at 0.68π.
		float angle = (camera_timer + start_time) * 2.0f * Mathf.PI / camera_period;
		float yaw = 0.0f;
		if(vertical_camera_movement)
		{
			yaw = (camera_timer / time_length) * 6.0f * Mathf.PI;
		}
		
		float radius = camera_radius_xz;
		float height_tweak = 1.0f;
		
		Vector3 new_position = new Vector3(look_at_position.x + radius * Mathf.Cos(angle), camera_height - height_tweak * Mathf.Sin(multiplier * yaw), look_at_position.z + radius * Mathf.Sin(angle));
		
		// Translating by the difference in world space puts the camera exactly at new_position.
		float new_x = new_position.x - main_camera.camera.transform.position.x;
		float new_y = new_position.y - main_camera.camera.transform.position.y;
		float new_z = new_position.z - main_camera.camera.transform.position.z;
		
		main_camera.camera.transform.Translate(new_x, new_y, new_z, Space.World);
		main_camera.camera.transform.LookAt(look_at_position);
	}
	/// <summary>
	/// Returns a new data object for song numbers 1 to 16; any other number, 17 or not, yields the
	/// seventeenth song's data.
	/// </summary>
	private SongDataScript GetSongData(int song_number)
	{
		if(song_number == 1)
			return new Song01BigNight();
		
		if(song_number == 2)
			return new Song02IKnowYouKnow();
		
		if(song_number == 3)
			return new Song03CoverGirl();
		
		if(song_number == 4)
			return new Song04CountOnYou();
		
		if(song_number == 5)
			return new Song05Boyfriend();
		
		if(song_number == 6)
			return new Song06OhYeah();
		
		if(song_number == 7)
			return new Song07Elevate();
		
		if(song_number == 8)
			return new Song08TilIForgetAboutYou();
		
		if(song_number == 9)
			return new Song09TimeOfOurLife();
		
		if(song_number == 10)
			return new Song10Superstar();
		
		if(song_number == 11)
			return new Song11YouAreNotAlone();
		
		if(song_number == 12)
			return new Song12LoveMeLoveMe();
		
		if(song_number == 13)
			return new Song13AllOverAgain();
		
		if(song_number == 14)
			return new Song14Worldwide();
		
		if(song_number == 15)
			return new Song15NoIdea();
		
		if(song_number == 16)
			return new Song16IfIRuledTheWorld();
		
		return new Song17WindowsDown();
	}
	
	/// <summary>
	/// Tests overlap between a cursor box and a rectangle, both given by centre and full size: true
	/// when either vertical edge of the cursor lies in the rectangle's x span and either horizontal
	/// edge lies in its y span. A rectangle at 0 of width 2 spans -1 to 1, so a cursor at x 1.2 of
	/// width 0.6 counts because its left edge, 0.9, is inside. A cursor wider than the rectangle on
	/// an axis, with both edges outside, returns false.
	/// </summary>
	private bool IsInRect(float cursor_x, float cursor_y, float cursor_width, float cursor_height, float rect_x, float rect_y, float rect_width, float rect_height)
	{
		bool is_inside = false;		
		
		if((cursor_x + (cursor_width/2) >= rect_x - (rect_width/2) && cursor_x + (cursor_width/2) <= rect_x + (rect_width/2)) || (cursor_x - (cursor_width/2) >= rect_x - (rect_width/2) && cursor_x - (cursor_width/2) <= rect_x + (rect_width/2)))
		{
			if((cursor_y + (cursor_height/2) >= rect_y - (rect_height/2) && cursor_y + (cursor_height/2) <= rect_y + (rect_height/2)) || (cursor_y - (cursor_height/2) >= rect_y - (rect_height/2) && cursor_y - (cursor_height/2) <= rect_y + (rect_height/2)))
			{
				is_inside = true;
			}
		}
		return is_inside;
	}
}
