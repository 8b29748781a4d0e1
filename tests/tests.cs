/*
 * Drives gamecore through example.scene and single OnGUI frames with a chosen tap, then checks the
 * engine state, ad calls and requested level. The scene helper runs Start before clearing recorded
 * ads and the request, so only the test's own frames count.
 */
using UnityEngine;
using Xunit;

public class tests {
	static string ads => string.Join(" ", ConsoliAds.Instance.calls);

	static gamecore scene(int level, bool lost, bool won) {
		var core = example.scene(level);
		ConsoliAds.Instance.calls.Clear();
		Application.requested = null;
		gamecore.gameover = lost;
		gamecore.gamesucess = won;
		return core;
	}

	/// <summary>
	/// Sets the tap on every call, so a tap that hit no button in an earlier frame does not carry
	/// over.
	/// </summary>
	static void frame(gamecore core, float x = 0, float y = 0) {
		GUI.tap = (x, y);
		core.SendMessage("OnGUI");
	}

	[Fact]
	public void start_undoes_a_frozen_screen_and_lets_the_ad_show_again() {
		var core = scene(1, true, true);
		frame(core);
		AudioListener.pause = true;
		core.SendMessage("Start");
		Assert.Equal((1f, false, false, false, true), (Time.timeScale, AudioListener.pause, gamecore.gameover, gamecore.gamesucess, core.toch.activeSelf));
		gamecore.gameover = true;
		frame(core);
		// Each screen shows ShowAd(2) in the first frame, Start hides the banner, then the later
		// loss frame shows it again.
		Assert.Equal("ShowAd(2) ShowAd(2) hideAdmobBanner() ShowAd(2)", ads);
	}

	[Fact]
	public void loss_screen_freezes_once_and_retry_reloads() {
		var core = scene(4, true, false);
		core.mypause.escape = core.mypause.showpasue = true;
		frame(core);
		Assert.Equal((0f, false, false, false), (Time.timeScale, core.toch.activeSelf, core.mypause.escape, core.mypause.showpasue));
		frame(core, 400, 1210);
		Assert.Equal("ShowAd(2)", ads);
		Assert.Equal(4, Application.requested);
	}

	[Fact]
	public void win_screen_saves_the_level_and_next_loads_the_one_after() {
		var core = scene(5, false, true);
		frame(core);
		frame(core, 400, 1170);
		Assert.Equal(1, PlayerPrefs.GetInt("level5"));
		Assert.Equal("ShowAd(2)", ads);
		Assert.Equal(6, Application.requested);
	}

	[Theory]
	[InlineData(true, "ShowAd(2) ShowAd(0)")]
	[InlineData(false, "ShowAd(2)")]
	public void menu_loads_level_0(bool lost, string called) {
		frame(scene(3, lost, !lost), 650, 1170);
		Assert.Equal(called, ads);
		Assert.Equal(0, Application.requested);
	}

	[Fact]
	public void both_screens_draw_in_one_pass() {
		frame(scene(2, true, true));
		Assert.Equal("ShowAd(2) ShowAd(2)", ads);
	}
}
