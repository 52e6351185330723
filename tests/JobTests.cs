// One class, so that no two tests share the console or the quitting event at once.
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Each test gets a fresh scene, because xUnit builds a new instance per test and the constructor
/// calls Program.Scene. Tests press the scripts' buttons directly, or by reflection when a theory
/// names the button, and then check which menu objects are shown, the lines written to the console
/// and each source's isPlaying flag.
/// </summary>
public class JobTests {
	readonly Anamenu menu;
	readonly Nota nota;
	readonly ritim ritim;
	public JobTests () {
		var scene = Program.Scene();
		menu = (Anamenu)scene["menu"];
		nota = (Nota)scene["nota"];
		ritim = (ritim)scene["ritim"];
	}
	/// <summary>
	/// Sorting both sides lets Assert.Equal compare sets of names, not the order Anamenu's fields
	/// come back in.
	/// </summary>
	string[] Shown () {
		return Program.Shown(menu).OrderBy(name => name).ToArray();
	}
	static string[] Sorted (params string[] names) {
		return names.OrderBy(name => name).ToArray();
	}
	/// <summary>
	/// Output is gathered into a StringWriter and split into non-empty lines, so each expected
	/// string is one whole console line.
	/// </summary>
	static string[] Printed (Action action) {
		TextWriter console = Console.Out;
		var output = new StringWriter();
		Console.SetOut(output);
		action();
		Console.SetOut(console);
		return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
	}

	[Theory]
	[InlineData("klarnet", "klarnet_obj")]
	[InlineData("kanun", "kanun_obj")]
	[InlineData("UD", "UD_OBJ")]
	[InlineData("baglama", "baglama_obj")]
	[InlineData("keman", "keman_obj")]
	public void InstrumentShowsItsPanelAlone (string button, string panel) {
		// The quit button leaves quit_obj_terket active (QuitTakesTwoSteps checks this), so it
		// stays in the expected list. Pressing klarnet first means a panel is already shown before
		// the button under test.
		menu.quit();
		menu.klarnet();
		typeof(Anamenu).GetMethod(button).Invoke(menu, null);
		Assert.Equal(Sorted(panel, "gec_obj", "quit_obj_terket"), Shown());
	}

	[Fact]
	public void AnamenuBringsBackTheMenu () {
		menu.quit();
		menu.keman();
		menu.anamenu();
		Assert.Equal(Sorted("menu_obj", "quit_obj", "ayarlar_obj", "quit_obj_terket"), Shown());
	}

	[Fact]
	public void AyarlarShowsSettings () {
		menu.ayarlar();
		Assert.True(menu.ayarlar_obj_START.active);
	}

	[Fact]
	public void QuitTakesTwoSteps () {
		menu.quit();
		Assert.True(menu.quit_obj_terket.active);
		menu.cancel();
		Assert.False(menu.quit_obj_terket.active);
		// The handler is attached only around quit2, so it does not outlive the test.
		bool quit = false;
		Action onQuit = () => quit = true;
		Application.quitting += onQuit;
		menu.quit2();
		Application.quitting -= onQuit;
		Assert.True(quit);
	}

	[Theory]
	[InlineData("Do", "DO_Nota")]
	[InlineData("Do_ince", "DO_Nota_ince")]
	[InlineData("Re", "RE_Nota")]
	[InlineData("Mi", "Mi_Nota")]
	[InlineData("Fa", "FA_Nota")]
	[InlineData("Sol", "SOL_Nota")]
	[InlineData("La", "LA_Nota")]
	[InlineData("Si", "Si_Nota")]
	[InlineData("Sol_K", "SOL_KALIN_Nota")]
	[InlineData("La_K", "LA_KALIN_Nota")]
	[InlineData("Si_K", "Si_KALIN_Nota")]
	[InlineData("DO_DZ", "DO_Dz_Nota")]
	[InlineData("RE_DZ", "RE_Dz_Nota")]
	[InlineData("FA_DZ", "FA_Dz_Nota")]
	[InlineData("SOL_DZ", "SOL_Dz_Nota")]
	[InlineData("LA_DZ", "LA_Dz_Nota")]
	[InlineData("SOL_DZ_K", "SOL_Dz_KALIn_Nota")]
	[InlineData("LA_DZ_K", "LA_Dz_KALIn_Nota")]
	public void NotePlaysItsClipThenTheSourceClip (string button, string clip) {
		string[] lines = Printed(() => typeof(Nota).GetMethod(button).Invoke(nota, null));
		// The second line follows from the Play(ulong) delay: 44100 samples / 44100.0 = 1 s.
		Assert.Equal(new[] { "nota: plays " + clip + " now", "nota: plays nota_clip in 1 s (44100 samples)" }, lines);
		Assert.True(nota.GetComponent<AudioSource>().isPlaying);
	}

	[Fact]
	public void StopHaltsTheSource () {
		nota.Do();
		nota.Stop();
		ritim.slov1();
		ritim.Stop();
		Assert.False(nota.GetComponent<AudioSource>().isPlaying);
		Assert.False(ritim.GetComponent<AudioSource>().isPlaying);
	}

	[Theory]
	[InlineData("slov1")]
	[InlineData("slov2")]
	public void RhythmStartsTheSourceClip (string button) {
		string[] lines = Printed(() => typeof(ritim).GetMethod(button).Invoke(ritim, null));
		Assert.Equal(new[] { "ritim: plays ritim_clip now" }, lines);
		Assert.True(ritim.GetComponent<AudioSource>().isPlaying);
	}

	[Fact]
	public void StartClicksTheNamedButtonsUntilQuit2 () {
		// The loop stops once quit2 sets the flag, so "menu kanun" is never read. quit2's own
		// answer is dropped because quit is already true.
		Console.SetIn(new StringReader("menu ayarlar\nmenu nope\nmenu quit2\nmenu kanun\n"));
		string[] lines = Printed(() => Program.Main());
		Assert.Equal(new[] { "shown: ayarlar_obj quit_obj ayarlar_obj_START menu_obj gec_obj", "no such object or button: menu nope" }, lines);
	}
}
