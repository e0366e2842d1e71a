/*
 * Holds the label settings that ConfigSerializer reads and writes as JSON, with a default list of
 * eight labels. nextfucking refills that list from the rundown data blocks that match the menu's
 * current selections.
 */
using System.Collections.Generic;
using GameData;

namespace CustomRundownLabels;

public class fucking
{
    public bool UseCustomNames { get; set; }
    public List<string> Labels { get; set; }

    public fucking()
    {
        Labels = new()
        {
            "R1",
            "R7",
            "R2",
            "R3",
            "R4",
            "R5",
            "R6",
            "R8"
        };
    }

    public void nextfucking()
    {
        Labels.Clear();
        foreach (var rundown in MainMenuGuiLayer.Current.PageRundownNew.m_rundownSelections)
        {
            // The key's first six characters are dropped before parsing, so "Local_3" gives 3. A
            // remainder that is not a number makes uint.Parse throw.
            var localId = uint.Parse(rundown.RundownKey.Substring("Local_".Length));
            // Selections without a matching block add no label, so later titles move to earlier
            // indices when Setup assigns them.
            if (GameDataBlockBase<RundownDataBlock>.s_blockByID != null &&
                GameDataBlockBase<RundownDataBlock>.s_blockByID.ContainsKey(localId))
            {
                var rundownData = GameDataBlockBase<RundownDataBlock>.s_blockByID[localId];
                Labels.Add(rundownData.StorytellingData.Title.UntranslatedText);
            }
        }
    }

}
