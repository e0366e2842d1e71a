/*
 * Checks, through the stub menu, that loading the plug-in and then firing the title-data update
 * relabels rundowns from a JSON file beside the test binaries.
 */
using System.Text.Json.Nodes;
using CustomRundownLabels;
using Xunit;

// One class, as its tests share static state and a file.
public class EntryPointTests
{
    static readonly string Json = Path.Combine(AppContext.BaseDirectory, "CustomRundownName.json");

    static IEnumerable<string> Labels(List<CM_RundownSelection> rundowns)
    {
        new EntryPoint().Load();
        PlayFabManager.OnTitleDataUpdated();
        return rundowns.Select(r => r.m_rundownText.text);
    }

    [Fact]
    public void FirstRun_WritesDefaultsBesideThePlugin_AndShowsEachRundownsOwnTitle()
    {
        // Without the file this is a first run, so titles stay the rundowns' own and the defaults
        // are written.
        File.Delete(Json);
        Assert.Equal(["Deserted", "Infection"], Labels(Example.Menu("Deserted", "Infection")));
        Assert.Equal("""{"UseCustomNames":false,"Labels":["R1","R7","R2","R3","R4","R5","R6","R8"]}""", JsonNode.Parse(File.ReadAllText(Json)).ToJsonString());
    }

    [Fact]
    public void HandWrittenFile_WithCustomNames_LabelsInOrder_AltTextDestroyedOrNull()
    {
        // Trailing commas must be accepted, and two labels for three rundowns leave the third
        // label null.
        File.WriteAllText(Json, """{ "UseCustomNames": true, "Labels": [ "A", "B", ], }""");
        var rundowns = Example.Menu("Deserted", "Infection", "Contact");
        rundowns[1].m_altText = null;
        Assert.Equal(["A", "B", null], Labels(rundowns));
        Assert.True(rundowns[2].m_altText.gameObject.destroyed);
    }
}
