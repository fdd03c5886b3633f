/*
 * Checks three behaviours by sending Start, Update and OnMouseDown by name: a click hands a spot's
 * Transform to the curtain, the curtain eases toward that target in x and y, and page flips move
 * the text on to a last page.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// Each test builds its own scene through the stand-in and delivers the engine's messages.
public class SceneTests
{
    [Fact]
    public void ClickMakesTheObjectTheCurtainsTarget()
    {
        var move = new GameObject("curtain_0").AddComponent<MoveWithClick>();
        var spot = new GameObject("spot");
        spot.AddComponent<ClickToMoveHere>();
        move.gameObject.SendMessage("Start");
        spot.SendMessage("Start");

        spot.SendMessage("OnMouseDown");

        // Assert.Same checks identity, so the target must be the spot's own Transform rather than
        // a copy of its position.
        Assert.Same(spot.GetComponent<Transform>(), move.nextPosition);
    }

    [Fact]
    public void CurtainKeepsStillUntilATargetThenEasesTowardItInXAndY()
    {
        var curtain = new GameObject("curtain_0");
        var move = curtain.AddComponent<MoveWithClick>();
        var transform = curtain.GetComponent<Transform>();
        transform.position = new Vector3(1, 2, 0);
        curtain.SendMessage("Start");
        Time.deltaTime = 0.1f;

        curtain.SendMessage("Update");
        Assert.Equal((1f, 2f), (transform.position.x, transform.position.y));

        move.nextPosition = new GameObject("spot").GetComponent<Transform>();
        move.nextPosition.position = new Vector3(11, -8, 5);
        // From (1, 2) toward (11, -8) the gaps are 10 and -10, so 0.05 of them gives x 1.5 and y
        // 1.5; precision 4 allows float rounding, and the target's z of 5 must not reach the
        // curtain.
        curtain.SendMessage("Update");
        // deltaTime * speed = 0.05 of the gap.
        Assert.Equal(1.5f, transform.position.x, 4);
        Assert.Equal(1.5f, transform.position.y, 4);
        Assert.Equal(0f, transform.position.z);
    }

    [Fact]
    public void WordsShowTheTitleThenOnePagePerFlip()
    {
        var words = new GameObject("words");
        var text = words.AddComponent<Text>();
        var show = words.AddComponent<ShowWords>();
        words.SendMessage("Start");
        Assert.Equal("How to how to match the curtain that occupy the home", text.text);

        show.FlipPage();
        Assert.StartsWith("Curtain is closely bound up", text.text);
        // Flips 2 through 20 bring the total to 20, the page the next assertions treat as the
        // last.
        for (int i = 2; i <= 20; i++) show.FlipPage();
        Assert.EndsWith("are the most affordable in the industry", text.text);
        // Past the last page, the last page stays.
        show.FlipPage();
        Assert.EndsWith("are the most affordable in the industry", text.text);
    }
}
