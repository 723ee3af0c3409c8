// The host's part: the scenes "op" and "main" and the prefabs, described in code as plainly as the
// scripts need. Every object field left unset here is a blank placeholder from the stand-in engine.
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.UI;

/// <summary>
/// Builds both scenes and the prefabs in code, placing each script where the other scripts look for
/// it.
/// </summary>
public static class Scenes
{
    public static void Register()
    {
        Engine.RegisterScene("op", OpScene);
        Engine.RegisterScene("main", MainScene);
        // Each prefab gets the script its rows run. ButtonBatoAss and ButtonHakennAss also get a
        // starting BattleId or SlotIndex of 1.
        Engine.RegisterPrefab("Prefabs/ButtonBatoAss", go => go.AddComponent<batoitirann>().BattleId = 1);
        Engine.RegisterPrefab("Prefabs/ButtonHakennAss", go => go.AddComponent<hakennitirann>().SlotIndex = 1);
        Engine.RegisterPrefab("Prefabs/Zukakyara", go => go.AddComponent<zukann>());
        Engine.RegisterPrefab("Prefabs/ZukannMidasi", go => go.AddComponent<ZukannMidasi>());
        Engine.RegisterPrefab("Prefabs/FileButton", go => go.AddComponent<Fileitirann>());
        Engine.RegisterPrefab("Prefabs/GatyaEfe*", go => go.AddComponent<Dest>());
    }

    /// <summary>
    /// Makes a new GameObject with the given name and one script of type T, and returns that
    /// script.
    /// </summary>
    static T Put<T>(string name) where T : Component
    {
        return new GameObject(name).AddComponent<T>();
    }

    static void OpScene()
    {
        var help = Put<HelpScreen>("HelpScreen");
        Engine.Fill(help);
        help.Obj[2].AddComponent<AdfurikunUtility>();
        Sound();
        Put<logowait>("logowait");
    }

    static void Sound()
    {
        var s = Put<se>("se");
        // Both scenes call this, so each gets its own se object holding fifty clips named se0 to
        // se49.
        for (int i = 0; i < 50; i++) s.audioClip.Add(new AudioClip { name = "se" + i });
    }

    static void MainScene()
    {
        // suuji sits on MenuObj[131] and starts before menubutton, whose Start reads what it loaded.
        var suujiObj = new GameObject("suuji");
        suujiObj.AddComponent<suuji>();
        var controller = new GameObject("ButtonController");
        var menu = controller.AddComponent<menubutton>();
        // MenuObj is sized and slot 131 set to the suuji object before Engine.Fill runs on menu.
        menu.MenuObj = new GameObject[Engine.PlaceholderArrayLength];
        menu.MenuObj[131] = suujiObj;
        Engine.Fill(menu);
        // The lists that rebuild their rows each time sit inside their panels.
        menu.fuuiti3.transform.SetParent(menu.KouseiH[1].transform);
        // The parent of fuuiti6 also matters to Fileitirann: a row whose parent is fuuiti6 shows
        // key text, and any other row shows help text.
        menu.fuuiti6.transform.SetParent(menu.MenuObj[49].transform);
        menu.fuuiti7.transform.SetParent(menu.MenuObj[54].transform);
        // These scripts share one GameObject with menubutton because Barunn and Moviepop reach
        // menubutton, and Barunn reaches Moviepop, through GetComponent on their own object.
        var shopScript = controller.AddComponent<shop>();
        controller.AddComponent<jisseki>();
        controller.AddComponent<Moviepop>();
        controller.AddComponent<Moviepop2>();
        controller.AddComponent<Barunn>();

        Put<time>("time");
        Put<battle>("battle");
        Put<messe>("messe");
        Put<bgm>("bgm");
        Sound();
        Put<tyuuto>("tyuuto");
        Put<Story>("Story");
        Put<FadeScript>("FadeScript");
        Put<osippa>("osippa");
        Put<osikko>("osikko");
        Put<logowait>("logowait");
        Put<souto>("souto");
        Put<kyarasyousai>("kyarasyousai");
        Put<MonsterDetailView>("MonsterDetailView");
        // The naming panel that menubutton opens is the one TextSaveScript closes.
        var naming = Put<TextSaveScript>("TextSaveScript");
        naming.Obj = new GameObject[Engine.PlaceholderArrayLength];
        naming.Obj[0] = menu.MenuObj[16];

        var volume = Put<Volume>("Volume");
        var slider = Put<Slider>("Slider");
        // Each listener hands masterVol the slider itself rather than the value passed to the
        // listener.
        slider.onValueChanged.AddListener(v => volume.masterVol(slider));
        var volumeSE = Put<VolumeSE>("VolumeSE");
        var sliderSE = Put<Slider>("SliderSE");
        sliderSE.onValueChanged.AddListener(v => volumeSE.masterVol(sliderSE));

        for (int i = 1; i <= 12; i++)
        {
            var go = new GameObject("Toggle" + i);
            go.AddComponent<Toggle>();
            var option = go.AddComponent<ToggleScript>();
            option.sikibetu = i;
            // Each of the twelve toggles calls its own ToggleScript, whose sikibetu holds that
            // toggle's number.
            go.GetComponent<Toggle>().onValueChanged.AddListener(on => option.ChangeToggle());
        }

        Put<RestoreButton>("RestoreButton");
        // IAPButton#1..#7: the packs 0..3, the letter's pack 4, the skip-ticket packs 6 and 7.
        (int item, System.Action complete)[] packs = { (0, shopScript.shop0), (1, shopScript.shop1), (2, shopScript.shop2), (3, shopScript.shop3),
            (4, shopScript.shop4), (6, shopScript.shop6), (7, shopScript.shop7) };
        foreach (var pack in packs)
        {
            // Items 0 to 4, 6 and 7 each get a buttonBuyN object with product id itemN. A
            // completed purchase calls the matching shopN, and a failed one calls ShowMissPanels.
            var buy = Put<IAPButton>("buttonBuy" + pack.item);
            buy.productId = "item" + pack.item;
            buy.onPurchaseComplete.AddListener(pack.complete);
            buy.onPurchaseFailed.AddListener(shopScript.ShowMissPanels);
        }

        for (int id = 1; id <= 60; id++)
        {
            var row = new GameObject("kyara" + id);
            row.AddComponent<kyaraitirann>().id = id;
            // The long-press script sits on the same object as kyaraitirann, since its Update
            // calls buttonkyara through GetComponent.
            row.AddComponent<UGuiLongPress>();
        }

        Put<kyarae>("kyarae");
        var ugo = Put<ugo>("ugo");
        ugo.habax = 0f;
        ugo.habay = 0.5f;
        ugo.sokudo = 2f;
        Put<tatti>("tatti");
        Put<Collider2D>("kannbannkyara");
        Put<timer>("timer");
        Put<kyarasyousai2>("kyarasyousai2");
    }
}
