/*
 * Builds a label the way a scene does and checks the text it shows after enabling and after each
 * setter. It also checks that a label with no Text throws neither for an id that has an entry nor
 * for one that has none.
 */
using Solrilor;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class LocTextTests
{
    // A label set up as a scene loads one.
    private static UGUIGame19LocText Label(bool withText)
    {
        GameObject label = new GameObject("Label");
        // A new object starts active, so without this the SetActive(true) below would change
        // nothing and send no OnEnable.
        label.SetActive(false);
        if (withText)
        {
            label.AddComponent<Text>();
        }
        UGUIGame19LocText loc = label.AddComponent<UGUIGame19LocText>();
        loc.locType = r.Welcome;
        label.SetActive(true);
        return loc;
    }

    [Fact]
    public void EnabledLabelShowsLocTypeEntryWithMarkersRestored()
    {
        Assert.Equal("Welcome, traveller!\nPress any key", Label(true).GetComponent<Text>().text);
    }

    [Fact]
    public void SettersSwitchEntryAndMissingIdEmptiesText()
    {
        UGUIGame19LocText loc = Label(true);
        Text text = loc.GetComponent<Text>();
        loc.SetLocType(r.Continue);
        Assert.Equal("Continue", text.text);
        loc.SetLocKey(r.NewGame);
        Assert.Equal("New Game", text.text);
        loc.SetLocID(4);
        Assert.Equal("Gold, silver and gems", text.text);
        // The field is set directly, so the check after it relies on UpdateText, not on the
        // assignment, to refresh the text.
        loc.locID = 2;
        loc.UpdateText();
        Assert.Equal("Continue", text.text);
        loc.SetID(99);
        Assert.Equal("", text.text);
    }

    [Fact]
    public void LabelWithoutTextThrowsForNeitherMissingNorFoundEntry()
    {
        // Enabling inside Label already looks up Welcome, which has an entry, with no Text
        // present, and the calls below use id 99, which has none; with no asserts, the test passes
        // only if nothing throws.
        UGUIGame19LocText loc = Label(false);
        loc.SetLocID(99);
        loc.UpdateText();
    }
}
