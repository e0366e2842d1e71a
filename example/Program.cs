using System;
using System.Collections.Generic;
using CustomRundownLabels;
using GameData;

// BepInEx loads the plug-in; the game shows its rundowns, then the title data.
new EntryPoint().Load();
var rundowns = Example.Menu(args);
// This delegate is null, and invoking it throws, unless Load subscribed to it first.
PlayFabManager.OnTitleDataUpdated();
foreach (var rundown in rundowns)
    Console.WriteLine($"{rundown.RundownKey}: {rundown.m_rundownText.text}, alt text destroyed: {rundown.m_altText.gameObject.destroyed}");

public static class Example
{
    // A rundown Local_N and a RundownDataBlock N a title.
    public static List<CM_RundownSelection> Menu(params string[] titles)
    {
        // A fresh layer and block table on each call, so rundowns from an earlier call don't
        // linger.
        MainMenuGuiLayer.Current = new();
        var blocks = GameDataBlockBase<RundownDataBlock>.s_blockByID = new();
        var rundowns = MainMenuGuiLayer.Current.PageRundownNew.m_rundownSelections;
        // Ids start at 1: Local_1 and block 1 take titles[0].
        for (uint n = 1; n <= titles.Length; n++)
        {
            blocks[n] = new();
            blocks[n].StorytellingData.Title.UntranslatedText = titles[n - 1];
            rundowns.Add(new() { RundownKey = "Local_" + n });
        }
        return rundowns;
    }
}
