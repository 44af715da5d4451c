using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Builds the four scenes the scripts load, as Unity would load them from the scene files: the
/// objects, their scripts and the Inspector's values. Sprites and sound clips are blank
/// placeholders that have only a name.
/// </summary>
public static class Scenes
{
    // Every object the scenes made, in the order they made them.
    public static readonly List<GameObject> Objects = new List<GameObject>();
    public static string Current;

    public static void Register()
    {
        Add("title", Title);
        Add("room1", Room1);
        Add("ending1", Ending);
        Add("ending2", Ending);
    }

    public static GameObject Find(string name)
    {
        return Objects.FirstOrDefault(o => o != null && o.name == name);
    }

    static void Add(string name, Action build)
    {
        Engine.AddScene(name, () =>
        {
            Current = name;
            int first = Objects.Count;
            build();
            foreach (MonoBehaviour script in Objects.Skip(first).SelectMany(o => o.GetComponents<MonoBehaviour>()).ToList())
            {
                Wire(script);
            }
            // The screen's changes count from the scene as it was built.
            foreach (GameObject o in Objects.Skip(first))
            {
                Program.Remember(o);
            }
        });
    }

    // Sets each GameObject or component field that the scene left empty to the object of the
    // field's name where the scene has one (PanelRooms, PanelItems, Waku1 to Waku10 are shared),
    // else to the script's own object, named "Class.field". The stand-ins' own fields are left.
    static void Wire(MonoBehaviour script)
    {
        if (script.GetType().Assembly != typeof(Moves).Assembly)
        {
            return;
        }
        foreach (FieldInfo field in script.GetType().GetFields())
        {
            bool wired = field.FieldType == typeof(GameObject) || typeof(Component).IsAssignableFrom(field.FieldType);
            if (wired && field.GetValue(script) is null)
            {
                GameObject o = Find(field.Name) ?? Make(script.GetType().Name + "." + field.Name);
                field.SetValue(script, field.FieldType == typeof(GameObject) ? o : o.GetComponent(field.FieldType));
            }
        }
    }

    static GameObject Make(string name, bool active = true)
    {
        GameObject o = new GameObject(name);
        o.AddComponent<RectTransform>();
        o.SetActive(active);
        Objects.Add(o);
        return o;
    }

    static T Script<T>() where T : Component, new()
    {
        return Make(typeof(T).Name).AddComponent<T>();
    }

    // A window that waits aside at x until a script slides it in.
    static GameObject Window(string name, float x)
    {
        GameObject o = Make(name);
        o.transform.localPosition = new Vector3(x, 0, 0);
        return o;
    }

    static AudioSource Music(string name, string clip)
    {
        AudioSource source = Make(name).AddComponent<AudioSource>();
        source.clip = new AudioClip { name = clip };
        return source;
    }

    static Text Label(string name, string text)
    {
        Text label = Make(name).AddComponent<Text>();
        label.text = text;
        return label;
    }

    static Sprite[] Sprites(string name, int count)
    {
        return Enumerable.Range(0, count).Select(n => new Sprite { name = name + n }).ToArray();
    }

    // The buttons of a box, each showing the box's first picture.
    static GameObject[] Buttons(string box, Sprite[] pictures, int count)
    {
        return Enumerable.Range(1, count).Select(n =>
        {
            GameObject button = Make(box + ".Button" + n);
            button.AddComponent<Image>().sprite = pictures[0];
            return button;
        }).ToArray();
    }

    // Every scene has the three managers, whose first copies stay and later ones remove themselves,
    // and the two banners.
    static void Managers()
    {
        Script<FlagManager>();
        GameObject audio = Make("AudioManager");
        audio.AddComponent<AudioSource>();
        audio.AddComponent<AudioManager>().seClips = Enumerable.Range(0, 34).Select(n => new AudioClip { name = "se" + n.ToString("00") }).ToArray();
        GameObject fade = Make("FadeManager");
        fade.AddComponent<Image>().color = new Color(0f, 0f, 0f, 0f);
        fade.AddComponent<FadeManager>();
        GameObject banners = Make("Banners");
        banners.AddComponent<AdmobHeader>().Android_Banner = "banner-top";
        banners.AddComponent<AdmobFooter>().Android_Banner = "banner-bottom";
    }

    static void Title()
    {
        Managers();
        // The loading cover spins and hides itself after Del_time.
        GameObject cover = Make("NowLoading");
        cover.AddComponent<Image>();
        cover.AddComponent<load_icon>();
        cover.AddComponent<nowload>().Del_time = 3f;
        AdmobOP op = Script<AdmobOP>();
        op.nowload = cover;
        op.Android_Interstitial = "interstitial";
        Script<MovesTitle>().NowLoding1 = cover;
        GameObject light = Make("on1");
        light.AddComponent<Image>();
        light.AddComponent<NowNetwork>().den1 = light;
        TextLocalizer localizer = Label("TitleText", "Escape from the Construction Site").gameObject.AddComponent<TextLocalizer>();
        localizer.JapaneseText = "脱出ゲーム　工事現場からの脱出";
        localizer.JapaneseFontSize = 40;
        localizer.koreanText = "탈출 게임 공사 현장에서 탈출";
        localizer.ChineseText = "逃脫遊戲 從工地逃脫";
        localizer.ChineseFontSize = 36;
        Window("End1", 4500);
        Script<Daiarogu>();
    }

    static void Room1()
    {
        Managers();
        Make("PanelRooms");
        Window("PanelItems", -2500);
        for (int n = 1; n <= 10; n++)
        {
            Make("Waku" + n);
        }
        Make("Green1");
        Make("Green2", false);
        foreach (int n in new[] { 4, 5, 6, 7, 8, 10, 11, 12 })
        {
            Make("Kesi" + n, false);
        }
        Window("Howto", -3000);
        Window("storywindow", -7500);
        Window("Menuwindow", 3000);
        Window("SNSwindow", -6500);
        Window("BgmWindow", -4500);
        Window("Title1", 6500);
        Label("timerText", "");
        Label("timerText2", "");
        Script<TimerRemoto>().CountTime = 30f;

        Script<Moves>();
        Script<MoveAboutItems>();
        Script<ItemWaku>();
        Script<IconShowDel>();
        Script<ItemIcon>();
        Script<ImageDel>();
        Script<MovesWindow>();
        Script<TitleDaiarogu>();
        Script<sns>();
        Script<AdMovie>();
        Script<No56Amime1>();
        Script<No56Amime2>();
        Script<No56Amime3>();
        Script<No56Amime4>();
        Script<No56Amime5>();
        Script<No56Amime6>();

        No56box1Answer box1 = Script<No56box1Answer>();
        box1.boxPicture = Sprites("switch", 2);
        box1.boxButton = Buttons("No56box1Answer", box1.boxPicture, 8);
        No56box2Answer box2 = Script<No56box2Answer>();
        box2.boxPicture = Sprites("dial", 10);
        box2.boxButton = Buttons("No56box2Answer", box2.boxPicture, 3);
        No56box3Answer box3 = Script<No56box3Answer>();
        box3.boxPicture = Sprites("dial", 8);
        box3.boxButton = Buttons("No56box3Answer", box3.boxPicture, 4);

        BgmManager bgm = Script<BgmManager>();
        bgm.AudioSource_BGM = Music("BGM", "bgm");
        bgm.slider3 = Make("slider3").AddComponent<Slider>();
        bgm.slider3.onValueChanged = value => bgm.click_slider();
        Script<SEmizu>().Taki_BGM = Music("Taki", "water");
        Script<Se_go>().noSE = 16;
        Script<Se_go2>().noSE = 17;
    }

    static void Ending()
    {
        Managers();
        AudioSource music = Music("EndBGM", "ending");
        music.gameObject.AddComponent<EndSystem>();
        Script<MoveEnd>().EndBGM = music;
    }
}
