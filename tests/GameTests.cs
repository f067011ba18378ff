using System;
using System.Text.RegularExpressions;
using SDK.Common;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class GameTests : SceneTest
{
    static Vector3 Vector(float x, float y)
    {
        return new Vector3(x, y, 0);
    }

    // A button as the scenes set it: it pops in from scale 0 at (-6, 0) to scale 1 at (0, 0).
    static Leantweenconytoll Tweened(string name)
    {
        Leantweenconytoll button = Add<Leantweenconytoll>(name);
        button.IsScale = button.IsMove = true;
        // ScaleDi and MoveDen keep the default zero Vector2, which gives the start scale 0 and end
        // position (0, 0) named above.
        button.ScaleDen = new Vector2(1, 1);
        button.MoveDi = new Vector2(-6, 0);
        button.TimeScale = button.TimeMove = 0.5f;
        return button;
    }

    static AudioSource BuildMenu()
    {
        Add<Home>("Home");
        AudioSource music = Add<AudioSource>("Music");
        music.gameObject.AddComponent<MusicController>().menu = new AudioClip { name = "menu" };
        return music;
    }

    [Fact]
    public void LoadingScreenFillsItsBarThenLoadsHomeScene()
    {
        Image bar = Add<Image>("Loadbar");
        bar.gameObject.AddComponent<LoadWaiting>().loadbar = bar;
        string built = null;
        PlayerLoop.sceneBuilder = level => built = level;
        // The bar should gain 1/120 a frame, so frame 30 reads 0.25 and frame 120 reads 1; the
        // tolerance of 4 decimals absorbs float rounding.
        for (int frame = 1; frame <= 120; frame++)
        {
            PlayerLoop.Frame();
            Assert.Equal(frame / 120f, bar.fillAmount, 4);
        }
        Assert.Null(built);
        // The level request is expected only in this 121st frame; the load at its end unloads
        // everything, so the destroyed bar equals null.
        PlayerLoop.Frame();
        Assert.Equal("HomeScene", built);
        Assert.True(bar == null);
    }

    [Fact]
    public void MenuStartsTheSdkOnceAndPlaysItsMusic()
    {
        // Home's static countPlay is set back to 0 by reflection, since statics survive
        // PlayerLoop.Reset and earlier tests.
        typeof(Home).GetField("countPlay", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, 0);
        Screen.SetResolution(0, 0, true);
        AudioSource music = BuildMenu();
        PlayerLoop.Frame();
        Assert.Contains("Dummy start SDK", Log);
        Assert.True(music.isPlaying);
        Assert.Equal("menu", music.clip.name);
        Assert.Contains("GA track screen view = Menu Screen", Log);
        Assert.Equal(new[] { 720, 1280 }, new[] { Screen.width, Screen.height });
        Assert.False(Screen.fullScreen);
        // The Home's private sdkControl is the listener the SDK would call; firing its callbacks
        // directly checks that each one reaches the GA or Dummy client.
        ISDKListener sdk = (ISDKListener)Private<Home>("sdkControl");
        sdk.OnFinishedExcuteListener();
        Assert.Contains("GA track app view", Log);
        sdk.OnResume();
        Assert.Contains("Dummy onResumeDA", Log);

        // Revisiting HomeScene rebuilds the menu, which must log its screen view again but must
        // not start the SDK twice.
        PlayerLoop.sceneBuilder = level => BuildMenu();
        Application.LoadLevel("HomeScene");
        PlayerLoop.Run(0.1f);
        Assert.Equal(2, Regex.Matches(Log, "Menu Screen").Count);
        Assert.Single(Regex.Matches(Log, "Dummy start SDK"));
    }

    [Fact]
    public void EscapeQuitsThroughTheSdkAndExitOKQuits()
    {
        BuildMenu();
        PlayerLoop.Frame();
        Assert.False(PlayerLoop.quitting);
        // Escape is down in the next frame only; the menu should then ask the SDK to exit, and the
        // Dummy exit should end in the quit flag.
        PlayerLoop.Press(KeyCode.Escape);
        PlayerLoop.Frame();
        Assert.Contains("Dummy exit App", Log);
        Assert.True(PlayerLoop.quitting);

        // Reset clears quitting, so the next assertion passes only if ExitOK itself quits.
        PlayerLoop.Reset();
        Add<Home>("Home").ExitOK();
        Assert.True(PlayerLoop.quitting);
    }

    [Fact]
    public void MenuButtonsEaseInOneAfterTheOtherAndBackOut()
    {
        CanvasStartcontroll canvas = Add<CanvasStartcontroll>("Canvas");
        Leantweenconytoll archie = Tweened("Archie"), classic = Tweened("Classic");
        canvas.ArchieButton = archie.gameObject;
        canvas.ClassicButton = classic.gameObject;
        // After 30 frames Archie still sits at its start and Classic keeps its default scale 1, so
        // neither tween has begun and Classic has not yet been set to its start.
        PlayerLoop.Run(0.5f);
        Assert.Equal(Vector3.zero, archie.transform.localScale);
        Assert.Equal(Vector(-6, 0), archie.transform.position);
        Assert.Equal(1, classic.transform.localScale.x);
        PlayerLoop.Run(0.1f);
        Assert.Equal(Vector3.zero, classic.transform.localScale);
        float largest = 0;
        for (int frame = 0; frame < 30; frame++)
        {
            PlayerLoop.Frame();
            largest = Math.Max(largest, archie.transform.localScale.x);
        }
        // The stub's back-out curve peaks near 1.1 at about 58% of a tween (t = 0.58 gives 1.100),
        // so a peak above 1.05 shows that the pop-in overshoots.
        Assert.True(largest > 1.05f);
        Assert.Equal(Vector(1, 1), archie.transform.localScale);
        Assert.Equal(Vector(0, 0), classic.transform.position);

        canvas.EndScenes();
        PlayerLoop.Frame();
        // Scale is above 1 after one shrinking frame, as the back-in curve gives: t = 1/30 of a
        // 0.5 s tween yields -0.0018, so the scale is 1 + (0 - 1) × -0.0018 ≈ 1.0018.
        Assert.True(archie.transform.localScale.x > 1);
        Assert.Equal(1, classic.transform.localScale.x);
        PlayerLoop.Run(1);
        Assert.Equal(Vector3.zero, classic.transform.localScale);
        Assert.Equal(Vector(-6, 0), classic.transform.position);

        archie.BatDau();
        PlayerLoop.Run(0.1f);
        archie.stopleantween();
        Vector3 stopped = archie.transform.position;
        PlayerLoop.Run(1);
        Assert.Equal(stopped, archie.transform.position);
    }

    [Fact]
    public void MenuButtonOpensAndClosesItsGroup()
    {
        Add<AudioSource>("Sound").gameObject.AddComponent<SoundController>().click = new AudioClip { name = "click" };
        Animator animator = Add<Animator>("ButtonMenu");
        Leantweenconytoll group = Tweened("ButtonGroup");
        OpenButtonControl buttons = group.gameObject.AddComponent<OpenButtonControl>();
        // This button is also named Sound, but only the first Sound object has the AudioSource
        // that writes the click line.
        buttons.soundbutton = Tweened("Sound");
        buttons.MusicButton = Tweened("Music");
        buttons.RAteButton = Tweened("Rate");
        buttons.MoreButton = Tweened("More");
        buttonStartControl menu = Add<buttonStartControl>("Menu");
        menu.ButtonMenu = animator.gameObject;
        menu.ButtonGroup = group.gameObject;
        PlayerLoop.Frame();

        menu.ButtonMenuClick();
        Assert.True(animator.GetBool("click"));
        Assert.Contains("Sound plays click once", Log);
        Assert.Equal(Vector3.zero, buttons.MoreButton.transform.localScale);
        // Within 15 frames the animator's click flag should be cleared again.
        PlayerLoop.Run(0.25f);
        Assert.False(animator.GetBool("click"));
        // At 21 and then 27 frames after the click, one more button has begun growing each time,
        // so the buttons start about 0.1 s apart.
        PlayerLoop.Run(0.1f);
        Assert.True(buttons.soundbutton.transform.localScale.x > 0);
        Assert.Equal(0, buttons.MusicButton.transform.localScale.x);
        PlayerLoop.Run(0.1f);
        Assert.True(buttons.MusicButton.transform.localScale.x > 0);
        Assert.Equal(0, buttons.RAteButton.transform.localScale.x);
        PlayerLoop.Run(1);
        Assert.Equal(Vector(1, 1), buttons.MoreButton.transform.localScale);
        Assert.Equal(Vector(0, 0), group.transform.position);

        menu.ButtonMenuClick();
        Assert.True(animator.GetBool("click"));
        // The second click is expected to close the group, which slides back to (-6, 0) within a
        // second.
        PlayerLoop.Run(1);
        Assert.Equal(Vector(-6, 0), group.transform.position);
        Assert.False(animator.GetBool("click"));
        Assert.Equal(2, Regex.Matches(Log, "plays click once").Count);
    }

    // The screen's handlers log through the SDK when an ad opens, fails or is dismissed.
    void AssertAdEventsReachHandlers(IAdListener ads, string param)
    {
        ads.OnOpendListener("", param);
        ads.OnDismissListener("", param);
        // No failure is fired here: the Dummy client reports the earlier show as failed to this
        // same listener.
        Assert.Contains("Dummy HandleAdFailed event received.", Log);
        Assert.Contains("Dummy HandleAdOpened event received.", Log);
        Assert.Contains("Dummy HandleAdDismissed event received.", Log);
    }

    [Fact]
    public void MapScreenShowsItsAdsAndGoesBackToTheMenu()
    {
        // Provides ButtonActionController.Click, set in its Awake, which back_to_menu is expected
        // to use for the HomeScene load checked at the end.
        Add<ButtonActionController>("Buttons");
        MapSDKControll map = Add<MapSDKControll>("Map");
        string built = null;
        PlayerLoop.sceneBuilder = level => built = level;
        PlayerLoop.Frame();
        Assert.Contains("Dummy load ad with activity, param = play_game", Log);
        Assert.Contains("Dummy load ad with activity, param = back_to_menu", Log);
        Assert.Contains("GA track screen view = Map Screen", Log);
        map.play_game();
        Assert.Contains("Dummy show ad with activity, param = play_game", Log);
        AssertAdEventsReachHandlers((IAdListener)Private<MapSDKControll>("interAdControl", map), "play_game");
        map.back_to_menu();
        Assert.Contains("Dummy show ad with activity, param = back_to_menu", Log);
        PlayerLoop.Frame();
        Assert.Equal("HomeScene", built);
    }

    [Fact]
    public void PlayScreenShowsItsGameOverAd()
    {
        GAmePlaySDKControll play = Add<GAmePlaySDKControll>("GamePlay");
        PlayerLoop.Frame();
        Assert.Contains("Dummy load ad with activity, param = game_over", Log);
        Assert.Contains("GA track screen view = GamePlay Screen", Log);
        play.game_over();
        Assert.Contains("Dummy show ad with activity, param = game_over", Log);
        AssertAdEventsReachHandlers((IAdListener)Private<GAmePlaySDKControll>("interAdControl", play), "game_over");
    }

    [Fact]
    public void PlayScreenEntersFromARandomStartWithItsCanvasMirrored()
    {
        Vector2[] starts = { new Vector2(9, 3), new Vector2(-9, 5), new Vector2(4, 9), new Vector2(2, -9) };
        bool[] seen = new bool[4];
        ScreenStartControll board = null;
        // The start is random, so fresh boards are built until all four starts have turned up.
        while (Array.IndexOf(seen, false) >= 0)
        {
            PlayerLoop.Reset();
            board = Add<ScreenStartControll>("Board");
            board.ListStart = starts;
            board.CanvasGamePlay = new GameObject("Canvas");
            PlayerLoop.Frame();
            // One frame in, both have gone the same share of the way from their starts.
            Vector3 at = board.transform.position, canvasAt = board.CanvasGamePlay.transform.position;
            // After one frame the board is still within 2 units of its start, and the starts lie
            // much further apart, so exactly one matches.
            int t = Array.FindIndex(starts, start => Math.Abs(start.x - at.x) < 2 && Math.Abs(start.y - at.y) < 2);
            seen[t] = true;
            // This is the share of the way travelled from the start x toward 0; for example, from
            // (9, 3) an x of 8.5 gives (8.5 - 9) / -9 ≈ 0.056.
            float share = (at.x - starts[t].x) / -starts[t].x;
            // The canvas starts mirrored and shifted by -0.47 in x: (9, 3) gives (-9.47, 3), while
            // (4, 9), one of the last two starts, gives (3.53, -9).
            Vector2 mirror = t < 2 ? new Vector2(-starts[t].x - 0.47f, starts[t].y) : new Vector2(starts[t].x - 0.47f, -starts[t].y);
            Assert.Equal(starts[t].y + (-0.76f - starts[t].y) * share, at.y, 4);
            Assert.Equal(mirror.x + (-0.47f - mirror.x) * share, canvasAt.x, 4);
            Assert.Equal(mirror.y + (4.2f - mirror.y) * share, canvasAt.y, 4);
        }
        PlayerLoop.Run(0.5f);
        Assert.Equal(Vector(0, -0.76f), board.transform.position);
        Assert.Equal(Vector(-0.47f, 4.2f), board.CanvasGamePlay.transform.position);
        board.KetThuc();
        PlayerLoop.Run(0.5f);
        Assert.Equal(Vector3.zero, board.transform.localScale);
    }

    static LoseUI BuildLoseScreen(int score)
    {
        Add<PLayerInfo>("PlayerInfo").Score = score;
        LoseUI lose = Add<LoseUI>("Lose");
        lose.img = Add<Image>("Image");
        lose.Score = Add<Text>("Score");
        lose.Best = Add<Text>("Best");
        return lose;
    }

    [Fact]
    public void LoseScreenAddsTheLevelsAndKeepsTheBestScore()
    {
        PLayerInfo.MODE = 0;
        PLayerInfo.MapPlayer = new PLayerInfo.Player { Level = 3, HightScore = 0 };
        LoseUI lose = BuildLoseScreen(1200);
        PlayerLoop.Run(0.5f);
        // With MapPlayer's best set to 0, any score shown beats it, so Best must equal Score.
        Assert.Equal("11200", lose.Score.text);
        Assert.Equal("11200", lose.Best.text);
        Assert.Equal(0, lose.img.color.a);
        PlayerLoop.Run(0.1f);
        Assert.Equal(new Color(1, 1, 1, 1), lose.img.color);

        PlayerLoop.Reset();
        // A fresh Player reads classichightscore from PlayerPrefs in its field initializer;
        // PlayerPrefs is static and untouched by Reset, so it still holds 11200 from the round
        // above.
        PLayerInfo.MapPlayer = new PLayerInfo.Player();
        lose = BuildLoseScreen(100);
        PlayerLoop.Frame();
        Assert.Equal("100", lose.Score.text);
        Assert.Equal("11200", lose.Best.text);
    }

    [Fact]
    public void LoseScreenInModeOneShowsTheScoreAloneAndSavesNoBest()
    {
        PLayerInfo.MODE = 1;
        PlayerPrefs.SetInt("classichightscore", 50);
        PLayerInfo.MapPlayer = new PLayerInfo.Player { Level = 3 };
        LoseUI lose = BuildLoseScreen(1200);
        PlayerLoop.Frame();
        // MODE is static, so it is restored before the assertions; otherwise a failure would leave
        // mode one set for later tests.
        PLayerInfo.MODE = 0;
        Assert.Equal("1200", lose.Score.text);
        // Best keeps the stored 50 although 1200 is higher, and the stored value stays 50, so mode
        // one shows the saved best but does not replace it.
        Assert.Equal("50", lose.Best.text);
        Assert.Equal(50, PlayerPrefs.GetInt("classichightscore"));
    }

    [Fact]
    public void PauseScreenTurnsOpaqueWhite()
    {
        pauuiControll pause = Add<pauuiControll>("Pause");
        pause.img = Add<Image>("Image");
        PlayerLoop.Run(0.5f);
        Assert.Equal(0, pause.img.color.a);
        PlayerLoop.Run(0.1f);
        Assert.Equal(new Color(1, 1, 1, 1), pause.img.color);
    }

    [Fact]
    public void EffectsTakeTheirColourFullyOpaque()
    {
        // Both palette entries are translucent; each effect should copy r, g and b and set alpha
        // to 1, so entry 1, (0, 0.5, 1, 0.3), becomes (0, 0.5, 1, 1).
        Color[] palette = { new Color(1, 0, 0, 0.2f), new Color(0, 0.5f, 1, 0.3f) };
        Color opaque = new Color(0, 0.5f, 1);
        BonusEffectControll bonus = Add<BonusEffectControll>("Bonus");
        bonus.par = Add<ParticleSystem>("Particles");
        bonus.Cl = palette;
        bonus.index = 1;
        PlayerLoop.Frame();
        Assert.Equal(opaque, bonus.par.startColor);

        BoomColorControll boom = Add<BoomColorControll>("Boom");
        boom.par1 = Add<ParticleSystem>("Particles1");
        boom.par2 = Add<ParticleSystem>("Particles2");
        boom.ColorPar = palette;
        boom.ChangeColor(1);
        Assert.Equal(opaque, boom.par1.startColor);
        Assert.Equal(opaque, boom.par2.startColor);

        jewelCashColorControll cash = Add<jewelCashColorControll>("Cash");
        cash.par1 = boom.par1;
        cash.par2 = boom.par2;
        cash.spr = Add<SpriteRenderer>("Sprite");
        cash.ColorPar = palette;
        cash.ChangeColor(0);
        Assert.Equal(new Color(1, 0, 0), cash.spr.color);
        Assert.Equal(new Color(1, 0, 0), cash.par2.startColor);

        ScoreAnimationControl score = Add<ScoreAnimationControl>("Score");
        score.tmesh = Add<TextMesh>("Text");
        score.Cl = palette;
        score.changeMau(1);
        Assert.Equal(opaque, score.tmesh.color);

        // Run(1.9f) is 114 frames, so 115 in all and 1.917 s on the clock; six more frames reach
        // 2.017 s, so the bonus's removal falls due between these two times.
        PlayerLoop.Run(1.9f);
        Assert.False(bonus == null);
        PlayerLoop.Run(0.1f);
        Assert.True(bonus == null);
    }

    [Fact]
    public void FloatingTextScalesInRisesAndGoes()
    {
        Rigidbody2D body = Add<Rigidbody2D>("Text");
        body.transform.localScale = Vector3.zero;
        textEffControll text = body.gameObject.AddComponent<textEffControll>();
        PlayerLoop.Run(0.5f);
        Assert.Equal(new Vector3(1, 1, 1), body.transform.localScale);
        Assert.Equal(0, body.transform.position.y);
        PlayerLoop.Run(0.25f);
        // A rise of 0.5 units in 15 frames of 1/60 s is 2 units a second, if the rise begins right
        // after the scale-in.
        Assert.Equal(0.5f, body.transform.position.y, 4);
        Assert.False(text == null);
        PlayerLoop.Run(0.25f);
        Assert.True(text == null);
    }

    [Fact]
    public void ObjectGoesAfterItsTime()
    {
        destryTimes timed = Add<destryTimes>("Timed");
        // 33 frames reach 0.55 s and 36 reach 0.6 s, so the removal must fall due between them.
        PlayerLoop.Run(0.55f);
        Assert.False(timed == null);
        PlayerLoop.Run(0.05f);
        Assert.True(timed == null);
    }

    [Fact]
    public void StarSpinsAndButtonPulses()
    {
        ministartControll star = Add<ministartControll>("Star");
        scaleButton button = Add<scaleButton>("Button");
        button.mixsize = 0.05f;
        button.speedmix = 0.01f;
        float last = 1, lowest = 1, highest = 1;
        for (int frame = 1; frame <= 40; frame++)
        {
            PlayerLoop.Frame();
            float x = button.transform.localScale.x;
            Assert.Equal(0.01f, Math.Abs(x - last), 4);
            last = x;
            lowest = Math.Min(lowest, x);
            highest = Math.Max(highest, x);
        }
        Assert.Equal(40 * 20, star.transform.eulerAngles.z);
        // The scale turns near 0.95 and 1.05, within 0.05 either side of 1; the ranges leave room
        // for float steps.
        Assert.InRange(lowest, 0.94f, 0.955f);
        Assert.InRange(highest, 1.045f, 1.06f);
    }

    [Fact]
    public void AnimationPlaysAfterItsDelay()
    {
        Animation animation = Add<Animation>("Popup");
        StartAnimationDelay delay = animation.gameObject.AddComponent<StartAnimationDelay>();
        delay.ani = animation;
        delay.timeDelay = 0.3f;
        // 15 frames fall short of the 0.3 s delay; at 18 frames the clock reads 0.3, and the
        // loop's 1e-5 tolerance counts 0.3f, which is slightly above 0.3, as due.
        PlayerLoop.Run(0.25f);
        Assert.False(animation.IsPlaying("ScaleButtonPopUp"));
        PlayerLoop.Run(0.05f);
        Assert.True(animation.IsPlaying("ScaleButtonPopUp"));
    }

    [Fact]
    public void JewelShowsTheSpriteOfItsPower()
    {
        Sprite[] sprites = new Sprite[14];
        for (int i = 0; i < sprites.Length; i++)
            sprites[i] = new Sprite();
        JewelSpriteControll view = Add<JewelSpriteControll>("Jewel");
        view.jewelobj = view.gameObject.AddComponent<JewelObj>();
        view.spr = view.gameObject.AddComponent<SpriteRenderer>();
        view.imgpower1 = sprites;
        view.jewelobj.jewel.JewelType = 2;
        int[] shown = new int[5];
        for (int power = 0; power < 5; power++)
        {
            // Sprite 13 is reset before each frame as a marker, so an index of 13 afterwards means
            // that frame left the sprite unchanged.
            view.spr.sprite = sprites[13];
            view.jewelobj.jewel.JewelPower = power;
            PlayerLoop.Frame();
            shown[power] = Array.IndexOf(sprites, view.spr.sprite);
        }
        Assert.Equal(new[] { 13, 9, 2, 2, 13 }, shown);
    }

    [Fact]
    public void BorderUnderACheckOnLayerEightGoes()
    {
        deleteBorder border = Add<deleteBorder>("Borders");
        border.check1 = new GameObject("Check1");
        border.check2 = new GameObject("Check2");
        border.check2.transform.position = Vector(5, 0);
        GameObject left = new GameObject("Left") { layer = 8 };
        left.AddComponent<Collider2D>();
        GameObject other = new GameObject("Other");
        other.AddComponent<Collider2D>().transform.position = Vector(5, 0);
        PlayerLoop.Frame();
        // Left, on layer 8 under the first check, goes; Other, under the second check but on layer
        // 0, is outside a layer-8 mask, so it stays.
        Assert.True(left == null);
        Assert.False(other == null);
        Assert.True(border.enabled);

        GameObject right = new GameObject("Right") { layer = 8 };
        right.AddComponent<Collider2D>().transform.position = Vector(5, 0.3f);
        PlayerLoop.Frame();
        Assert.True(right == null);
        Assert.False(other == null);
        Assert.False(border.enabled);
    }
}
