// The host's part, done in Unity by the editor and the player: builds each scene's objects in code,
// with blank placeholders for the art, and plays them from typed commands.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

public static class Scenes
{
    /// <summary>
    /// Builds the scene of that name, and each scene the scripts load after it.
    /// </summary>
    public static void Open(string name)
    {
        Engine.Build = Build;
        Engine.Load(name);
    }

    /// <summary>
    /// Plays one command: "click X Y" (a pixel from the top-left), "wait S", "enter NAME" or "show".
    /// </summary>
    public static void Play(string command)
    {
        var words = command.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        float x = 0, y = 0;
        if (words.Length == 3 && words[0] == "click" && Number(words[1], out x) && Number(words[2], out y))
            Engine.Click(x, y);
        else if (words.Length == 2 && words[0] == "wait" && Number(words[1], out x))
            for (int frame = (int)Math.Round(x / 0.02f); frame > 0; frame--)
                Engine.Frame(0.02f);
        else if (words.Length == 2 && words[0] == "enter")
            Enter(words[1]);
        else if (words.Length == 1 && words[0] == "show")
            Show();
        else if (words.Length > 0)
            Console.WriteLine("commands: click X Y, wait S, enter NAME, show");
    }

    static bool Number(string word, out float value)
    {
        return float.TryParse(word, NumberStyles.Float, CultureInfo.InvariantCulture, out value);
    }

    /// <summary>
    /// An object of that name, with a collider, enters the level's finish trigger.
    /// </summary>
    static void Enter(string name)
    {
        var finish = Engine.Objects.FirstOrDefault(gameObject => gameObject.name == "finish");
        if (finish == null)
            Console.WriteLine("this scene has no finish");
        else
            finish.SendMessage("OnTriggerEnter", new GameObject(name).AddComponent<Collider>());
    }

    static void Show()
    {
        var active = Engine.Objects.Where(gameObject => gameObject.activeSelf).ToArray();
        Console.WriteLine("scene " + Application.loadedLevelName);
        Console.WriteLine("objects " + string.Join(", ", active.Select(gameObject => gameObject.name)));
        foreach (var tile in active.SelectMany(gameObject => gameObject.GetComponents<GUITexture>()).Where(tile => tile.enabled))
            Console.WriteLine("tile " + tile.texture.name + " " + tile.GetScreenRect());
        foreach (var text in Engine.Drawn)
            Console.WriteLine("text " + text);
        foreach (var pref in PlayerPrefs.All)
            Console.WriteLine("pref " + pref.Key + " = " + pref.Value);
    }

    /// <summary>
    /// The scenes as the scripts load them; any other name is a scene that is not part of this
    /// code, and stays empty.
    /// </summary>
    static void Build(string name)
    {
        var scripts = typeof(MainMenu).Assembly;
        if (name == "Menu")
            Art(new GameObject("MainMenu").AddComponent<MainMenu>());
        else if (name == "parklevels")
            BuildStageSelect();
        else if (name == "arabasec")
            BuildCarPicker(scripts);
        else if (name == "reset")
            new GameObject("DeleteAllPrefs").AddComponent<DeleteAllPrefs>();
        else if (name.StartsWith("level") && scripts.GetType("Level" + name.Substring(5) + "_Unlocker") is Type finish)
            new GameObject("finish").AddComponent(finish);
    }

    /// <summary>
    /// The stage select: ten stages a row in five rows, each stage's locked and unlocked tile on one
    /// 100x100 rect in a 128x144 cell, and a collider object each.
    /// </summary>
    static void BuildStageSelect()
    {
        var menu = new GameObject("MenuLevelLock").AddComponent<MenuLevelLock>();
        Art(menu);
        for (int stage = 1; stage <= 50; stage++)
        {
            var inset = new Rect((stage - 1) % 10 * 128 + 14, Screen.height - (stage - 1) / 10 * 144 - 122, 100, 100);
            foreach (var state in new[] { "Unlocked", "Locked" })
                Set(menu, "level" + stage + state, Tile(new GameObject("level" + stage + state), "level" + stage + state, inset));
            var collider = new GameObject("level" + stage + "Collider");
            collider.AddComponent<Collider>();
            Set(menu, "level" + stage + "Collider", collider);
        }
    }

    /// <summary>
    /// The car picker: cars araba1 to araba6, only the first shown, each with the page that handles
    /// it, and from araba2 on the shop of that car, with its tile and its alses object.
    /// </summary>
    static void BuildCarPicker(System.Reflection.Assembly scripts)
    {
        var pages = new[] { typeof(CarPickerIntro), typeof(CarPickerStep3), typeof(CarPickerStep4), typeof(CarPickerStep5), typeof(CarPickerStep6), typeof(CarPickerLastStep) };
        var cars = new GameObject[6];
        for (int car = 0; car < 6; car++)
        {
            cars[car] = new GameObject("araba" + (car + 1));
            cars[car].SetActive(car == 0);
        }
        for (int car = 0; car < 6; car++)
        {
            var page = cars[car].AddComponent(pages[car]);
            for (int other = 0; other < 6; other++)
                Set(page, "araba" + (other + 1), cars[other]);
            Art(page);
            if (car == 0)
                continue;
            // Above the next and back buttons, clear of them, of select and of the buy prompt.
            var shop = cars[car].AddComponent(scripts.GetType("araba" + car + "buy"));
            var inset = new Rect(480, 500, 320, 160);
            Set(shop, "level1Unlocked", Tile(cars[car], cars[car].name + " unlocked", inset));
            Set(shop, "level1Locked", Tile(cars[car], cars[car].name + " locked", inset));
            var alses = new GameObject("alses" + (car + 1));
            alses.SetActive(false);
            Set(shop, "alses", alses);
            Art(shop);
        }
    }

    static GUITexture Tile(GameObject holder, string name, Rect inset)
    {
        var tile = holder.AddComponent<GUITexture>();
        tile.texture = new Texture2D(1, 1) { name = name };
        tile.pixelInset = inset;
        return tile;
    }

    static void Set(Component component, string field, object value)
    {
        component.GetType().GetField(field).SetValue(component, value);
    }

    /// <summary>
    /// Gives each empty texture, style and skin field its blank placeholder, as the editor gives
    /// it the art.
    /// </summary>
    static void Art(Component component)
    {
        foreach (var field in component.GetType().GetFields().Where(field => field.GetValue(component) == null))
            if (typeof(Texture).IsAssignableFrom(field.FieldType))
                field.SetValue(component, new Texture2D(1, 1) { name = field.Name });
            else if (field.FieldType == typeof(GUIStyle) || field.FieldType == typeof(GUISkin))
                field.SetValue(component, Activator.CreateInstance(field.FieldType));
    }
}
