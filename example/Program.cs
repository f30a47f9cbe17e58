// Does the engine's part for ScoreScript: builds the screen, then for each button name read from
// standard input calls that handler as a click would and runs one frame.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
    private const BindingFlags AnyAccess = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

    public static void Main(string[] args)
    {
        // What the board screen would have saved.
        if (args.Length > 0)
            PlayerPrefs.SetInt("Current Terraforming Rate", int.Parse(args[0]));

        ScoreScript score = BuildScreen();
        string line;
        while ((line = Console.ReadLine()) != null)
            Console.WriteLine(Press(score, line) ?? "No button calls " + line + "; skipped");
    }

    // The score screen open, the board hidden, and every label showing "0", set as the serializer would.
    public static ScoreScript BuildScreen()
    {
        ScoreScript score = new ScoreScript { BoardCanvas = new GameObject(), ScoreCanvas = new GameObject() };
        score.ScoreCanvas.SetActive(true);
        foreach (FieldInfo label in Labels())
            label.SetValue(score, new Text { text = "0" });
        return score;
    }

    // Returns every label's text and which canvas is shown after the frame, or null when no handler has that name.
    public static string Press(ScoreScript score, string handler)
    {
        MethodInfo click = typeof(ScoreScript).GetMethod(handler, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
        if (click == null)
            return null;
        click.Invoke(score, null);
        typeof(ScoreScript).GetMethod("Update", AnyAccess).Invoke(score, null);
        return string.Join(" ", Labels().Select(label => label.Name + "=" + ((Text)label.GetValue(score)).text))
            + " BoardCanvas=" + score.BoardCanvas.activeSelf + " ScoreCanvas=" + score.ScoreCanvas.activeSelf;
    }

    private static FieldInfo[] Labels()
    {
        return typeof(ScoreScript).GetFields(AnyAccess).Where(field => field.FieldType == typeof(Text)).ToArray();
    }
}
