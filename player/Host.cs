// The host's commands: taps, waits, the handlers that buttons call, typing, sliders, toggles, and
// what the screen and the save hold.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public static class Host
{
    /// <summary>
    /// Set by the first Start so that later calls do not register the scenes and prefabs a second
    /// time.
    /// </summary>
    static bool registered;

    /// <summary>Starts the game: the save file, the platform, then scene "op".</summary>
    public static void Start(string prefs, RuntimePlatform platform)
    {
        // Scenes are registered and the save path and platform set before scene "op" loads, so the
        // scene's scripts read this save file and platform.
        if (!registered) { Scenes.Register(); registered = true; }
        PlayerPrefs.path = prefs;
        Application.platform = platform;
        Engine.LoadScene("op");
    }

    /// <summary>Carries out one command line; what it prints goes to <paramref name="output"/>.</summary>
    public static bool Command(string line, TextWriter output)
    {
        // Splits into at most two parts, the command word and everything after it, so the
        // arguments of type and press keep their inner spaces. A blank line does nothing and
        // returns true. The method returns false only for quit, which ends the read loop in
        // Program.
        var words = line.Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0) return true;
        string rest = words.Length > 1 ? words[1] : "";
        switch (words[0])
        {
            case "tap":
                // Taps the middle of the screen, then runs one frame before the next command.
                Input.Tap(new Vector3(Screen.width / 2f, Screen.height / 2f, 0));
                Engine.Frame();
                break;
            case "wait":
                // The argument is parsed in invariant culture, so "wait 1.5" needs a dot whatever
                // the machine's locale.
                Engine.Run(float.Parse(rest, CultureInfo.InvariantCulture));
                break;
            case "press":
                Press(rest, output);
                break;
            case "type":
            {
                var parts = rest.Split(' ', 2);
                // Takes the form "type Script[#n].field text". The field may be public or private
                // and must hold an InputField. Everything after the first space, spaces included,
                // becomes its text, and with no text it becomes empty.
                var (component, member) = Find(parts[0], output);
                if (component == null) break;
                var field = component.GetType().GetField(member, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (field?.GetValue(component) is InputField input) input.text = parts.Length > 1 ? parts[1] : "";
                else output.WriteLine("no InputField " + parts[0]);
                break;
            }
            case "slide":
            {
                var parts = rest.Split(' ');
                // Takes the form "slide ObjectName 0.25". The slider is found by GameObject name,
                // not by script. After its value is set, onValueChanged is raised by hand so
                // listeners such as the volume ones in Scenes run.
                var slider = GameObject.Find(parts[0])?.GetComponent<Slider>();
                if (slider == null) { output.WriteLine("no slider " + parts[0]); break; }
                slider.value = float.Parse(parts[1], CultureInfo.InvariantCulture);
                Engine.Guard(() => slider.onValueChanged.Invoke(slider.value));
                break;
            }
            case "toggle":
            {
                // Flips the Toggle on the object that holds the named script and raises
                // onValueChanged with the new state. A missing Toggle is skipped without a
                // message.
                var (component, _) = Find(rest, output);
                var toggle = component?.GetComponent<Toggle>();
                if (toggle == null) break;
                toggle.isOn = !toggle.isOn;
                Engine.Guard(() => toggle.onValueChanged.Invoke(toggle.isOn));
                break;
            }
            case "show":
                // Prints the text of every active Text or TMP_Text, with line breaks written as \n
                // so each component stays on one output line.
                foreach (var c in Engine.Components)
                {
                    string text = TextOf(c);
                    if (!string.IsNullOrEmpty(text) && c.gameObject.activeInHierarchy)
                        output.WriteLine(c.gameObject.name + ": " + text.Replace("\n", "\\n"));
                }
                break;
            case "prefs":
                foreach (var p in PlayerPrefs.All()) output.WriteLine(p.Key + " = " + Convert.ToString(p.Value, CultureInfo.InvariantCulture));
                break;
            case "add":
            {
                // Adds the named script on a new GameObject named after the type. Script lists the
                // name forms it accepts.
                var type = Script(rest);
                if (type == null) output.WriteLine("no script " + rest);
                else Engine.Guard(() => new GameObject(type.Name).AddComponent(type));
                break;
            }
            case "pause":
            case "resume":
                Engine.Pause(words[0] == "pause");
                break;
            case "quit":
                // The save is written before returning false. Program also saves when input ends.
                PlayerPrefs.Save();
                return false;
            default:
                output.WriteLine("unknown command: " + words[0]);
                break;
        }
        return true;
    }

    /// <summary>What a text component shows, or null for any other component.</summary>
    public static string TextOf(Component c)
    {
        return c is Text t ? t.text : c is TMP_Text tmp ? tmp.text : null;
    }

    /// <summary>
    /// Takes the form "press Script[#n].Method [arg]". It picks the first public instance method of
    /// that name that takes one parameter when an argument follows and none otherwise. For example,
    /// "press menubutton.batobuttonTuujyou2 0" calls batobuttonTuujyou2(0).
    /// </summary>
    static void Press(string rest, TextWriter output)
    {
        var parts = rest.Split(' ', 2);
        var (component, name) = Find(parts[0], output);
        if (component == null) return;
        var method = component.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public)
            .FirstOrDefault(m => m.Name == name && m.GetParameters().Length == (parts.Length > 1 ? 1 : 0));
        if (method == null) { output.WriteLine("no handler " + parts[0]); return; }
        // shop0..shop7 are what the store calls when a purchase completes; no button calls them.
        if (component is shop && name.Length > 4 && name.StartsWith("shop") && char.IsDigit(name[4]))
        {
            output.WriteLine("only the store completes a purchase: " + parts[0]);
            return;
        }
        // Everything after the first space is one argument, converted to the parameter's type in
        // invariant culture, so "5" reaches an int parameter as 5.
        var args = parts.Length > 1
            ? new[] { Convert.ChangeType(parts[1], method.GetParameters()[0].ParameterType, CultureInfo.InvariantCulture) }
            : new object[0];
        Engine.Guard(() => method.Invoke(component, args));
    }

    /// <summary>"Component[#n].member": the n-th live instance (from 1) of that script, and the member.</summary>
    static (Component, string) Find(string target, TextWriter output)
    {
        // With no dot, the whole target names the script and member is empty.
        // "kyaraitirann#3.buttonkyara" gives the third live kyaraitirann, counted from 1 in
        // Engine.Components order, and member "buttonkyara".
        int dot = target.IndexOf('.');
        string who = dot < 0 ? target : target.Substring(0, dot);
        string member = dot < 0 ? "" : target.Substring(dot + 1);
        int n = 1;
        int hash = who.IndexOf('#');
        if (hash >= 0) { n = int.Parse(who.Substring(hash + 1)); who = who.Substring(0, hash); }
        var found = Engine.Components.Where(c => c.GetType().Name == who).Skip(n - 1).FirstOrDefault();
        // On a miss, the message is printed and a null component is returned, which each caller
        // checks before going on.
        if (found == null) output.WriteLine("no live " + who + "#" + n);
        return (found, member);
    }

    static Type Script(string name)
    {
        // Searches the assembly that holds the game scripts and takes the first type matching a
        // full name, a full name written with '/' in place of '.', or a bare class name.
        return typeof(menubutton).Assembly.GetTypes().FirstOrDefault(t => t.FullName == name || t.FullName == name.Replace('/', '.') || t.Name == name);
    }
}
