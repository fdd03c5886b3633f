// Plays the engine's part for one scene of the three scripts. Arguments: click spots as x y pairs.
using System;
using System.Globalization;
using UnityEngine;
using UnityEngine.UI;

var curtain = new GameObject("curtain_0");
curtain.AddComponent<MoveWithClick>();
// Integer division pairs the arguments, so an odd last argument is ignored: five arguments give
// two spots.
var spots = new GameObject[args.Length / 2];
for (int i = 0; i < spots.Length; i++)
{
    spots[i] = new GameObject("spot_" + i);
    // InvariantCulture makes "1.5" parse the same under any locale; z stays 0.
    spots[i].GetComponent<Transform>().position = new Vector3(
        float.Parse(args[2 * i], CultureInfo.InvariantCulture), float.Parse(args[2 * i + 1], CultureInfo.InvariantCulture), 0);
    spots[i].AddComponent<ClickToMoveHere>();
}
var words = new GameObject("words");
var text = words.AddComponent<Text>();
var showWords = words.AddComponent<ShowWords>();
GameObject[] scene = [curtain, .. spots, words];

// Start goes to every object before the first Update, so the printed text is what Start left in
// the Text.
foreach (var o in scene) o.SendMessage("Start");
Console.WriteLine(text.text);

Time.deltaTime = 1f / 60;
foreach (var spot in spots)
{
    spot.SendMessage("OnMouseDown");
    // With deltaTime at 1/60, 600 frames are ten seconds per spot; a position prints every 60th
    // frame, so frame 120 prints as 2s.
    for (int frame = 1; frame <= 600; frame++)
    {
        foreach (var o in scene) o.SendMessage("Update");
        if (frame % 60 != 0) continue;
        var p = curtain.GetComponent<Transform>().position;
        Console.WriteLine($"{spot.name} {frame / 60}s: ({p.x:0.00}, {p.y:0.00}, {p.z:0.00})");
    }
}

for (int page = 0; page < 20; page++)
{
    showWords.FlipPage();
    Console.WriteLine(text.text);
}
