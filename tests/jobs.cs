using System.Linq;
using UnityEngine;
using Xunit;

// the scripts' statics are shared, as in Unity: one test at a time
[assembly: CollectionBehavior (DisableTestParallelization = true)]

// each job of ../shared/jobs.md, driven through the host's scenes and commands as a user would
public class jobs {
	static void load (string name) {
		scener.score = 0;
		scener.fullscore = 1;
		scener.playerlife = 10;
		player.givebullet = false;
		introduction.chooselevel = "fly1";
		Input.axes.Clear ();
		host.load (name);
	}

	static GameObject one (string name) {
		return Application.scene.Single (g => g.name == name);
	}

	static GameObject[] all (string name) {
		return Application.scene.Where (g => g.name == name).ToArray ();
	}

	static GameObject put (GameObject prefab, float x, float y) {
		return (GameObject)Object.Instantiate (prefab, new Vector3 (x, y, 0), new Quaternion ());
	}

	static bool drawn (string text) {
		return GUI.drawn.Any (d => d.text == text);
	}

	// the loaded level's spawner: its timer past the end, where a win is decided
	static void run_out_the_timer () {
		((dynamic)one ("createnemys" + Application.loadedLevelName[3]).GetComponent<scener> ()).timer = -3.5f;
	}

	static void dirty () {
		scener.score = 50;
		scener.fullscore = 200;
		scener.playerlife = 3;
	}

	static void assert_reset () {
		Assert.Equal (0, scener.score);
		Assert.Equal (1, scener.fullscore);
		Assert.Equal (10, scener.playerlife);
	}

	[Fact]
	public void start_screen_opens_the_introduction () {
		load ("start");
		host.run ("click gogame");
		Assert.Equal ("introduction", Application.loadedLevelName);
	}

	[Fact]
	public void only_unlocked_levels_can_be_chosen () {
		level.level2 = level.level3 = level.level4 = level.level5 = level.level6 = level.level7 = false;
		load ("introduction");
		host.run ("click 大展身手");
		Assert.Equal ("fly1", introduction.chooselevel);
		level.level2 = true;
		host.run ("click 大展身手");
		Assert.Equal ("fly2", introduction.chooselevel);
		host.run ("click 小试牛刀");
		Assert.Equal ("fly1", introduction.chooselevel);
	}

	[Fact]
	public void the_story_is_the_chosen_levels () {
		load ("introduction");
		level.level3 = true;
		host.run ("click 正义之士");
		host.run ("wait 0");
		Assert.Contains (GUI.drawn, d => d.text.StartsWith ("正义之士："));
	}

	[Fact]
	public void start_loads_the_chosen_level_and_back_the_start_screen () {
		load ("introduction");
		introduction.chooselevel = "fly3";
		host.run ("click start");
		Assert.Equal ("fly3", Application.loadedLevelName);
		load ("introduction");
		host.run ("click back");
		Assert.Equal ("start", Application.loadedLevelName);
	}

	[Fact]
	public void the_text_grows_under_the_mouse () {
		load ("introduction");
		host.run ("hover introduction");
		Assert.Equal (33, one ("introduction").GetComponent<GUIText> ().fontSize);
		host.run ("hover");
		Assert.Equal (30, one ("introduction").GetComponent<GUIText> ().fontSize);
	}

	[Fact]
	public void the_player_flies_and_is_pushed_back_at_the_edges () {
		load ("fly1");
		var p = one ("player").transform;
		host.run ("axis Horizontal 1");
		host.run ("axis Vertical 0.5");
		host.run ("wait 0.5");
		Assert.InRange (p.position.x, 5, 5.5f);
		Assert.InRange (p.position.y, -1.5f, -1.25f);
		p.position = new Vector3 (9, -6, 0);
		host.run ("wait 0");
		Assert.Equal (8, p.position.x);
		Assert.Equal (-5, p.position.y);
	}

	[Fact]
	public void the_player_fires_two_bullets_a_second_that_fly_up_and_vanish () {
		load ("fly1");
		Object.Destroy (one ("createnemys1"));
		host.run ("wait 1.05");
		Assert.Equal (2, all ("bullet").Length);
		Assert.All (all ("bullet"), b => Assert.True (b.transform.position.y > -4));
		host.run ("wait 2");
		Assert.Equal (4, all ("bullet").Length);
		load ("fly5");
		host.run ("wait 1.05");
		Assert.Empty (all ("bullet"));
	}

	[Fact]
	public void each_spawner_sends_enemies_and_counts_their_worth () {
		foreach (var name in new[] { "fly1", "fly2", "fly3", "fly4", "fly5", "fly6", "fly7" }) {
			load (name);
			for (int i = 0; i < 19 * 60 && scener.fullscore == 1; i++)
				Application.Frame ();
			var worth = Application.scene.Where (g => g.name.StartsWith ("newenemy")).Sum (g => 50 * (g.name[8] - '0'));
			Assert.True (worth > 0, name);
			Assert.Equal (1 + worth, scener.fullscore);
		}
	}

	[Fact]
	public void a_bullet_costs_an_enemy_a_life_and_scores_and_at_no_life_it_explodes () {
		load ("fly1");
		var e = put (one ("createnemys1").GetComponent<createnemy4> ().newenemy2, 5, 0);
		var shot = one ("player").GetComponent<player> ().bullet;
		put (shot, 5, 0);
		host.run ("wait 0");
		Assert.Equal (1, e.GetComponent<enemy> ().life);
		Assert.Equal (50, scener.score);
		Assert.Empty (all ("bullet"));
		put (shot, 5, e.transform.position.y);
		host.run ("wait 0.05");
		Assert.Equal (100, scener.score);
		Assert.DoesNotContain (e, Application.scene);
		Assert.Single (all ("explosion"));
		host.run ("wait 0.55");
		Assert.Empty (all ("explosion"));
		var low = put (one ("createnemys1").GetComponent<createnemy4> ().newenemy1, 5, -5.99f);
		host.run ("wait 0");
		Assert.DoesNotContain (low, Application.scene);
		Assert.Empty (all ("explosion"));
	}

	[Fact]
	public void enemies_and_their_bullets_cost_the_player_lives_until_it_is_gone () {
		load ("fly1");
		var enemies = one ("createnemys1").GetComponent<createnemy4> ();
		var p = one ("player");
		var e = put (enemies.newenemy1, 0, -4);
		host.run ("wait 0");
		Assert.Equal (9, scener.playerlife);
		Assert.DoesNotContain (e, Application.scene);
		Assert.Single (all ("explosion"));
		scener.playerlife = 1;
		put (enemies.newenemy2.GetComponent<enemy> ().realbullet, 0, -4);
		host.run ("wait 0");
		Assert.Equal (0, scener.playerlife);
		Assert.DoesNotContain (p, Application.scene);
	}

	[Fact]
	public void shooting_enemies_fire_each_timer_and_their_bullets_fall_away () {
		load ("fly1");
		var enemies = one ("createnemys1").GetComponent<createnemy4> ();
		put (enemies.newenemy3, 5, 3);
		host.run ("wait 0");
		Assert.Single (all ("bulletforenemy"));
		host.run ("wait 1.05");
		Assert.Equal (2, all ("bulletforenemy").Length);
		Assert.True (all ("bulletforenemy")[0].transform.position.y < 1);
		var low = put (enemies.newenemy3.GetComponent<enemy> ().realbullet, -5, -4.99f);
		host.run ("wait 0");
		Assert.DoesNotContain (low, Application.scene);
	}

	[Fact]
	public void supplies_give_a_life_up_to_ten_and_six_bullets_for_fifteen_seconds () {
		load ("fly6");
		var d = one ("createnemys6").GetComponent<doneteam> ();
		scener.playerlife = 9;
		var life = put (d.ForgiveLife, 0, -4);
		host.run ("wait 0");
		Assert.Equal (10, scener.playerlife);
		Assert.DoesNotContain (life, Application.scene);
		put (d.ForgiveLife, 0, -4);
		host.run ("wait 0");
		Assert.Equal (10, scener.playerlife);
		put (d.ForgiveBullet, 0, -4);
		host.run ("wait 1");
		Assert.Equal (6, all ("bullet").Length);
		scener.playerlife = 1000;
		host.run ("wait 14");
		Assert.True (player.givebullet);
		host.run ("wait 0.2");
		Assert.False (player.givebullet);
	}

	[Fact]
	public void the_hud_shows_score_life_and_the_share_shot_on_a_win_or_a_loss () {
		load ("fly1");
		Assert.True (drawn ("分数：0"));
		Assert.True (drawn ("生命：100%"));
		scener.score = 50;
		scener.fullscore = 200;
		one ("createnemys1").GetComponent<scener> ().ifwin = true;
		host.run ("wait 0");
		Assert.True (drawn ("YOU　WIN　你 赢 了！"));
		Assert.True (drawn ("击 败 敌 机 25%"));
		scener.playerlife = 0;
		host.run ("wait 0");
		Assert.True (drawn ("YOU　LOSE　你 输 了！"));
		Assert.True (drawn ("击 败 敌 机 25%"));
		Assert.False (drawn ("YOU　WIN　你 赢 了！"));
	}

	[Fact]
	public void the_lose_screen_opens_once_and_replays_or_quits () {
		load ("fly1");
		scener.playerlife = 0;
		host.run ("wait 0.1");
		Assert.Single (all ("lose"));
		dirty ();
		host.run ("click 重玩");
		Assert.Equal ("fly1", Application.loadedLevelName);
		Assert.Empty (all ("lose"));
		assert_reset ();
		scener.playerlife = 0;
		host.run ("wait 0");
		dirty ();
		host.run ("click 退出");
		Assert.Equal ("introduction", Application.loadedLevelName);
		assert_reset ();
	}

	[Fact]
	public void a_win_opens_once_unlocks_and_leads_along_the_levels () {
		level.level2 = level.level3 = level.level4 = level.level5 = level.level6 = level.level7 = false;
		var order = new[] { "fly1", "fly2", "fly3", "fly4", "fly6", "fly5", "fly7", "introduction" };
		for (int i = 0; i < 7; i++) {
			load (order[i]);
			run_out_the_timer ();
			host.run ("wait 0.1");
			Assert.Single (all ("win"));
			dirty ();
			host.run ("click 下一关");
			Assert.Equal (order[i + 1], Application.loadedLevelName);
			assert_reset ();
		}
		Assert.True (level.level2 && level.level3 && level.level4 && level.level5 && level.level6 && level.level7);
		load ("fly2");
		scener.playerlife = 0;
		run_out_the_timer ();
		host.run ("wait 0.1");
		Assert.Empty (all ("win"));
		load ("fly2");
		run_out_the_timer ();
		host.run ("wait 0");
		var p = one ("player");
		dirty ();
		host.run ("click 重玩");
		Assert.DoesNotContain (p, Application.scene);
		assert_reset ();
	}

	[Fact]
	public void keys_replay_go_back_and_go_on () {
		foreach (var (key, scene) in new[] { ("x", "fly2"), ("z", "fly1"), ("c", "fly3") }) {
			load ("fly2");
			var p = one ("player");
			dirty ();
			host.run ("key " + key);
			Assert.Equal (scene, Application.loadedLevelName);
			Assert.DoesNotContain (p, Application.scene);
			assert_reset ();
		}
	}

	[Fact]
	public void escape_pauses_time_until_back_and_quit_goes_to_the_introduction () {
		load ("fly1");
		host.run ("axis Horizontal 1");
		host.run ("key escape");
		Assert.True (drawn ("返回"));
		var x = one ("player").transform.position.x;
		host.run ("wait 2");
		Assert.Equal (x, one ("player").transform.position.x);
		host.run ("click 返回");
		Assert.Empty (all ("pause"));
		host.run ("wait 0.1");
		Assert.True (one ("player").transform.position.x > x);
		host.run ("key escape");
		host.run ("click 退出");
		Assert.Equal ("introduction", Application.loadedLevelName);
		host.run ("click start");
		Assert.Equal (1, Time.timeScale);
	}

	[Fact]
	public void the_backgrounds_scroll_down_and_wrap_around () {
		load ("fly1");
		var b = all ("background");
		host.run ("wait 1.7");
		Assert.True (b[0].transform.position.y > b[1].transform.position.y);
		Assert.InRange (b[1].transform.position.y, -1, 0);
	}
}
