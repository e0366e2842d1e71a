/*
 * Registers a BepInEx plugin that runs Setup each time PlayFab title data updates. Setup reloads
 * the label settings and writes them onto the main menu's rundown selection texts in order.
 */
using BepInEx;
using BepInEx.Unity.IL2CPP;

namespace CustomRundownLabels;

[BepInPlugin("me.bro.customrundownlabels", "CustomRundownLabels", "1.0.0")]
public class EntryPoint:
    BasePlugin
{
    public ConfigSerializer<fucking> Fucking;

    public override void Load()
    {
        PlayFabManager.OnTitleDataUpdated += (System.Action)Setup;
    }

    public void Setup()
    {
        Fucking = new("CustomRundownName");
        // When UseCustomNames is false, the configured labels are discarded and rebuilt from game
        // data titles.
        if (!Fucking.Settings.UseCustomNames) Fucking.Settings.nextfucking();
        var i = 0;
        foreach (var rundown in MainMenuGuiLayer.Current.PageRundownNew.m_rundownSelections)
        {
            if (rundown.m_altText != null) UnityEngine.Object.Destroy(rundown.m_altText.gameObject);
            // The i-th selection gets the i-th label, and selections beyond the list's end keep
            // their current text.
            if (i < Fucking.Settings.Labels.Count) rundown.m_rundownText.text = Fucking.Settings.Labels[i];
            i++;
        }
    }
}
