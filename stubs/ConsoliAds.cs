// Stand-in for the ConsoliAds ad SDK: it shows no ad, it prints and records each call.
using System;
using System.Collections.Generic;

public class ConsoliAds {
	public static ConsoliAds Instance = new();
	public List<string> calls = new();

	public void hideAdmobBanner() { record("hideAdmobBanner()"); }

	public void ShowAd(int sceneIndex) { record($"ShowAd({sceneIndex})"); }

	void record(string call) {
		Console.WriteLine("ConsoliAds." + call);
		calls.Add(call);
	}
}
